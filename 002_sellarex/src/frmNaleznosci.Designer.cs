using System.Drawing;
using System.Windows.Forms;

namespace sellarex
{
	public partial class frmNaleznosci
	{
		// kontrolki używane w .3/.4 pod nazwami, których nikt nie deklarował
		private Label hVj2oP273;
		private Label TVWmwDHFD;
		private Label fiF82NpSm;
		private Label SZdl23HbO;
		private Label Cd9qiENF4;
		private Button Dt0FcmTgC;
		private TextBox OWrQIGbkA;
		private TextBox PnCIbACRc;
		private TextBox jc9T8JFGx;
		private Label QKQ52CwSA;
		private Label mXpO4WjjW;
		private Label z4dVLFC3g;
		private Label z4n40tRMM;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			RaXLf505C = new ToolTip(components);
			panel1 = new Panel();
			uJjMgVMYx = new PictureBox();
			xWnXwPdsn = new Label();
			tlpMain = new TableLayoutPanel();
			SZdl23HbO = new Label();
			QKQ52CwSA = new Label();
			mXpO4WjjW = new Label();
			z4dVLFC3g = new Label();
			z4n40tRMM = new Label();
			Cd9qiENF4 = new Label();
			hITP7jAVC = new ComboBox();
			i7hbjajiC = new Label();
			HIotUiqSY = new TextBox();
			hVj2oP273 = new Label();
			OWrQIGbkA = new TextBox();
			TVWmwDHFD = new Label();
			jc9T8JFGx = new TextBox();
			fiF82NpSm = new Label();
			PnCIbACRc = new TextBox();
			LXqE2iwHr = new Label();
			RUjZ2jSNZ = new TextBox();
			ql1eJLX5V = new DataGridView();
			panel2 = new Panel();
			Dt0FcmTgC = new Button();
			T6MweYVRl = new Button();
			btnZapisz = new Button();
			lblFVAT = new Label();
			PREFVAT = new TextBox();
			FVAT = new TextBox();
			ZAPLACO = new TextBox();
			lblOPIS = new Label();
			txtOPIS = new TextBox();
			SuspendControlLayout(panel1);
			SuspendPanelLayout(tlpMain);
			SuspendControlLayout(panel2);
			BeginInitialization(uJjMgVMYx);
			SuspendLayout();

			// nagłówek: obrazek i tytuł
			SetDock(panel1, DockStyle.Top);
			SetSize(panel1, new Size(880, 56));
			SetName(panel1, "panel1");
			SetLocation(uJjMgVMYx, new Point(8, 4));
			SetSize(uJjMgVMYx, new Size(48, 48));
			uJjMgVMYx.SizeMode = PictureBoxSizeMode.Zoom;
			SetName(uJjMgVMYx, "pictureBox1");
			SetLocation(xWnXwPdsn, new Point(64, 4));
			SetSize(xWnXwPdsn, new Size(600, 48));
			SetLabelTextAlign(xWnXwPdsn, ContentAlignment.MiddleLeft);
			SetName(xWnXwPdsn, "lblFrmTitle");
			SetText(xWnXwPdsn, "Należności");
			panel1.Controls.Add(uJjMgVMYx);
			panel1.Controls.Add(xWnXwPdsn);

