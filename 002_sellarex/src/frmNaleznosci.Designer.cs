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
			panel1.SuspendLayout();
			tlpMain.SuspendLayout();
			panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
			SuspendLayout();

			// nagłówek: obrazek i tytuł
			panel1.Dock = DockStyle.Top;
			panel1.Size = new Size(880, 56);
			panel1.Name = "panel1";
			pictureBox1.Location = new Point(8, 4);
			pictureBox1.Size = new Size(48, 48);
			pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
			pictureBox1.Name = "pictureBox1";
			lblFrmTitle.Location = new Point(64, 4);
			lblFrmTitle.Size = new Size(600, 48);
			lblFrmTitle.TextAlign = ContentAlignment.MiddleLeft;
			lblFrmTitle.Name = "lblFrmTitle";
			lblFrmTitle.Text = "Należności";
			panel1.Controls.Add(pictureBox1);
			panel1.Controls.Add(lblFrmTitle);

			// dane klienta (lewo), salda i termin płatności (prawo)
			tlpMain.Dock = DockStyle.Top;
			tlpMain.Size = new Size(880, 140);
			tlpMain.Name = "tlpMain";
			tlpMain.ColumnCount = 4;
			tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110f));
			tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200f));
			tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140f));
			tlpMain.RowCount = 5;
			for (int i = 0; i < 5; i++)
				tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 26f));
			Label[] kol0 = { lblKlient, null, null, null, lblOdbiorca };
			Control[] kol1 = { lblKlientKod, lblKlientNazwa, lblKlientAdres, lblKlientMiasto, cboODBIORCY };
			Label[] kol2 = { lblKWOTA, lblPrzet, lblPrzet07, lblPrzet30, lblTERMPLAT };
			TextBox[] kol3 = { txtKWOTA, txtPrzet, txtPrzet07, txtPrzet30, TERMPLAT };
			string[] nazwy0 = { "lblKlient", null, null, null, "lblOdbiorca" };
			string[] nazwy1 = { "lblKlientKod", "lblKlientNazwa", "lblKlientAdres", "lblKlientMiasto", "cboODBIORCY" };
			string[] nazwy2 = { "lblKWOTA", "lblPrzet", "lblPrzet07", "lblPrzet30", "lblTERMPLAT" };
			string[] nazwy3 = { "txtKWOTA", "txtPrzet", "txtPrzet07", "txtPrzet30", "TERMPLAT" };
			string[] teksty2 = { "Saldo należności:", "Przeterminowane:", "Przeterminowane do 7 dni:", "Przeterminowane ponad 30 dni:", "Termin płatności (dni):" };
			for (int i = 0; i < 5; i++)
			{
				if (kol0[i] != null)
				{
					kol0[i].Dock = DockStyle.Fill;
					kol0[i].TextAlign = ContentAlignment.MiddleLeft;
					kol0[i].Name = nazwy0[i];
					tlpMain.Controls.Add(kol0[i], 0, i);
				}
				kol1[i].Dock = DockStyle.Fill;
				if (kol1[i] is Label)
					((Label)kol1[i]).TextAlign = ContentAlignment.MiddleLeft;
				kol1[i].Name = nazwy1[i];
				tlpMain.Controls.Add(kol1[i], 1, i);
				kol2[i].Dock = DockStyle.Fill;
				kol2[i].TextAlign = ContentAlignment.MiddleRight;
				kol2[i].Name = nazwy2[i];
				kol2[i].Text = teksty2[i];
				tlpMain.Controls.Add(kol2[i], 2, i);
				kol3[i].Dock = DockStyle.Fill;
				kol3[i].ReadOnly = true;
				kol3[i].TextAlign = HorizontalAlignment.Right;
				kol3[i].Name = nazwy3[i];
				tlpMain.Controls.Add(kol3[i], 3, i);
			}
			lblKlient.Text = "Klient:";
			lblOdbiorca.Text = "Odbiorca:";
			cboODBIORCY.DropDownStyle = ComboBoxStyle.DropDownList;
			cboODBIORCY.SelectedIndexChanged += cmbUzytkownicy_SelectedIndexChanged;
			toolTip1.SetToolTip(txtKWOTA, "Saldo należności klienta");
			toolTip1.SetToolTip(txtPrzet, "Suma należności po terminie płatności");
			toolTip1.SetToolTip(txtPrzet07, "Suma należności do 7 dni po terminie");
			toolTip1.SetToolTip(txtPrzet30, "Suma należności ponad 30 dni po terminie");

			// lista należności
			dgvNaleznosci.Dock = DockStyle.Fill;
			dgvNaleznosci.Name = "dgvNaleznosci";
			dgvNaleznosci.RowTemplate.Height = 20;
			dgvNaleznosci.TabIndex = 0;
			dgvNaleznosci.CellFormatting += dGV_CellFormatting;

			// przyciski i ukryte pola zapisu
			panel2.Dock = DockStyle.Bottom;
			panel2.Size = new Size(880, 40);
			panel2.Name = "panel2";
			btnDrukuj.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnDrukuj.Location = new Point(640, 8);
			btnDrukuj.Size = new Size(112, 26);
			btnDrukuj.Name = "btnDrukuj";
			btnDrukuj.Text = "Drukuj KW";
			btnDrukuj.FlatStyle = FlatStyle.System;
			btnDrukuj.TabIndex = 1;
			toolTip1.SetToolTip(btnDrukuj, "Drukuje dowód KW dla zaznaczonych pozycji");
			btnDrukuj.Click += btnDrukuj_Click;
			btnAnuluj.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnAnuluj.Location = new Point(760, 8);
			btnAnuluj.Size = new Size(112, 26);
			btnAnuluj.Name = "btnAnuluj";
			btnAnuluj.Text = "Zamknij";
			btnAnuluj.FlatStyle = FlatStyle.System;
			btnAnuluj.DialogResult = DialogResult.Cancel;
			btnAnuluj.TabIndex = 2;
			toolTip1.SetToolTip(btnAnuluj, "Zamyka okno");
			btnZapisz.Name = "btnZapisz";
			lblFVAT.Name = "lblFVAT";
			PREFVAT.Name = "PREFVAT";
			FVAT.Name = "FVAT";
			ZAPLACO.Name = "ZAPLACO";
			lblOPIS.Name = "lblOPIS";
			txtOPIS.Name = "txtOPIS";
			panel2.Controls.AddRange(new Control[] { btnDrukuj, btnAnuluj, btnZapisz, lblFVAT, PREFVAT, FVAT, ZAPLACO, lblOPIS, txtOPIS });

			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(880, 560);
			Controls.Add(dgvNaleznosci);
			Controls.Add(panel2);
			Controls.Add(tlpMain);
			Controls.Add(panel1);
			CancelButton = btnAnuluj;
			MinimumSize = new Size(640, 400);
			Name = "frmNaleznosci";
			Text = "Należności";
			((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
			panel1.ResumeLayout(false);
			tlpMain.ResumeLayout(false);
			panel2.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
