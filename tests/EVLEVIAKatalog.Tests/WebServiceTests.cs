using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace EVLEVIAKatalog.Tests
{
	/// <summary>Zastępstwo usługi ServCennik (stubs/ServCennik) na wolnym porcie pętli zwrotnej i program wskazujący na nie:
	/// pierwszy adres w ADRESY jest martwy, drugi to zastępstwo.</summary>
	public class SerwisFixture : IDisposable
	{
		public readonly string Dane;
		public readonly katsam.katalog K;
		readonly Process host;

		static int WolnyPort()
		{
			TcpListener l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int p = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return p;
		}

		static string Zrodlo([System.Runtime.CompilerServices.CallerFilePath] string p = "") { return p; }

		public SerwisFixture()
		{
			string dir = Path.GetDirectoryName(Path.GetDirectoryName(Path.GetDirectoryName(Zrodlo())));
			string stub = Path.Combine(dir, "stubs", "ServCennik");
			string exe = Path.Combine(stub, "bin", "Debug", "net48", "ServCennik.exe");
			if (!File.Exists(exe))
				Process.Start(new ProcessStartInfo("dotnet", "build \"" + Path.Combine(stub, "ServCennik.csproj") + "\"") { UseShellExecute = false }).WaitForExit();
			Dane = Path.Combine(Path.GetTempPath(), "servcennik_" + Guid.NewGuid().ToString("N") + ".xml");
			File.Copy(Path.Combine(stub, "ServCennik.xml"), Dane);
			int port = WolnyPort(), martwy = WolnyPort();
			host = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + port + " \"" + Dane + "\" " + Process.GetCurrentProcess().Id) { UseShellExecute = false });
			string url = "http://127.0.0.1:" + port + "/ServCennik/ServCennik.asmx";
			for (int i = 0; i < 100; i++)
			{
				try { WebRequest.Create(url).GetResponse().Close(); break; }
				catch (WebException) { System.Threading.Thread.Sleep(200); }
			}
			K = Program.Start("ADRESY=http://127.0.0.1:" + martwy + "/ServCennik.asmx;" + url, "TIMEOUT_WS=10");
		}

		public void Dispose()
		{
			K.Dispose();
			if (!host.HasExited) host.Kill();
		}
	}

	public class WebServiceTests : IClassFixture<SerwisFixture>
	{
		readonly SerwisFixture f;
		readonly sellarex.sellarex cp;

		public WebServiceTests(SerwisFixture fixture)
		{
			f = fixture;
			cp = f.K.cp;
			// adresy serwisu z konfiguracji tego programu (lista adresów sellarex jest statyczna)
			cp.OpenConf();
		}

		/// <summary>Akcja, w czasie której każdy komunikat jest zamykany i zapamiętany.</summary>
		static string Komunikaty(Action akcja)
		{
			string k = "";
			ZOknami(akcja, (fm, n) => { k += Komunikat(fm); fm.Close(); });
			return k;
		}

		/// <summary>Wykonuje akcję, a okna dialogowe, które ona otworzy, obsługuje zegar (okno, ile razy już było).</summary>
		static void ZOknami(Action akcja, Action<Form, int> okno)
		{
			System.Collections.Generic.Dictionary<string, int> ile = new System.Collections.Generic.Dictionary<string, int>();
			Form obsluzone = null;
			Timer t = new Timer();
			t.Interval = 200;
			t.Tick += (s, e) => {
				foreach (Form fm in Application.OpenForms)
				{
					if (!fm.Visible || !fm.Modal || fm == obsluzone) continue;
					string n = fm.GetType().Name;
					ile[n] = ile.ContainsKey(n) ? ile[n] + 1 : 1;
					obsluzone = fm;
					int k = ile[n];
					// poza obsługą zegara: kliknięcie może otworzyć następne okno modalne
					fm.BeginInvoke((MethodInvoker)(() => okno(fm, k)));
					return;
				}
			};
			t.Start();
			try { akcja(); } finally { t.Stop(); t.Dispose(); }
		}

		static Control C(Form fm, string nazwa) { return fm.Controls.Find(nazwa, true)[0]; }

		/// <summary>Treść okna komunikatu (MessageBox Mono trzyma ją w polu prywatnym).</summary>
		static string Komunikat(Form fm)
		{
			string s = "";
			foreach (FieldInfo fi in fm.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
				if (fi.FieldType == typeof(string)) s += fi.GetValue(fm) + "\n";
			return s;
		}

		static void Zaloguj(Form fm, string login, string haslo)
		{
			C(fm, "txtLogin").Text = login;
			C(fm, "txtHaslo").Text = haslo;
			((Button)C(fm, "btnOK")).PerformClick();
		}

		void Zalogowany()
		{
			if (!cp.UsrIsAutoris())
				ZOknami(() => cp.UserLogin(null), (fm, n) => Zaloguj(fm, "jan", "tajne1"));
			Assert.True(cp.UsrIsAutoris());
		}

		[Fact]
		public void J13_LogowanieOdmowaIZalogowanie()
		{
			// nikt nie jest zalogowany (kod użytkownika i sesja puste); złe hasło: komunikat odmowy z serwisu
			foreach (string pole in new[] { "usrKod", "sesjaId" })
				typeof(sellarex.sellarex).GetField(pole, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, "");
			string odmowa = null;
			ZOknami(() => cp.UserLogin(null), (fm, n) => {
				if (fm is sellarex.frmLogin)
				{
					if (n == 1) Zaloguj(fm, "jan", "zle");
					else ((Button)C(fm, "btnAnuluj")).PerformClick();
				}
				else { odmowa = Komunikat(fm); fm.Close(); }
			});
			Assert.Contains("Nieprawidłowa nazwa użytkownika lub hasło", odmowa);
			Assert.False(cp.UsrIsAutoris());

			// dobre hasło (pierwszy adres z ADRESY nie odpowiada, logowanie idzie pod drugi)
			ZOknami(() => cp.UserLogin(null), (fm, n) => Zaloguj(fm, "jan", "tajne1"));
			Assert.True(cp.UsrIsAutoris());
			Assert.True(cp.UserZalogowany(null));
			Assert.Equal("K0001", cp.pUsrFirKod);
			Assert.Equal(2, cp.pUsrData.Tables["oddzial"].Rows.Count);
			Assert.Equal(2, cp.pUsrFirData.Tables[0].Rows.Count);
		}

		[Fact]
		public void J12_CenaSprzedazyICenyTowaruOnLine()
		{
			Zalogowany();
			double netto = 0, brutto = 0;
			Assert.Equal("", Komunikaty(() => cp.GetCenSprzOnLine(null, "10-001", "PLN", ref netto, ref brutto)));
			// program podaje jako firmę kod spoza cennika odbiorców: cena ogólna 50,00 + VAT 23%
			Assert.Equal(50.0, netto);
			Assert.Equal(61.5, brutto);
			// ceny dla firmy użytkownika K0001: ogólna i odbiorcy
			DataView dv = null;
			Assert.Equal("", Komunikaty(() => dv = cp.CennikTowaryWebInfoShow(null, "10-001", "PLN")));
			Assert.Equal(2, dv.Count);
		}

		[Fact]
		public void J14_StanyOnLine()
		{
			DataView dv = null;
			Assert.Equal("", Komunikaty(() => dv = cp.OpenStanOn("10-001")));
			Assert.Equal(2, dv.Count);
			Assert.Equal("01", dv[0]["FIRKOD"]);
			Assert.Equal(12m, dv[0]["ILE"]);

			DataTable t = new DataTable("towary");
			t.Columns.Add("INDEKS");
			t.Columns.Add("STAN");
			t.Rows.Add("10-001", "");
			t.Rows.Add("20-100", "");
			new DataSet().Tables.Add(t);
			DataView tow = t.DefaultView;
			Assert.Equal("", Komunikaty(() => cp.GetTabStanOn(ref tow, "")));
			Assert.Equal("15", tow[0]["STAN"]);
			Assert.Equal("40", tow[1]["STAN"]);
		}

		object Sql(string sql)
		{
			using (FirebirdSql.Data.FirebirdClient.FbCommand c = new FirebirdSql.Data.FirebirdClient.FbCommand(sql, f.K.conn))
				return c.ExecuteScalar();
		}

		void UsunOferty()
		{
			foreach (string t in new[] { "STOK_OZEL", "GCHSOFF", "FKHSOFF" }) Sql("DELETE FROM " + t + " WHERE VARMEKOD = 90001");
		}

		[Fact]
		public void J17_OfertyZSerwisuWBazie()
		{
			Zalogowany();
			UsunOferty();
			string info = null;
			try
			{
				ZOknami(() => cp.UpdWarWww(null), (fm, n) => { info = Komunikat(fm); fm.Close(); });
				Assert.Contains("Oferty i rabaty zostały zaktualizowane", info);
				// tylko oferty odbiorcy K0001 (90001), w widoku OFE czytanym przez silnik cen
				Assert.Equal(2, Convert.ToInt32(Sql("SELECT COUNT(*) FROM GCHSOFF WHERE VARMEKOD = 90001")));
				Assert.Equal(0, Convert.ToInt32(Sql("SELECT COUNT(*) FROM GCHSOFF WHERE VARMEKOD = 90002")));
				Assert.Equal(44.0, Convert.ToDouble(Sql("SELECT CEN FROM OFE WHERE TW = '10-001' AND KOD = 'K0001'")));
				// oferta bez grupy i narzutu (puste KOD_4, GC) zmienia cenę sprzedaży odbiorcy w silniku cen: 23,5 zamiast 24
				Sql("UPDATE OR INSERT INTO TOWCEN (KOD, CENA, WAL) VALUES ('20-100', 24, 'PLN') MATCHING (KOD)");
				Sql("UPDATE OR INSERT INTO CENKH (KOD, NAD, WAL, TAB) VALUES ('K0001', '', '*', '') MATCHING (KOD)");
				double netto = 0, brutto = 0;
				cp.GetCenSprz("20-100", "K0001", "PLN", ref netto, ref brutto, 1d);
				Assert.Equal(23.5, netto, 2);
			}
			finally { UsunOferty(); Sql("DELETE FROM TOWCEN WHERE KOD = '20-100'"); Sql("DELETE FROM CENKH WHERE KOD = 'K0001'"); }
		}

		[Fact]
		public void J19_ZamowienieWyslaneIPotwierdzone()
		{
			Zalogowany();
			DataSet zam = new DataSet("zamowienie");
			zam.Tables.Add("NAGL").Columns.Add("KH_ODB");
			zam.Tables["NAGL"].Rows.Add("K0001");
			DataTable poz = zam.Tables.Add("POZ");
			poz.Columns.Add("TOWKOD");
			poz.Columns.Add("ILE", typeof(int));
			poz.Rows.Add("10-001", 20);
			int nr = 0;
			string kom = "";
			Assert.True(cp.AddZamow(null, ref zam, ref nr, ref kom), kom);
			string guid = zam.Tables["NAGL"].Rows[0]["DOK_ZA_GUID"].ToString();
			Assert.Contains(guid, File.ReadAllText(f.Dane));

			DataSet potw = new DataSet();
			bool ok = false;
			Assert.Equal("", Komunikaty(() => ok = cp.SprPotwZam(null, ref potw, ref nr, ref kom, "", guid)));
			Assert.True(ok, kom);
			DataRow r = potw.Tables["PotwZam"].Rows[0];
			Assert.Equal("10-001", r["TOWARID"]);
			Assert.Equal(20, r["ILOZAM"]);
			// stan 12 + 3: potwierdzone tylko 15
			Assert.Equal(15, r["ILOPOTW"]);
		}

		[Fact]
		public void J20_ZgodaNaEksportCennika()
		{
			Zalogowany();
			bool zgoda = false;
			Assert.Equal("", Komunikaty(() => zgoda = cp.EksportCennikPozwol(null)));
			Assert.True(zgoda);
		}

		[Fact]
		public void J22_J23_DaneFakturIUmowTylkoUzytkownika()
		{
			Zalogowany();
			Type s = typeof(sellarex.sellarex);
			DataSet fa = (DataSet)s.GetMethod("GetFakturyDS", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(DateTime), typeof(DateTime), typeof(object) }, null)
				.Invoke(null, new object[] { new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), f.K.workdir });
			Assert.Equal(2, fa.Tables["faktury"].Rows.Count);
			Assert.Equal(3, fa.Tables["pozycje"].Rows.Count);
			DataSet um = (DataSet)s.GetMethod("GetUmoweDS", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { f.K.workdir });
			Assert.Equal("UB/1/2024", um.Tables[0].Rows[0]["numer"]);
		}
	}
}
