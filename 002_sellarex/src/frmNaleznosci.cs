/*
 * Sets up a receivables form: the constructor builds the controls, hides the VAT, description,
 * paid, recipient and save controls, and binds the recipient combo to a list holding one blank
 * entry. It keeps the language object and application name, then calls formLoadData and UstLng.
 * Dispose releases the component container and the bold font.
 */
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace sellarex
{
	public partial class frmNaleznosci : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnAnuluj;
		private System.Windows.Forms.TextBox txtKWOTA;
		private FenleTor.clsLngForm Flng;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.TextBox TERMPLAT;
		private System.Windows.Forms.TextBox DATWYST;
		private System.Windows.Forms.TextBox NRWYCI;
		private System.Windows.Forms.Label lblNRWYCI;
		private System.Windows.Forms.Label lblDATWYST;
		private System.Windows.Forms.Label lblTERMPLAT;
		private System.Windows.Forms.Label lblKWOTA;
		private TableLayoutPanel tlpMain;
		private Panel panel1;
		private PictureBox pictureBox1;
		private Label lblFrmTitle;
		private Panel panel2;
		private DataGridView dgvNaleznosci;
		private System.Drawing.Font czcionkaPogrubiona;
		private TextBox ZOBJID;
		private Label label1;
		private Button btnZapisz;
		private string DBAppName;
		private TextBox FVAT;
		private TextBox PREFVAT;
		private TextBox ZAPLACO;
		private Label lblFVAT;
		private TextBox txtOPIS;
		private Label lblOPIS;
		private ComboBox cboODBIORCY;
		private string[] ar_odbiorca;
		private DataSet __ds;
		private System.Collections.ArrayList alODBIORCY;

		/// <summary>
		/// Flng and DBAppName are assigned before formLoadData and UstLng run, so those calls see
		/// the values passed in here.
		/// </summary>
		public frmNaleznosci(FenleTor.clsLngForm cLng, string appName)
		{
			InitializeComponent();
			ar_odbiorca = new string[4];
			ApplyFormStyle(this);
			InitializeGrid();
			lblFVAT.Visible = false;
			PREFVAT.Visible = false;
			FVAT.Visible = false;
			txtOPIS.Visible = false;
			ZAPLACO.Visible = false;
			lblOPIS.Visible = false;
			cboODBIORCY.Visible = false;
			btnZapisz.Visible = false;
			SzablonWyciaguCNF();
			DBAppName = appName;
			Flng = cLng;
			formLoadData();
			UstLng();
		}

		/// <summary>
		/// Gives the combo the form's BindingContext so the suspend and resume calls act on the
		/// same binding manager the combo uses. Binding stays paused while DataSource, ValueMember
		/// and DisplayMember are set, and resumes once all three are in place.
		/// </summary>
		private void SzablonWyciaguCNF()
		{
			alODBIORCY = new System.Collections.ArrayList();
			// The blank item gives the combo an empty first choice.
			alODBIORCY.Add(new OdbiorcaItem("", ""));
			cboODBIORCY.BindingContext = BindingContext;
			BindingContext[alODBIORCY, ""].SuspendBinding();
			cboODBIORCY.DataSource = alODBIORCY;
			cboODBIORCY.ValueMember = "VALUE_MEMBER";
			cboODBIORCY.DisplayMember = "ODBIORCA";
			BindingContext[alODBIORCY, ""].ResumeBinding();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// The bold font is released only on an explicit dispose, not from a finalizer.
			if (disposing && czcionkaPogrubiona != null)
			{
				czcionkaPogrubiona.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
