using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FenleTor;
using sellarex.WebCennik;

namespace sellarex
{
	/// <summary>
	/// Okno logowania do usługi ServCennik (sellarex.UserLogin): login i hasło, logowanie UsrLogin
	/// z nowym identyfikatorem sesji, potem dane użytkownika (UsrOpenData) i firmy (UsrOpenFir).
	/// </summary>
	public class frmLogin : Form
	{
		clsLngForm lng;
		object cfg;
		string usrKod = "";
		string sesjaId = "";
		DataSet usrData;
		DataSet usrFirData;
		Label lblInfo;
		Label lblLogin;
		Label lblHaslo;
		TextBox txtLogin;
		TextBox txtHaslo;
		Button btnOK;
		Button btnAnuluj;

		public frmLogin(clsLngForm clsLng, object conf)
		{
			lng = clsLng;
			cfg = conf;
			InitializeComponent();
		}

		void InitializeComponent()
		{
			lblInfo = new Label();
			lblLogin = new Label();
			lblHaslo = new Label();
			txtLogin = new TextBox();
			txtHaslo = new TextBox();
			btnOK = new Button();
			btnAnuluj = new Button();
			SuspendLayout();
			lblInfo.Location = new Point(12, 9);
			lblInfo.Size = new Size(296, 32);
			lblLogin.Location = new Point(12, 50);
			lblLogin.Size = new Size(90, 20);
			lblHaslo.Location = new Point(12, 80);
			lblHaslo.Size = new Size(90, 20);
			txtLogin.Name = "txtLogin";
			txtLogin.Location = new Point(108, 47);
			txtLogin.Size = new Size(200, 20);
			txtHaslo.Name = "txtHaslo";
			txtHaslo.Location = new Point(108, 77);
			txtHaslo.Size = new Size(200, 20);
			txtHaslo.UseSystemPasswordChar = true;
			btnOK.Name = "btnOK";
			btnOK.Location = new Point(152, 112);
			btnOK.Size = new Size(75, 25);
			btnOK.Click += new EventHandler(btnOK_Click);
			btnAnuluj.Name = "btnAnuluj";
			btnAnuluj.Location = new Point(233, 112);
			btnAnuluj.Size = new Size(75, 25);
			btnAnuluj.DialogResult = DialogResult.Cancel;
			ClientSize = new Size(320, 148);
			Controls.AddRange(new Control[] { lblInfo, lblLogin, lblHaslo, txtLogin, txtHaslo, btnOK, btnAnuluj });
			AcceptButton = btnOK;
			CancelButton = btnAnuluj;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			Name = "frmLogin";
			Text = lng.GetCaption("frmLogin", "Logowanie");
			lblLogin.Text = lng.GetText("frmLogin.lblLogin", "Użytkownik:");
			lblHaslo.Text = lng.GetText("frmLogin.lblHaslo", "Hasło:");
			btnOK.Text = lng.GetText("frmLogin.btnOK", "Zaloguj");
			btnAnuluj.Text = lng.GetText("frmLogin.btnAnuluj", "Anuluj");
			ResumeLayout(false);
		}

		/// <summary>Informacja nad polami logowania.</summary>
		public void UstawInfo(string info)
		{
			lblInfo.Text = info;
		}

		/// <summary>Nazwa aplikacji w tytule okna.</summary>
		public void UruchomF(object appName)
		{
			if (appName != null && appName.ToString().Length > 0)
				Text = Text + " - " + appName;
		}

		public void frmShowLogin(Control parent)
		{
			ShowDialog(parent);
		}

		/// <summary>Wynik logowania: kod użytkownika, identyfikator sesji, dane użytkownika i firmy (puste, gdy nie zalogowano).</summary>
		public void Get(ref string pUsrKod, ref string pSesjaId, ref DataSet pUsrData, ref DataSet pUsrFirData)
		{
			if (DialogResult != DialogResult.OK)
				return;
			pUsrKod = usrKod;
			pSesjaId = sesjaId;
			pUsrData = usrData;
			pUsrFirData = usrFirData;
		}

		/// <summary>Logowanie w usłudze; przy odmowie zwraca false i komunikat usługi.</summary>
		public bool Zaloguj(string login, string haslo, ref string err)
		{
			ServCennik srv = new ServCennik();
			if (!sellarex.SelectServiceUrl(srv, cfg, ref err))
				return false;
			string kod = "", rola = "";
			string sid = Guid.NewGuid().ToString("N");
			if (!srv.UsrLogin(ref err, ref kod, ref rola, login, haslo, sid))
				return false;
			DataSet ds = new DataSet();
			if (!srv.UsrOpenData(ref ds, ref err, kod, sid))
				return false;
			DataSet dsFir = new DataSet();
			if (!srv.UsrOpenFir(ref dsFir, ref err, kod, sid))
				return false;
			usrKod = kod;
			sesjaId = sid;
			usrData = ds;
			usrFirData = dsFir;
			return true;
		}

		void btnOK_Click(object sender, EventArgs e)
		{
			string err = "";
			bool ok;
			Cursor = Cursors.WaitCursor;
			try
			{
				ok = Zaloguj(txtLogin.Text, txtHaslo.Text, ref err);
			}
			catch (Exception ex)
			{
				ok = false;
				err = ex.Message;
			}
			Cursor = Cursors.Default;
			if (!ok)
			{
				MessageBox.Show(this, err, Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				txtHaslo.Focus();
				txtHaslo.SelectAll();
				return;
			}
			DialogResult = DialogResult.OK;
		}
	}
}
