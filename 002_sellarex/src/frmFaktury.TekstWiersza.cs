/*
 * Flattens one grid row into a single text line: ten columns, whose names come from the string
 * table, are read from the row view, and each value is followed by the same separator.
 */
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Drawing.Imaging;
using csUtility;
using System.Windows.Forms;
using NLog;

namespace sellarex
{
	public partial class frmFaktury : Form
	{
		/// <summary>
		/// Field order is fixed by the order of the lookups below, so callers that split the text
		/// depend on it.
		/// </summary>
		private string GetRowText(DataRowView e)
		{
			string text = e[Resources.StringTable.GetString(5678)].ToString() + Resources.StringTable.GetString(5686);
			text += e[Resources.StringTable.GetString(4030)].ToString() + Resources.StringTable.GetString(5686);
			text += e[Resources.StringTable.GetString(4058)].ToString() + Resources.StringTable.GetString(5686);
			text += e[Resources.StringTable.GetString(4090)].ToString() + Resources.StringTable.GetString(5686);
			// Convert.ToDecimal throws on DBNull, so these two numeric columns must hold values;
			// other columns turn DBNull into empty text.
			text += System.Convert.ToDecimal(e[Resources.StringTable.GetString(4130)]).ToString(Resources.StringTable.GetString(1646)) + Resources.StringTable.GetString(5686);
			text += System.Convert.ToDecimal(e[Resources.StringTable.GetString(4174)]).ToString(Resources.StringTable.GetString(1646)) + Resources.StringTable.GetString(5686);
			text += e[Resources.StringTable.GetString(5488)].ToString() + Resources.StringTable.GetString(5686);
			text += e[Resources.StringTable.GetString(5692)].ToString() + Resources.StringTable.GetString(5686);
			text += e[Resources.StringTable.GetString(5710)].ToString() + Resources.StringTable.GetString(5686);
			text += e[Resources.StringTable.GetString(5724)].ToString() + Resources.StringTable.GetString(5686);
			// The result ends with a trailing separator after the tenth field.
			return text;
		}
	}
}
