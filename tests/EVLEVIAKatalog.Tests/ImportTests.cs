using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

namespace EVLEVIAKatalog.Tests
{
	/// <summary>
	/// Zamyka okna komunikatów (MessageBox pod Mono) i zapisuje ich teksty; opcjonalnie raz wykonuje akcję na
	/// otwartym oknie danego typu (np. przerwanie importu). Timer działa w pętlach okien modalnych testu.
	/// </summary>
	sealed class Okienka : IDisposable
	{
		public readonly List<string> Teksty = new List<string>();
		private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
		private readonly Dictionary<Type, Action<Form>> akcje = new Dictionary<Type, Action<Form>>();

		public Okienka(Type typOkna = null, Action<Form> akcja = null)
		{
			if (typOkna != null) akcje[typOkna] = akcja;
			timer.Interval = 100;
			timer.Tick += delegate {
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
				{
					FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					Action<Form> a;
					if (fi != null) {
						Teksty.Add(f.Text + ": " + fi.GetValue(f));
						f.DialogResult = DialogResult.OK;
					} else if (f.Visible && akcje.TryGetValue(f.GetType(), out a)) {
						akcje.Remove(f.GetType());
						a(f);
					}
				}
			};
			timer.Start();
		}

		public Okienka Gdy(Type typOkna, Action<Form> akcja)
		{
			akcje[typOkna] = akcja;
			return this;
		}

		public void Dispose() { timer.Dispose(); }
	}

	/// <summary>Zastępstwo serwisu dostawcy (stubs/ServCennik) na wolnym porcie pętli zwrotnej, z danymi zmienionymi przez test.</summary>
	sealed class Serwis : IDisposable
	{
		public readonly string Adres;
		private readonly Process proces;

