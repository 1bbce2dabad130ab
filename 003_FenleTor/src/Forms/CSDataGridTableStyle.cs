using System;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using FenleTor;

namespace FenleTor.Forms {
	/// <summary>
	/// Flags changing formatting of a column in a DataGrid.
	/// </summary>
	public enum CSDataGridColumnFlags {
		None = 0,
        FontBold = 1,
		RowColor2 = 2,
        RowColor3 = 3
	}

	/// <summary>
	/// CSDataGridTableStyle component
	/// </summary>
	public class CSDataGridTableStyle : DataGridTableStyle {
		/// <summary>
		/// Collection editor offering the available column types.
		/// </summary>
		private class ItemTypeEditor  :  CollectionEditor {
			
			public ItemTypeEditor(Type type) : base(type) {
			}
			
			protected override Type[] CreateNewItemTypes() {
				Type[] types; 
				types = new Type[ 4 ];
				types[ 0 ] = typeof( CSDataGridIconColumn );
				types[ 1 ] = typeof( CSDataGridLabelColumn );
				types[ 2 ] = typeof( System.Windows.Forms.DataGridTextBoxColumn );
				types[ 3 ] = typeof( System.Windows.Forms.DataGridBoolColumn );
				return types;
			}
		}

	}
}
