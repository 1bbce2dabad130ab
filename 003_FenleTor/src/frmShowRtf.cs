#region Using directives

using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;

#endregion

namespace FenleTor
{
	/// <summary>
	/// Zusammenfassung für frmShowRtf.
	/// </summary>
	public class frmShowRtf : System.Windows.Forms.Form
	{
		#region Member variables

		private System.Windows.Forms.RichTextBox							m_rtfDisplay;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container								components = null;

		#endregion

		#region Construction and destruction

		/// <summary>
		/// With a null cLng only the title is set; no icon is assigned and the read-only box stays
		/// empty.
		/// </summary>
		public frmShowRtf(clsLngForm cLng, string sTitle)
		{
			Stream		oRtfDisplayStream;


			//
			// Erforderlich für die Windows-Formular-Designerunterstützung
			//
			InitializeComponent();

			// Sets the form's title.
			Text = sTitle;

			//
			// Displays the text based on the controls values assigned.
			//
			if (cLng != null)
			{
				Icon		= cLng.pAppIco16;

				oRtfDisplayStream		= cLng.GetStream("frmShowRtf.rtf");
				// The resource stream must hold RTF markup, because it is loaded as RichText
				// rather than plain text.
				m_rtfDisplay.LoadFile(oRtfDisplayStream, RichTextBoxStreamType.RichText);
				// LoadFile has already read the stream into the control, so closing it here keeps
				// the displayed text.
				oRtfDisplayStream.Close();
			}
		}
		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_rtfDisplay = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			// 
			// m_rtfDisplay
			// 
			this.m_rtfDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_rtfDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_rtfDisplay.Location = new System.Drawing.Point(0, 0);
			this.m_rtfDisplay.Name = "m_rtfDisplay";
			this.m_rtfDisplay.ReadOnly = true;
			this.m_rtfDisplay.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
			this.m_rtfDisplay.Size = new System.Drawing.Size(542, 516);
			this.m_rtfDisplay.TabIndex = 0;
			this.m_rtfDisplay.Text = "";
			// 
			// frmShowRtf
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(542, 516);
			this.Controls.Add(this.m_rtfDisplay);
			this.MaximumSize = new System.Drawing.Size(550, 650);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(550, 450);
			this.Name = "frmShowRtf";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmShowRtf";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