		public Serwis(Func<string, string> dane)
		{
			string stub = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "ServCennik"));
			string exe = Path.Combine(stub, "bin", "Debug", "net48", "ServCennik.exe");
			if (!File.Exists(exe))
				Process.Start(new ProcessStartInfo("dotnet", "build \"" + Path.Combine(stub, "ServCennik.csproj") + "\"") { UseShellExecute = false }).WaitForExit();
			string plik = Path.Combine(Path.GetTempPath(), "evl_srv_" + Guid.NewGuid().ToString("N") + ".xml");
			File.WriteAllText(plik, dane(File.ReadAllText(Path.Combine(stub, "ServCennik.xml"))));
			TcpListener l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			proces = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + port + " \"" + plik + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
			proces.StandardOutput.ReadLine();
			Adres = "http://127.0.0.1:" + port + "/ServCennik/ServCennik.asmx";
		}

		public void Dispose() { proces.Kill(); proces.WaitForExit(); }
	}

	public class ImportTests
	{
		// Archiwum 7z z plikiem stany.txt: nagłówek (50 znaków tytułu, 10 znaków liczby pozycji = 250, grupa
		// "TESTIMP"), potem 250 wierszy o stałej szerokości: kod "TIMP0001".."TIMP0250" (25 znaków), ilość n*1.5 (15).
		const string Stany7z =
			"N3q8ryccAAQTwYL6RwIAAAAAAABaAAAAAAAAADRUZdzgKUgCP10AKZ0IJxF33IA60NgT0zIrde315hf5Cy9slc5iG3SQWQ4u8f0n" +
			"0KlTQoZBtYL6tCStqUA8HrhTtY2jru7axt5OEi8TGmpQvmA3RBr8oCh7glOYPiXiMdOBq/F5GurXaLeYEWZ90ZOyhvyk4X/IaoAk" +
			"bY3JIxI122XtTy7dEhtjCdz2uiMprraBjNJUGEq4xjvNvNpfaWvo9CbcVhivn2BkdlByJ9EXq1bv4k4K8af2xFsSVTSCsp2/iv3b" +
			"EfPHtwEYDN4vBeewSDGNZ3d9EQu/vp/j89HjEy11Rwye9XKBbFlGBx5UFwR5YLMEkz2mw/foVKMDMu3oEH53h99N4/a2kQKAVZFF" +
			"spRJYt03Ksm99XR5lCtZbhoztVnmxcOn6HJHlflXi3HcBL5k2ryn9SjNRcV/V2AXD4HBONjhYa3Znol3KNjJ02dPc8/BCx1Xl3KE" +
			"wnI79asALM9CqUOJkb2XKfKZ+dR3cwqNU7sCzYu/X2ck1IJezaTfT53fKn3/gl4yzKxwjUglm1Hc86dND8Q34lyNyPE6iNL3Kztz" +
			"Dge0GqMytMWeybL5G5XEZAh7G9I98hZ4Q+OvGwULsj5nmCbBy4J/jOrn2EQLaG9rfpRngFyYx1SZABkvNqMqRaox6SIJbVMJBAXf" +
			"avYTHXvllQk8LenM/U17ZOHp2o1E56ri/TIrmPvW/rRyNbZgrAheW7vKIf6JqOyO7u6Z8mufbgH4B9gjutW7s8j54wJCZw5qYIjk" +
			"EQxAjMqZgfWVayevbwAAAQQGAAEJgkcABwsBAAEhIQEDDKlJAAgKAWJVjh4AAAUBGQoAAAAAAAAAAAAAERUAcwB0AGEAbgB5AC4A" +
			"dAB4AHQAAAAUCgEA+3bsEzeJ3QEVBgEAIICkgQAA";

		static string Katalog()
		{
			string dir = Path.Combine(Path.GetTempPath(), "evl_imp_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return dir;
		}

		/// <summary>Program z katalogu testów; sellarex sprawdza 7z.dll obok programu (w bin/ programu kopiuje ją stubs/SevenZip).</summary>
		static katsam.katalog Start(params string[] klucze)
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "7z.dll");
			if (!File.Exists(dll)) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "SevenZip", "7z.dll"), dll);
			return Program.Start(klucze);
		}

		[Fact]
		public void ImpStanyZArchiwum7zZapisujeStanyCzytaneWOpenStan()
		{
			katsam.katalog k = Start();
			try {
				Program.Sql(k.conn, "DELETE FROM STANY WHERE FIRKOD = 'TESTIMP'");
				string plik = Path.Combine(Katalog(), "stany.7z");
				File.WriteAllBytes(plik, Convert.FromBase64String(Stany7z));
				using (Okienka o = new Okienka()) {
					k.cp.ImpStany(plik);
					Assert.True(o.Teksty.Count == 1 && o.Teksty[0] == "Stany: Import stanów zakończony", string.Join("\n", o.Teksty));
				}
				Assert.Equal(250, Convert.ToInt32(Program.Skalar(k.conn, "SELECT COUNT(*) FROM STANY WHERE FIRKOD = 'TESTIMP'")));
				Assert.Equal(3m, Convert.ToDecimal(Program.Skalar(k.conn, "SELECT ILOSC FROM STANY WHERE FIRKOD = 'TESTIMP' AND TOWKOD = 'TIMP0002'")));
				DataView dv = k.cp.OpenStan("TIMP0250", "TESTIMP");
				Assert.Equal(1, dv.Count);
				Assert.False(File.Exists(Path.Combine(plik + "_TMP", "stany.txt")));
			} finally {
				Program.Sql(k.conn, "DELETE FROM STANY WHERE FIRKOD = 'TESTIMP'");
				Program.Sql(k.conn, "DELETE FROM STANY_ARCHIW WHERE GRUPA = 'TESTIMP'");
				k.Dispose();
			}
		}

		[Fact]
		public void ImpStanyFtpPobieraArchiwumZAdresuHttpIImportuje()
		{
			TcpListener l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			HttpListener http = new HttpListener();
			http.Prefixes.Add("http://127.0.0.1:" + port + "/");
			http.Start();
			http.BeginGetContext(delegate (IAsyncResult ar) {
				HttpListenerContext c = http.EndGetContext(ar);
				byte[] b = c.Request.Url.AbsolutePath == "/stany/stany.7z" ? Convert.FromBase64String(Stany7z) : new byte[0];
				c.Response.StatusCode = b.Length > 0 ? 200 : 404;
				c.Response.OutputStream.Write(b, 0, b.Length);
				c.Response.Close();
			}, null);
			katsam.katalog k = Start();
			try {
				Program.Sql(k.conn, "DELETE FROM STANY WHERE FIRKOD = 'TESTIMP'");
				using (Okienka o = new Okienka())
					k.cp.ImpStanyFtp("http://127.0.0.1:" + port + "/stany/", "stany.7z");
				Assert.Equal(250, Convert.ToInt32(Program.Skalar(k.conn, "SELECT COUNT(*) FROM STANY WHERE FIRKOD = 'TESTIMP'")));
				Assert.Equal("TESTIMP", Convert.ToString(Program.Skalar(k.conn, "SELECT FIRST 1 GRUPA FROM STANY_ARCHIW WHERE GRUPA = 'TESTIMP'")));
			} finally {
				http.Close();
				Program.Sql(k.conn, "DELETE FROM STANY WHERE FIRKOD = 'TESTIMP'");
				Program.Sql(k.conn, "DELETE FROM STANY_ARCHIW WHERE GRUPA = 'TESTIMP'");
				k.Dispose();
			}
		}

		[Fact]
		public void ImpStanyZUszkodzonymArchiwumNieImportujeIZglaszaBlad()
		{
			katsam.katalog k = Start();
			try {
				string plik = Path.Combine(Katalog(), "zle.7z");
				File.WriteAllText(plik, "to nie jest archiwum");
				long przed = Convert.ToInt64(Program.Skalar(k.conn, "SELECT COUNT(*) FROM STANY_ARCHIW"));
				using (Okienka o = new Okienka()) {
					k.cp.ImpStany(plik);
					Assert.Single(o.Teksty);
				}
				Assert.Equal(przed, Convert.ToInt64(Program.Skalar(k.conn, "SELECT COUNT(*) FROM STANY_ARCHIW")));
			} finally {
				k.Dispose();
			}
		}

		static void CzyscCennik(FbConnection c)
		{
			Program.Sql(c, "DELETE FROM CEN WHERE TOWAR IN (SELECT ID FROM TOWAR WHERE KODTOW STARTING WITH 'TIMPC')");
			Program.Sql(c, "DELETE FROM CENNIK WHERE CN_TOWID IN (SELECT ID FROM TOWAR WHERE KODTOW STARTING WITH 'TIMPC')");
			Program.Sql(c, "DELETE FROM TOWAR WHERE KODTOW STARTING WITH 'TIMPC'");
			Program.Sql(c, "DELETE FROM TOWCEN WHERE KOD STARTING WITH 'TIMPC'");
			// cennik IMPORT (zakłada go import): cendb wybiera pierwszy cennik z przyrostkiem języka ("pol")
			Program.Sql(c, "DELETE FROM CEN_CENNIK WHERE ID = 'IMPORT'");
		}

		static string PlikCennika(params string[] wiersze)
		{
			string plik = Path.Combine(Katalog(), "cennik.txt");
			File.WriteAllLines(plik, wiersze);
			return plik;
		}

		[Fact]
		public void ImportCennikaZPlikuDodajeTowaryDoListyCennika()
		{
			katsam.katalog k = Start();
			try {
				CzyscCennik(k.conn);
				string plik = PlikCennika("TIMPC01;Filtr oleju;szt;FO-1;12.50", ";bez kodu - pominięty;szt;X;1", "TIMPC02;Pasek O'Neil;kpl;;99.9");
				using (Okienka o = new Okienka()) {
					k.cp.ImportCennikFromFile(k, plik);
					Assert.Equal(new[] { "Cennik: Dane cennikowe zostały zwalidowane i zaimportowane. Możesz rozpocząć pracę z aplikacją." }, o.Teksty);
				}
				DataView dv = k.cdb.CennikListaGet(-1, "IMPORT");
				DataRowView[] w = dv.Cast<DataRowView>().Where(r => r["INDEKS"].ToString().StartsWith("TIMPC")).OrderBy(r => r["INDEKS"].ToString()).ToArray();
				Assert.Equal(2, w.Length);
				Assert.Equal("Filtr oleju", w[0]["NAZWA"]);
				Assert.Equal("Pasek O'Neil", w[1]["NAZWA"]);
				Assert.Equal("FO-1", Convert.ToString(Program.Skalar(k.conn, "SELECT CN_KOD3 FROM CENNIK C JOIN TOWAR T ON T.ID = C.CN_TOWID WHERE T.KODTOW = 'TIMPC01'")));
				Assert.Equal(99.9m, Convert.ToDecimal(Program.Skalar(k.conn, "SELECT P.CENA FROM CEN P JOIN TOWAR T ON T.ID = P.TOWAR WHERE P.NUMER = 'IMPORT' AND T.KODTOW = 'TIMPC02'")));
				double netto = 0, brutto = 0;
				k.cp.GetCenDetal("TIMPC01", "", "PLN", ref netto, ref brutto, 1d);
				Assert.Equal(12.5, netto, 2);
			} finally {
				CzyscCennik(k.conn);
				k.Dispose();
			}
		}

		/// <summary>Kliknięcie myszą w wiersz siatki (DataGrid.OnMouseDown/OnMouseUp).</summary>
		static void Klik(DataGrid g, int wiersz)
		{
			System.Drawing.Rectangle r = g.GetCellBounds(wiersz, 0);
			MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, r.X + 3, r.Y + 3, 0);
			foreach (string m in new[] { "OnMouseDown", "OnMouseUp" })
				typeof(Control).GetMethod(m, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { e });
		}

		/// <summary>Pozycja menu okna głównego o danym tekście.</summary>
		static MenuItem Menu(katsam.katalog k, string tekst)
		{
			return k.Menu.MenuItems.Cast<MenuItem>().SelectMany(m => m.MenuItems.Cast<MenuItem>()).First(m => m.Text == tekst);
		}

		// Okno główne: import z menu pokazuje ceny nowego cennika od razu; po ponownym odczycie cennika (też Filtruj)
		// kliknięty wiersz siatki jest zaznaczonym towarem.
		[Fact]
		public void ImportCennikaZMenuOknaGlownegoCenyIWyborWiersza()
		{
			using (FbConnection c = new FbConnection("User=SYSDBA;Password=masterkey;Database=" + Program.Baza + ";DataSource=localhost;Charset=WIN1250")) {
				c.Open();
				CzyscCennik(c);
			}
			katsam.katalog k = Start();
			try {
				string plik = PlikCennika("TIMPC01;Filtr oleju;szt;FO-1;12.50", "TIMPC02;Pasek;kpl;P-2;3", "TIMPC03;Klocki;kpl;K-3;7", "TIMPC04;Świeca;szt;S-4;9.99");
				k.Show();
				BindingFlags bf = BindingFlags.NonPublic | BindingFlags.Instance;
				using (Okienka o = new Okienka(typeof(CommonDialog).GetNestedType("DialogForm", bf), f => {
					FileDialog d = (FileDialog)f.GetType().GetField("owner", bf).GetValue(f);
					((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", bf).GetValue(d)).Text = plik;
					((Button)typeof(FileDialog).GetField("openSaveButton", bf).GetValue(d)).PerformClick();
				}))
					Menu(k, "Import cennika z pliku...").PerformClick();
				DataGrid g = (DataGrid)typeof(katsam.katalog).GetField("grid", bf).GetValue(k);
				DataView v = (DataView)g.DataSource;
				Assert.Equal(12.5f, (float)v[v.Find("TIMPC01")]["CENANETTO"]);
				Klik(g, v.Find("TIMPC04"));
				Assert.Equal("TIMPC04", k.Wybrany("INDEKS"));
				Control panel = (Control)typeof(katsam.katalog).GetField("panelFiltr", bf).GetValue(k);
				panel.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().First(b => b.Text == "Filtruj").PerformClick();
				Klik(g, v.Find("TIMPC02"));
				Assert.Equal("TIMPC02", k.Wybrany("INDEKS"));
			} finally {
				CzyscCennik(k.conn);
				k.Dispose();
			}
		}

		// Towar z importu dodany do koszyka z okna głównego ma cenę sprzedaży z silnika cen dla odbiorcy koszyka
		// z konfiguracji programu (klient detaliczny), także gdy firma cennika jest pusta, i swoją jednostkę.
		[Fact]
		public void TowarZImportuDoKoszykaZOknaGlownegoZCenaSprzedazyIJednostka()
		{
			katsam.katalog k = Start();
			long id = 0;
			try {
				CzyscCennik(k.conn);
				using (Okienka o = new Okienka()) k.cp.ImportCennikFromFile(k, PlikCennika("TIMPC05;Pasek klinowy;kpl;PK-5;12.50"));
				k.Dispose();
				k = Start("FIRMA=");
				id = Convert.ToInt64(Program.Skalar(k.conn, "SELECT GEN_ID(ZAM_ID, 1) FROM RDB$DATABASE"));
				Program.Sql(k.conn, "INSERT INTO ZAM (ZAM_ID, WAL_KOD, NR_ODB, DAT_UTW, KH_ODB) VALUES (" + id + ", 'PLN', 'Import', CURRENT_DATE, '1')");
				k.Show();
				BindingFlags bf = BindingFlags.NonPublic | BindingFlags.Instance;
				DataGrid g = (DataGrid)typeof(katsam.katalog).GetField("grid", bf).GetValue(k);
				Klik(g, ((DataView)g.DataSource).Find("TIMPC05"));
				using (Okienka o = new Okienka(typeof(OrderReports.BasketForm), f => f.Close()))
					Menu(k, "Koszyk zamówień").PerformClick();
				k.kosz.pCurrKosz = id;
				using (Okienka o = new Okienka(typeof(OrderReports.BasketForm).Assembly.GetType("LanguageForms.LanguageEditDialog"), f => {
					((TextBox)f.GetType().GetField("quantityTextBox", bf).GetValue(f)).Text = "2";
					((Button)f.GetType().GetField("okButton", bf).GetValue(f)).PerformClick();
				}))
					Menu(k, "Dodaj zaznaczony towar do koszyka").PerformClick();
				Assert.Equal("kpl", Program.Skalar(k.conn, "SELECT JM FROM ZAM_POZ WHERE ZAM_ID = " + id));
				Assert.Equal(12.5, Convert.ToDouble(Program.Skalar(k.conn, "SELECT SP_NETTO FROM ZAM_POZ WHERE ZAM_ID = " + id)), 2);
			} finally {
				Program.Sql(k.conn, "DELETE FROM ZAM WHERE ZAM_ID = " + id);
				CzyscCennik(k.conn);
				k.Dispose();
			}
		}

		[Fact]
		public void ImportCennikaWierszZBrakujacymPolemZglaszaBladINicNieWczytuje()
		{
			katsam.katalog k = Start();
			try {
				CzyscCennik(k.conn);
				string plik = PlikCennika("TIMPC03;Dobry;szt;D-1;1.00", "TIMPC04;Bez ceny;szt;D-2");
				using (Okienka o = new Okienka()) {
					k.cp.ImportCennikFromFile(k, plik);
					Assert.Equal(2, o.Teksty.Count);
					Assert.StartsWith("Chyba pri importe: ", o.Teksty[0]);
					Assert.Contains("'TIMPC04'", o.Teksty[0]);
					Assert.Equal("Cennik: Dane cennikowe nie zostały zwalidowane. Skontaktuj się z serwisem w celu dalszego wyjaśnienia problemu.", o.Teksty[1]);
				}
				Assert.Equal(0, Convert.ToInt32(Program.Skalar(k.conn, "SELECT COUNT(*) FROM TOWAR WHERE KODTOW STARTING WITH 'TIMPC'")));
			} finally {
				CzyscCennik(k.conn);
				k.Dispose();
			}
		}

		[Fact]
		public void PrzerwanieImportuCennikaZglaszaPrzerwanie()
		{
			katsam.katalog k = Start();
			try {
				CzyscCennik(k.conn);
				string plik = PlikCennika(Enumerable.Range(1, 20000).Select(i => "TIMPC" + i.ToString("00000") + ";Towar " + i + ";szt;N" + i + ";" + i + ".5").ToArray());
				Type frm = typeof(sellarex.frmImpCennik);
				using (Okienka o = new Okienka(frm, f => frm.GetMethod("btCancel_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty }))) {
					k.cp.ImportCennikFromFile(k, plik);
					Assert.Equal(new[] { "Cennik: Import cennika został przerwany." }, o.Teksty);
				}
				Assert.True(Convert.ToInt32(Program.Skalar(k.conn, "SELECT COUNT(*) FROM TOWAR WHERE KODTOW STARTING WITH 'TIMPC'")) < 20000);
			} finally {
				CzyscCennik(k.conn);
				k.Dispose();
			}
		}

		// Drugi rysunek towaru 10-001 (PNG 2x2) obok tego z danych zastępstwa.
		const string DrugiRysunek = "<rysunki><TOWKOD>10-001</TOWKOD><ART_NR>OC90</ART_NR><PRODUCENT_ID>7</PRODUCENT_ID><Opis>Filtr oleju - przekrój</Opis>" +
			"<Rysunek>iVBORw0KGgoAAAANSUhEUgAAAAIAAAACCAIAAAD91JpzAAAAEElEQVR42mM4IScHRAwQCgAfJgQRSo6NIAAAAABJRU5ErkJggg==</Rysunek></rysunki>";

		const string UszkodzonyRysunek = "<rysunki><TOWKOD>10-002</TOWKOD><ART_NR>X1</ART_NR><PRODUCENT_ID>7</PRODUCENT_ID><Opis>Uszkodzony</Opis><Rysunek>AAAAAAAA</Rysunek></rysunki>";

		static void Zaloguj(Form f)
		{
			f.Controls["txtLogin"].Text = "jan";
			f.Controls["txtHaslo"].Text = "tajne1";
			((Button)f.Controls["btnOK"]).PerformClick();
		}

		[Fact]
		public void UmowyBonusoweZSerwisuWOknieDlaZalogowanego()
		{
			using (Serwis srv = new Serwis(d => d)) {
				katsam.katalog k = Start("ADRESY=" + srv.Adres);
				try {
					List<string> umowy = new List<string>();
					using (Okienka o = new Okienka(typeof(sellarex.frmLogin), Zaloguj).Gdy(typeof(sellarex.frmUmowy), f => {
						foreach (DataGridViewRow r in ((DataGridView)f.Controls["dgvUmowy"]).Rows) umowy.Add(r.Cells["numer"].Value + " " + r.Cells["bonus"].Value);
						f.Close();
					})) {
						k.cp.UmowyBonusoweShow(k);
						Assert.Empty(o.Teksty);
					}
					Assert.Equal(new[] { "UB/1/2024 2.5" }, umowy);
				} finally {
					k.Dispose();
				}
			}
		}

		static void Czekaj(Func<bool> warunek)
		{
			DateTime koniec = DateTime.Now.AddSeconds(20);
			while (!warunek() && DateTime.Now < koniec) {
				Application.DoEvents();
				Thread.Sleep(20);
			}
		}

		[Fact]
		public void RysunkiTowaruPrzegladaneIZamykaneAWBrakuRysunkowKomunikat()
		{
			using (Serwis srv = new Serwis(d => d.Replace("</ServCennik>", DrugiRysunek + UszkodzonyRysunek + "</ServCennik>"))) {
				katsam.katalog k = Start("ADRESY=" + srv.Adres);
				try {
					using (Okienka o = new Okienka()) {
						k.cp.RysunkiOnLinePobierz(k, "10-001", "OC90", 7);
						sellarex.formRysunki f = Application.OpenForms.OfType<sellarex.formRysunki>().Single();
						Control uc = f.Controls["UCRysunki"];
						Control licznik = uc.Controls["txtRysunkiCount"];
						Czekaj(() => licznik.Text.Length > 0);
						Assert.Equal("1 / 2", licznik.Text);
						Assert.False(uc.Controls["bttPrevRysunek"].Enabled);
						((Button)uc.Controls["bttNextRysunek"]).PerformClick();
						Assert.Equal("2 / 2", licznik.Text);
						Assert.False(uc.Controls["bttNextRysunek"].Enabled);
						((Button)uc.Controls["bttPrevRysunek"]).PerformClick();
						Assert.Equal("1 / 2", licznik.Text);
						Assert.NotNull(((PictureBox)uc.Controls["tlpRysunki"].Controls["picRysunki"]).Image);
						((Button)uc.Controls["bttClose"]).PerformClick();
						Assert.True(f.IsDisposed || !f.Visible);

						k.cp.RysunkiOnLinePobierz(k, "99-999", "", -1);
						Czekaj(() => !Application.OpenForms.OfType<sellarex.formRysunki>().Any());
						Assert.Empty(Application.OpenForms.OfType<sellarex.formRysunki>());
						Assert.Equal(new[] { "Rysunki: Brak rysunków dla artykułu." }, o.Teksty);

						// uszkodzone dane rysunku: komunikat błędu i pusty obraz
						k.cp.RysunkiOnLinePobierz(k, "10-002", "", -1);
						f = Application.OpenForms.OfType<sellarex.formRysunki>().Single();
						Czekaj(() => o.Teksty.Count > 1);
						Assert.StartsWith("Błąd: ", o.Teksty[1]);
						Assert.Null(((PictureBox)f.Controls["UCRysunki"].Controls["tlpRysunki"].Controls["picRysunki"]).Image);
						f.Close();
					}
				} finally {
					k.Dispose();
				}
			}
		}
	}
}