			// dane klienta (lewo), salda i termin płatności (prawo)
			SetDock(tlpMain, DockStyle.Top);
			SetSize(tlpMain, new Size(880, 140));
			SetName(tlpMain, "tlpMain");
			SetColumnCount(tlpMain, 4);
			AddColumnStyle(GetColumnStyles(tlpMain), new ColumnStyle(SizeType.Absolute, 110f));
			AddColumnStyle(GetColumnStyles(tlpMain), new ColumnStyle(SizeType.Percent, 100f));
			AddColumnStyle(GetColumnStyles(tlpMain), new ColumnStyle(SizeType.Absolute, 200f));
			AddColumnStyle(GetColumnStyles(tlpMain), new ColumnStyle(SizeType.Absolute, 140f));
			SetRowCount(tlpMain, 5);
			for (int i = 0; i < 5; i++)
				AddRowStyle(GetRowStyles(tlpMain), new RowStyle(SizeType.Absolute, 26f));
			Control[] kol0 = { SZdl23HbO, null, null, null, Cd9qiENF4 };
			Control[] kol1 = { QKQ52CwSA, mXpO4WjjW, z4dVLFC3g, z4n40tRMM, hITP7jAVC };
			Control[] kol2 = { i7hbjajiC, hVj2oP273, TVWmwDHFD, fiF82NpSm, LXqE2iwHr };
			Control[] kol3 = { HIotUiqSY, OWrQIGbkA, jc9T8JFGx, PnCIbACRc, RUjZ2jSNZ };
			string[] nazwy0 = { "lblKlient", null, null, null, "lblOdbiorca" };
			string[] nazwy1 = { "lblKlientKod", "lblKlientNazwa", "lblKlientAdres", "lblKlientMiasto", "cboODBIORCY" };
			string[] nazwy2 = { "lblKWOTA", "lblPrzet", "lblPrzet07", "lblPrzet30", "lblTERMPLAT" };
			string[] nazwy3 = { "txtKWOTA", "txtPrzet", "txtPrzet07", "txtPrzet30", "TERMPLAT" };
			string[] teksty2 = { "Saldo należności:", "Przeterminowane:", "Przeterminowane do 7 dni:", "Przeterminowane ponad 30 dni:", "Termin płatności (dni):" };
			for (int i = 0; i < 5; i++)
			{
				if (kol0[i] != null)
				{
					SetDock(kol0[i], DockStyle.Fill);
					SetLabelTextAlign(kol0[i], ContentAlignment.MiddleLeft);
					SetName(kol0[i], nazwy0[i]);
					AddPanelControl(GetPanelControls(tlpMain), kol0[i], 0, i);
				}
				SetDock(kol1[i], DockStyle.Fill);
				if (kol1[i] is Label)
					SetLabelTextAlign(kol1[i], ContentAlignment.MiddleLeft);
				SetName(kol1[i], nazwy1[i]);
				AddPanelControl(GetPanelControls(tlpMain), kol1[i], 1, i);
				SetDock(kol2[i], DockStyle.Fill);
				SetLabelTextAlign(kol2[i], ContentAlignment.MiddleRight);
				SetName(kol2[i], nazwy2[i]);
				SetText(kol2[i], teksty2[i]);
				AddPanelControl(GetPanelControls(tlpMain), kol2[i], 2, i);
				SetDock(kol3[i], DockStyle.Fill);
				SetTextBoxReadOnly(kol3[i], true);
				SetTextBoxTextAlign(kol3[i], HorizontalAlignment.Right);
				SetName(kol3[i], nazwy3[i]);
				AddPanelControl(GetPanelControls(tlpMain), kol3[i], 3, i);
			}
			SetText(SZdl23HbO, "Klient:");
			SetText(Cd9qiENF4, "Odbiorca:");
			hITP7jAVC.DropDownStyle = ComboBoxStyle.DropDownList;
			hITP7jAVC.SelectedIndexChanged += cmbUzytkownicy_SelectedIndexChanged;
			RaXLf505C.SetToolTip(HIotUiqSY, "Saldo należności klienta");
			RaXLf505C.SetToolTip(OWrQIGbkA, "Suma należności po terminie płatności");
			RaXLf505C.SetToolTip(jc9T8JFGx, "Suma należności do 7 dni po terminie");
			RaXLf505C.SetToolTip(PnCIbACRc, "Suma należności ponad 30 dni po terminie");

			// lista należności
			SetDock(ql1eJLX5V, DockStyle.Fill);
			SetName(ql1eJLX5V, "dgvNaleznosci");
			SetRowHeight(GetRowTemplate(ql1eJLX5V), 20);
			SetTabIndex(ql1eJLX5V, 0);
			ql1eJLX5V.CellFormatting += dGV_CellFormatting;

			// przyciski i ukryte pola zapisu
			SetDock(panel2, DockStyle.Bottom);
			SetSize(panel2, new Size(880, 40));
			SetName(panel2, "panel2");
			SetAnchor(Dt0FcmTgC, AnchorStyles.Top | AnchorStyles.Right);
			SetLocation(Dt0FcmTgC, new Point(640, 8));
			SetSize(Dt0FcmTgC, new Size(112, 26));
			SetName(Dt0FcmTgC, "btnDrukuj");
			SetText(Dt0FcmTgC, "Drukuj KW");
			SetFlatStyle(Dt0FcmTgC, FlatStyle.System);
			SetTabIndex(Dt0FcmTgC, 1);
			RaXLf505C.SetToolTip(Dt0FcmTgC, "Drukuje dowód KW dla zaznaczonych pozycji");
			Dt0FcmTgC.Click += iHP3jjKKM;
			SetAnchor(T6MweYVRl, AnchorStyles.Top | AnchorStyles.Right);
			SetLocation(T6MweYVRl, new Point(760, 8));
			SetSize(T6MweYVRl, new Size(112, 26));
			SetName(T6MweYVRl, "btnAnuluj");
			SetText(T6MweYVRl, "Zamknij");
			SetFlatStyle(T6MweYVRl, FlatStyle.System);
			SetButtonDialogResult(T6MweYVRl, DialogResult.Cancel);
			SetTabIndex(T6MweYVRl, 2);
			RaXLf505C.SetToolTip(T6MweYVRl, "Zamyka okno");
			SetName(btnZapisz, "btnZapisz");
			SetName(lblFVAT, "lblFVAT");
			SetName(PREFVAT, "PREFVAT");
			SetName(FVAT, "FVAT");
			SetName(ZAPLACO, "ZAPLACO");
			SetName(lblOPIS, "lblOPIS");
			SetName(txtOPIS, "txtOPIS");
			panel2.Controls.AddRange(new Control[] { Dt0FcmTgC, T6MweYVRl, btnZapisz, lblFVAT, PREFVAT, FVAT, ZAPLACO, lblOPIS, txtOPIS });

			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(880, 560);
			Controls.Add(ql1eJLX5V);
			Controls.Add(panel2);
			Controls.Add(tlpMain);
			Controls.Add(panel1);
			CancelButton = T6MweYVRl;
			MinimumSize = new Size(640, 400);
			SetName(this, "frmNaleznosci");
			SetText(this, "Należności");
			((System.ComponentModel.ISupportInitialize)uJjMgVMYx).EndInit();
			panel1.ResumeLayout(false);
			tlpMain.ResumeLayout(false);
			panel2.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
