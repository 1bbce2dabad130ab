using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace sellarex
{
	public partial class frmNaleznosci : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button T6MweYVRl;
		private System.Windows.Forms.TextBox HIotUiqSY;
		private FenleTor.clsLngForm Ft8x7cPHS;
		private System.Windows.Forms.ToolTip RaXLf505C;
		private System.Windows.Forms.TextBox RUjZ2jSNZ;
		private System.Windows.Forms.TextBox DATWYST;
		private System.Windows.Forms.TextBox NRWYCI;
		private System.Windows.Forms.Label lblNRWYCI;
		private System.Windows.Forms.Label lblDATWYST;
		private System.Windows.Forms.Label LXqE2iwHr;
		private System.Windows.Forms.Label i7hbjajiC;
		private TableLayoutPanel tlpMain;
		private Panel panel1;
		private PictureBox uJjMgVMYx;
		private Label xWnXwPdsn;
		private Panel panel2;
		private DataGridView ql1eJLX5V;
		private System.Drawing.Font czcionkaPogrubiona;
		private TextBox ZOBJID;
		private Label label1;
		private Button btnZapisz;
		private string OwZ66Xagt;
		private TextBox FVAT;
		private TextBox PREFVAT;
		private TextBox ZAPLACO;
		private Label lblFVAT;
		private TextBox txtOPIS;
		private Label lblOPIS;
		private ComboBox hITP7jAVC;
		private string[] yA6Uos1pt;
		private DataSet RLDAOyOO7;
		private System.Collections.ArrayList RygCfT5o0;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public frmNaleznosci(FenleTor.clsLngForm cLng, string appName)
		{
			InitializeComponent();
			yA6Uos1pt = new string[4];
			ApplyFormStyle(this);
			InitializeGrid();
			SetControlVisible(lblFVAT, false);
			SetControlVisible(PREFVAT, false);
			SetControlVisible(FVAT, false);
			SetControlVisible(txtOPIS, false);
			SetControlVisible(ZAPLACO, false);
			SetControlVisible(lblOPIS, false);
			SetControlVisible(hITP7jAVC, false);
			SetControlVisible(btnZapisz, false);
			SzablonWyciaguCNF();
			OwZ66Xagt = appName;
			Ft8x7cPHS = cLng;
			formLoadData();
			UstLng();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void SzablonWyciaguCNF()
		{
			RygCfT5o0 = new System.Collections.ArrayList();
			RygCfT5o0.Add(new slcV6aEUlFc2bPCgRB("", ""));
			hITP7jAVC.BindingContext = BindingContext;
			BindingContext[RygCfT5o0, ""].SuspendBinding();
			hITP7jAVC.DataSource = RygCfT5o0;
			hITP7jAVC.ValueMember = "VALUE_MEMBER";
			hITP7jAVC.DisplayMember = "ODBIORCA";
			BindingContext[RygCfT5o0, ""].ResumeBinding();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			if (disposing && czcionkaPogrubiona != null)
			{
				czcionkaPogrubiona.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
