using System.Drawing;
using System.Windows.Forms;

namespace sellarex
{
	public partial class frmNaleznosci
	{
		// etykiety danych klienta i sald, pola sald, przycisk wydruku
		private Label lblPrzet;
		private Label lblPrzet07;
		private Label lblPrzet30;
		private Label lblKlient;
		private Label lblOdbiorca;
		private Button btnDrukuj;
		private TextBox txtPrzet;
		private TextBox txtPrzet30;
		private TextBox txtPrzet07;
		private Label lblKlientKod;
		private Label lblKlientNazwa;
		private Label lblKlientAdres;
		private Label lblKlientMiasto;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			toolTip1 = new ToolTip(components);
			panel1 = new Panel();
			pictureBox1 = new PictureBox();
			lblFrmTitle = new Label();
			tlpMain = new TableLayoutPanel();
			lblKlient = new Label();
			lblKlientKod = new Label();
			lblKlientNazwa = new Label();
			lblKlientAdres = new Label();
			lblKlientMiasto = new Label();
			lblOdbiorca = new Label();
			cboODBIORCY = new ComboBox();
			lblKWOTA = new Label();
			txtKWOTA = new TextBox();
			lblPrzet = new Label();
			txtPrzet = new TextBox();
			lblPrzet07 = new Label();
			txtPrzet07 = new TextBox();
			lblPrzet30 = new Label();
			txtPrzet30 = new TextBox();
			lblTERMPLAT = new Label();
			TERMPLAT = new TextBox();
			dgvNaleznosci = new DataGridView();
			panel2 = new Panel();
			btnDrukuj = new Button();
			btnAnuluj = new Button();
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
			BeginInitialization(pictureBox1);
			SuspendLayout();

			// nagłówek: obrazek i tytuł
			SetDock(panel1, DockStyle.Top);
			SetSize(panel1, new Size(880, 56));
			SetName(panel1, "panel1");
			SetLocation(pictureBox1, new Point(8, 4));
			SetSize(pictureBox1, new Size(48, 48));
			pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
			SetName(pictureBox1, "pictureBox1");
			SetLocation(lblFrmTitle, new Point(64, 4));
			SetSize(lblFrmTitle, new Size(600, 48));
			SetLabelTextAlign(lblFrmTitle, ContentAlignment.MiddleLeft);
			SetName(lblFrmTitle, "lblFrmTitle");
			SetText(lblFrmTitle, "Należności");
			panel1.Controls.Add(pictureBox1);
			panel1.Controls.Add(lblFrmTitle);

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
			Control[] kol0 = { lblKlient, null, null, null, lblOdbiorca };
			Control[] kol1 = { lblKlientKod, lblKlientNazwa, lblKlientAdres, lblKlientMiasto, cboODBIORCY };
			Control[] kol2 = { lblKWOTA, lblPrzet, lblPrzet07, lblPrzet30, lblTERMPLAT };
			Control[] kol3 = { txtKWOTA, txtPrzet, txtPrzet07, txtPrzet30, TERMPLAT };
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
			SetText(lblKlient, "Klient:");
			SetText(lblOdbiorca, "Odbiorca:");
			cboODBIORCY.DropDownStyle = ComboBoxStyle.DropDownList;
			cboODBIORCY.SelectedIndexChanged += cmbUzytkownicy_SelectedIndexChanged;
			toolTip1.SetToolTip(txtKWOTA, "Saldo należności klienta");
			toolTip1.SetToolTip(txtPrzet, "Suma należności po terminie płatności");
			toolTip1.SetToolTip(txtPrzet07, "Suma należności do 7 dni po terminie");
			toolTip1.SetToolTip(txtPrzet30, "Suma należności ponad 30 dni po terminie");

			// lista należności
			SetDock(dgvNaleznosci, DockStyle.Fill);
			SetName(dgvNaleznosci, "dgvNaleznosci");
			SetRowHeight(GetRowTemplate(dgvNaleznosci), 20);
			SetTabIndex(dgvNaleznosci, 0);
			dgvNaleznosci.CellFormatting += dGV_CellFormatting;

			// przyciski i ukryte pola zapisu
			SetDock(panel2, DockStyle.Bottom);
			SetSize(panel2, new Size(880, 40));
			SetName(panel2, "panel2");
			SetAnchor(btnDrukuj, AnchorStyles.Top | AnchorStyles.Right);
			SetLocation(btnDrukuj, new Point(640, 8));
			SetSize(btnDrukuj, new Size(112, 26));
			SetName(btnDrukuj, "btnDrukuj");
			SetText(btnDrukuj, "Drukuj KW");
			SetFlatStyle(btnDrukuj, FlatStyle.System);
			SetTabIndex(btnDrukuj, 1);
			toolTip1.SetToolTip(btnDrukuj, "Drukuje dowód KW dla zaznaczonych pozycji");
			btnDrukuj.Click += btnDrukuj_Click;
			SetAnchor(btnAnuluj, AnchorStyles.Top | AnchorStyles.Right);
			SetLocation(btnAnuluj, new Point(760, 8));
			SetSize(btnAnuluj, new Size(112, 26));
			SetName(btnAnuluj, "btnAnuluj");
			SetText(btnAnuluj, "Zamknij");
			SetFlatStyle(btnAnuluj, FlatStyle.System);
			SetButtonDialogResult(btnAnuluj, DialogResult.Cancel);
			SetTabIndex(btnAnuluj, 2);
			toolTip1.SetToolTip(btnAnuluj, "Zamyka okno");
			SetName(btnZapisz, "btnZapisz");
			SetName(lblFVAT, "lblFVAT");
			SetName(PREFVAT, "PREFVAT");
			SetName(FVAT, "FVAT");
			SetName(ZAPLACO, "ZAPLACO");
			SetName(lblOPIS, "lblOPIS");
			SetName(txtOPIS, "txtOPIS");
			panel2.Controls.AddRange(new Control[] { btnDrukuj, btnAnuluj, btnZapisz, lblFVAT, PREFVAT, FVAT, ZAPLACO, lblOPIS, txtOPIS });

			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(880, 560);
			Controls.Add(dgvNaleznosci);
			Controls.Add(panel2);
			Controls.Add(tlpMain);
			Controls.Add(panel1);
			CancelButton = btnAnuluj;
			MinimumSize = new Size(640, 400);
			SetName(this, "frmNaleznosci");
			SetText(this, "Należności");
			((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
			panel1.ResumeLayout(false);
			tlpMain.ResumeLayout(false);
			panel2.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
