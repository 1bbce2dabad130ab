/*
 * Declares an internal contract for objects whose resizing can be read and toggled.
 */
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Sizing {
	internal interface IResizable {
	   bool Resizable {
			get;
			set; }


	}
}
