using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using OrderReports;
using Xunit;

namespace EVLEVIAKatalog.Tests
{
	/// <summary>005 okno koszyka, menu paska: wysłanie e-mailem (J28), przez serwis dostawcy z wyborem filii (J29),
	/// eksport ODBC/tekst/schowek (J30), stany (J31), stan pozycji (J32), wydruk (J33). Baza wspólna z db/create.sh,
	/// koszyki testów mają kontrahenta 'T6..'; serwis - zastępstwo stubs/ServCennik (SerwisFixture).</summary>
	public class BasketSendTests : IClassFixture<SerwisFixture>, IDisposable
	{
		readonly SerwisFixture f;
		readonly FbConnection conn;
		readonly string dir = Path.Combine(Path.GetTempPath(), "evl_wysylka_" + Guid.NewGuid().ToString("N"));
		readonly List<string> komunikaty = new List<string>();

		public BasketSendTests(SerwisFixture fixture)
		{
			f = fixture;
			conn = f.K.conn;
			Directory.CreateDirectory(dir);
			Czysc();
		}

		public void Dispose()
		{
			Czysc();
			try { Directory.Delete(dir, true); } catch { }
		}

		void Czysc()
		{
			Sql("DELETE FROM ZAM WHERE KH_ODB STARTING WITH 'T6'", "DELETE FROM STANY WHERE FIRKOD = 'T6F'", "DELETE FROM FIR WHERE KOD = 'T6'");
		}

		void Sql(params string[] sqls) => Program.Sql(conn, sqls);

		object Skalar(string sql) => Program.Skalar(conn, sql);

		static object Pole(object o, string nazwa)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo fi = t.GetField(nazwa, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
				if (fi != null) return fi.GetValue(o);
			}
			throw new MissingMemberException(nazwa);
		}

		static void Ustaw(object o, string nazwa, object v)
		{
			o.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic).SetValue(o, v);
		}

		static object Wolaj(object o, string nazwa, params object[] arg)
		{
			return o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
				.First(x => x.Name == nazwa && x.GetParameters().Length == arg.Length).Invoke(o, arg);
		}

		long Koszyk(string kh, params string[] pozycje)
		{
			long id = Convert.ToInt64(Skalar("SELECT GEN_ID(ZAM_ID, 1) FROM RDB$DATABASE"));
			Sql("INSERT INTO ZAM (ZAM_ID, WAL_KOD, NR_ODB, DAT_UTW, KH_ODB, UZYTKOWNIK) VALUES (" + id + ", 'PLN', 'Test " + id + "', CURRENT_DATE, '" + kh + "', 'test')");
			for (int i = 0; i < pozycje.Length; i++)
			{
				string[] p = pozycje[i].Split('|'); // kod|nazwa|ILE|ILE_P
				Sql("INSERT INTO ZAM_POZ (ZAM_ID, LP, TOWKOD, INDEKS, NAZWA, JM, ILE, ILE_P, DET_NETTO, DET_BRUTTO, SP_NETTO, SP_BRUTTO, VAT_KOD) VALUES ("
					+ id + ", " + (i + 1) + ", '" + p[0].Replace("'", "''") + "', '" + p[0].Replace("'", "''") + "', '" + p[1] + "', 'szt', " + p[2] + ", " + p[3] + ", 62.5, 76.88, 50, 61.5, '23')");
			}
			return id;
		}

		/// <summary>Okno koszyka (OpenFrmKosz) z zaznaczonym koszykiem id; okna dialogowe obsługuje odpowiedz
		/// (okno, tekst komunikatu albo null), komunikaty trafiają do listy.</summary>
		void Okno(long id, Action<BasketForm> scenariusz, Action<Form> odpowiedz = null, string firKod = "T6F")
		{
			sellarex.sellarex cp = f.K.cp;
			BasketForm okno = new BasketForm(conn, ref cp, f.K.cLng, f.K.cdb);
			Exception blad = null;
			HashSet<Form> obsluzone = new HashSet<Form>();
			System.Windows.Forms.Timer zegar = new System.Windows.Forms.Timer { Interval = 100 };
			zegar.Tick += (s, e) =>
			{
				Form d = Application.OpenForms.Cast<Form>().LastOrDefault(x => x != okno && x.Visible && x.Modal && !obsluzone.Contains(x));
				if (d == null) return;
				obsluzone.Add(d);
				FieldInfo tekst = d.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
				if (tekst != null) { komunikaty.Add((string)tekst.GetValue(d)); d.DialogResult = DialogResult.OK; return; }
				if (odpowiedz != null) odpowiedz(d); else d.DialogResult = DialogResult.OK;
			};
			okno.Shown += (s, e) => okno.BeginInvoke((MethodInvoker)delegate
			{
				try
				{
					DataGrid g = (DataGrid)Pole(okno, "BasketGrid");
					DataView v = (DataView)Pole(okno, "BasketsView");
					int w = Enumerable.Range(0, v.Count).First(i => Convert.ToInt64(v[i]["ZAM_ID"]) == id);
					g.CurrentRowIndex = w;
					Wolaj(okno, "SelectRow", w);
					scenariusz(okno);
				}
				catch (Exception ex) { blad = ex; }
				finally { okno.Close(); }
			});
			zegar.Start();
			try { okno.OpenFrmKosz(null, "PLN", "B", "T61", firKod); }
			finally { zegar.Stop(); zegar.Dispose(); }
			if (blad != null) throw new Exception(blad.ToString());
		}

		/// <summary>Odbiornik SMTP na 127.0.0.1 (jedna wiadomość; AUTH LOGIN, gdy podano hasło).</summary>
		sealed class Smtp
		{
			public readonly int Port;
			public string Dane = "", Login, Haslo;
			readonly TcpListener l = new TcpListener(IPAddress.Loopback, 0);
			readonly Thread watek;
			public Smtp(bool auth)
			{
				l.Start();
				Port = ((IPEndPoint)l.LocalEndpoint).Port;
				watek = new Thread(() =>
				{
					using (TcpClient c = l.AcceptTcpClient())
					using (StreamReader r = new StreamReader(c.GetStream(), Encoding.ASCII))
					using (StreamWriter w = new StreamWriter(c.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
					{
						w.WriteLine("220 test");
						string s;
						while ((s = r.ReadLine()) != null)
						{
							string k = s.ToUpperInvariant();
							if (k.StartsWith("EHLO")) { w.WriteLine(auth ? "250-test" : "250 test"); if (auth) w.WriteLine("250 AUTH LOGIN"); }
							else if (k.StartsWith("AUTH LOGIN"))
							{
								w.WriteLine("334 VXNlcm5hbWU6"); Login = Encoding.UTF8.GetString(Convert.FromBase64String(r.ReadLine()));
								w.WriteLine("334 UGFzc3dvcmQ6"); Haslo = Encoding.UTF8.GetString(Convert.FromBase64String(r.ReadLine()));
								w.WriteLine("235 ok");
							}
							else if (k == "DATA")
							{
								w.WriteLine("354 dalej");
								while ((s = r.ReadLine()) != null && s != ".") Dane += s + "\n";
								w.WriteLine("250 ok");
							}
							else if (k == "QUIT") { w.WriteLine("221 bye"); break; }
							else w.WriteLine("250 ok");
						}
					}
					l.Stop();
				});
				watek.IsBackground = true;
				watek.Start();
			}
			public void Czekaj() { watek.Join(10000); }
			/// <summary>Treść HTML wiadomości (część text/html w base64).</summary>
			public string Html()
			{
				string[] l = Dane.Split('\n');
				int i = Array.FindIndex(l, x => x.ToLowerInvariant().StartsWith("content-type: text/html"));
				while (l[i].Length > 0) i++;
				StringBuilder b64 = new StringBuilder();
				for (i++; i < l.Length && l[i].Length > 0 && !l[i].StartsWith("--"); i++) b64.Append(l[i]);
				return Encoding.UTF8.GetString(Convert.FromBase64String(b64.ToString()));
			}
		}

		void Poczta(BasketForm okno, Smtp s, string autoryzacja, string uzytkownik, string haslo)
		{
			Ustaw(okno, "SmtpFromAddr", "zamowienia@test.example");
			Ustaw(okno, "SmtpFromLabel", "Test");
			Ustaw(okno, "SmtpServerAdr", "127.0.0.1:" + s.Port);
			Ustaw(okno, "SmtpAuthorize", autoryzacja);
			Ustaw(okno, "SmtpLoginUser", uzytkownik);
			Ustaw(okno, "SmtpLoginPass", haslo);
		}

		/// <summary>appSettings programu (EVLEVIAKatalog.exe.config: Path = katalog plików wysyłanych e-mailem) dla procesu
		/// testów: sekcja appSettings podana systemowi konfiguracji Mono, pozostałe sekcje bez zmian.</summary>
		sealed class Konfiguracja : System.Configuration.Internal.IInternalConfigSystem
		{
			public System.Configuration.Internal.IInternalConfigSystem Stara;
			public readonly NameValueCollection App = new NameValueCollection();
			public object GetSection(string n) { return n == "appSettings" ? App : Stara.GetSection(n); }
			public void RefreshConfig(string n) { Stara.RefreshConfig(n); }
			public bool SupportsUserConfig { get { return Stara.SupportsUserConfig; } }
		}

		static void Katalog(string d)
		{
			FieldInfo fi = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
			Konfiguracja k = fi.GetValue(null) as Konfiguracja;
			if (k == null)
			{
				k = new Konfiguracja { Stara = (System.Configuration.Internal.IInternalConfigSystem)fi.GetValue(null) };
				fi.SetValue(null, k);
			}
			k.App["Path"] = d;
		}

		static string Plik(long id, string ab) { return "Z" + id.ToString().PadLeft(6, '0') + ab; }

		[Fact]
		public void J28_EmailZPlikamiOdbcDataWyslaniaIDziennik()
		{
			long id = Koszyk("T61", "T6-001|Filtr|5|0", "T6-002|Klocki|2|3");
			Katalog(dir);
			Smtp s = new Smtp(false);
			Okno(id, okno =>
			{
				Poczta(okno, s, "0", "", "");
				Wolaj(okno, "OnSendMailClick", null, EventArgs.Empty);
			}, d => { ((TextBox[])Pole(d, "pola"))[3].Text = "Uwagi testowe"; d.DialogResult = DialogResult.OK; });
			s.Czekaj();
			Assert.Contains("Wiadomość została wysłana", komunikaty);
			Assert.Contains(Plik(id, "A.dbf"), s.Dane);
			Assert.Contains(Plik(id, "B.dbf"), s.Dane);
			Assert.Contains("<b>Uwagi</b><br>Uwagi testowe", s.Html());
			Assert.Contains("Zamówienie nr: <b> " + id, s.Html());
			Assert.NotEqual(DBNull.Value, Skalar("SELECT DAT_WYS FROM ZAM WHERE ZAM_ID = " + id));
			Assert.Equal(1, Convert.ToInt32(Skalar("SELECT COUNT(*) FROM ZAM_LOG WHERE ZAM_ID = " + id)));
		}

		[Fact]
		public void J28_HasloSmtpOdszyfrowaneStringCipher()
		{
			long id = Koszyk("T62", "T6-001|Filtr|1|0");
			Katalog(dir);
			Smtp s = new Smtp(true);
			object szyfr = Activator.CreateInstance(typeof(BasketForm).Assembly.GetType("Crypto.StringCipher"), true);
			string zaszyfrowane = (string)Wolaj(szyfr, "Encrypt", "tajne-haslo");
			Okno(id, okno =>
			{
				Poczta(okno, s, "1", "uzytkownik", zaszyfrowane);
				Wolaj(okno, "OnSendMailClick", null, EventArgs.Empty);
			});
			s.Czekaj();
			Assert.Equal("uzytkownik", s.Login);
			Assert.Equal("tajne-haslo", s.Haslo);
		}

		[Fact]
		public void J28_BezUzytkownikaPocztyOdmowa()
		{
			long id = Koszyk("T63", "T6-001|Filtr|1|0");
			Katalog(dir);
			Okno(id, okno =>
			{
				Poczta(okno, new Smtp(false), "1", "", "x");
				Assert.False((bool)Wolaj(okno, "SendOrderMail", "", "", "Zamówienie", ""));
			});
			Assert.Contains("Nie podano użytkownika poczty.", komunikaty);
		}

		[Fact]
		public void J29_SerwisDostawcyZWyboremFiliiIPotwierdzenie()
		{
			long id = Koszyk("T64", "10-001|Filtr oleju|4|0", "10-002|Klocki|5|0");
			Okno(id, okno => Wolaj(okno, "OnSendWebClick", null, EventArgs.Empty), d =>
			{
				if (d.Controls.Find("txtLogin", true).Length > 0)
				{
					d.Controls.Find("txtLogin", true)[0].Text = "jan";
					d.Controls.Find("txtHaslo", true)[0].Text = "tajne1";
					((Button)d.Controls.Find("btnOK", true)[0]).PerformClick();
					return;
				}
				ComboBox filia = (ComboBox)Pole(d, "filiaComboBox");
				filia.SelectedValue = "02";
				((Button)Pole(d, "okButton")).PerformClick();
			});
			string nr = Convert.ToString(Skalar("SELECT DOK_ZA FROM ZAM WHERE ZAM_ID = " + id));
			Assert.False(string.IsNullOrEmpty(nr));
			Assert.Contains("<FILIA>02</FILIA>", File.ReadAllText(f.Dane).Replace("&lt;", "<").Replace("&gt;", ">"));
			Assert.Equal(4, Convert.ToInt32(Skalar("SELECT ILOPOTW FROM ZAMPOT WHERE ZAM_ID = " + id + " AND TOWARID = '10-001'")));
			Assert.Equal(0, Convert.ToInt32(Skalar("SELECT ILOPOTW FROM ZAMPOT WHERE ZAM_ID = " + id + " AND TOWARID = '10-002'")));
			Assert.NotEqual(DBNull.Value, Skalar("SELECT DAT_WYS FROM ZAM WHERE ZAM_ID = " + id));
			Assert.NotEqual(DBNull.Value, Skalar("SELECT DAT_POTW FROM ZAM WHERE ZAM_ID = " + id));
		}

		[Fact]
		public void J29_AnulujWOknieFiliiNicNieWysyla()
		{
			long id = Koszyk("T65", "10-001|Filtr oleju|1|0");
			Okno(id, okno => Wolaj(okno, "OnSendWebClick", null, EventArgs.Empty), d =>
			{
				if (d.Controls.Find("txtLogin", true).Length > 0)
				{
					d.Controls.Find("txtLogin", true)[0].Text = "jan";
					d.Controls.Find("txtHaslo", true)[0].Text = "tajne1";
					((Button)d.Controls.Find("btnOK", true)[0]).PerformClick();
					return;
				}
				Assert.Equal("Anuluj", ((Button)Pole(d, "cancelButton")).Text);
				((Button)Pole(d, "cancelButton")).PerformClick();
			});
			Assert.Equal(DBNull.Value, Skalar("SELECT DOK_ZA FROM ZAM WHERE ZAM_ID = " + id));
			Assert.Equal(DBNull.Value, Skalar("SELECT DAT_WYS FROM ZAM WHERE ZAM_ID = " + id));
		}

		[Fact]
		public void J30_EksportOdbcTekstISchowek()
		{
			long id = Koszyk("T66", "T6-001|Filtr|5|0", "T6-002|Klocki|2|3");
			long pusty = Koszyk("T67");
			string a = "", b = "", t1 = "", t2 = "", schowek = "";
			Okno(id, okno =>
			{
				object[] arg = { id.ToString(), dir, "", "" };
				Assert.True((bool)okno.GetType().GetMethod("ExportOdbc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, arg));
				a = (string)arg[2]; b = (string)arg[3];
				arg = new object[] { id.ToString(), dir, "", "" };
				okno.GetType().GetMethod("ExportText", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, arg);
				t1 = (string)arg[2]; t2 = (string)arg[3];
				Assert.True((bool)Wolaj(okno, "ExportClipboard"));
				schowek = Clipboard.GetText();
			});
			using (OdbcConnection c = new OdbcConnection("Driver=SQLite3;Database=" + a))
			{
				c.Open();
				DataTable t = new DataTable();
				new OdbcDataAdapter("SELECT INDEKS, ILOSC, JM, CENA_BR, CENA_NT, WALUTA FROM " + Plik(id, "A"), c).Fill(t);
				Assert.Equal(2, t.Rows.Count);
				Assert.Equal("T6-001", t.Rows[0]["INDEKS"]);
				Assert.Equal(5, Convert.ToInt32(t.Rows[0]["ILOSC"]));
				Assert.Equal(61.5, Convert.ToDouble(t.Rows[0]["CENA_BR"]));
				Assert.Equal("PLN", t.Rows[0]["WALUTA"]);
			}
			Assert.Equal(Path.Combine(dir, Plik(id, "B.dbf")), b);
			string naglowek = "INDEKS;ILOSC;JM;CENA_BR;CENA_NT;WALUTA;VAT_KOD;NAZ";
			string l1 = string.Join(";", "T6-001", "5", "szt", 61.5.ToString(), 50d.ToString(), "PLN", "23", "Filtr");
			string l2 = string.Join(";", "T6-002", "2", "szt", 61.5.ToString(), 50d.ToString(), "PLN", "23", "Klocki");
			Assert.Equal(new[] { naglowek, l1, l2 }, File.ReadAllLines(t1));
			Assert.Equal(new[] { naglowek, string.Join(";", "T6-002", "3", "szt", 61.5.ToString(), 50d.ToString(), "PLN", "23", "Klocki") }, File.ReadAllLines(t2));
			Assert.Equal(naglowek + "\r\n" + l1 + "\r\n" + l2, schowek);
			Okno(pusty, okno => Assert.False((bool)Wolaj(okno, "ExportText", pusty.ToString(), dir, "", "")));
			Assert.Contains("Zamówienie nie ma pozycji", komunikaty);

			// indeks z apostrofem trafia do tabeli eksportu ODBC
			long apostrof = Koszyk("T69", "O'R-10|Pierścień|2|0");
			Okno(apostrof, okno =>
			{
				object[] arg = { apostrof.ToString(), dir, "", "" };
				okno.GetType().GetMethod("ExportOdbc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, arg);
				a = (string)arg[2];
			});
			using (OdbcConnection c = new OdbcConnection("Driver=SQLite3;Database=" + a))
			{
				c.Open();
				Assert.Equal("O'R-10", new OdbcCommand("SELECT INDEKS FROM " + Plik(apostrof, "A"), c).ExecuteScalar());
			}

			// anulowany wybór katalogu nie eksportuje do katalogu wybranego wcześniej
			string stary = Path.Combine(dir, "stary");
			Directory.CreateDirectory(stary);
			Okno(id, okno =>
			{
				((FolderBrowserDialog)Pole(okno, "FolderPicker")).SelectedPath = stary;
				Wolaj(okno, "ExportToFolder", "DBF");
			}, d => d.DialogResult = DialogResult.Cancel);
			Assert.Empty(Directory.GetFiles(stary));
		}

		[Fact]
		public void J31_StanyLokalneIZSerwisu()
		{
			long id = Koszyk("T68", "10-001|Filtr oleju|1|0");
			Sql("INSERT INTO STANY (TOWKOD, FIRKOD, ILOSC, DATA_AKT) VALUES ('10-001', 'T6F', 7, CURRENT_DATE)");
			object lokalny = null, serwis = null;
			Okno(id, okno =>
			{
				Wolaj(okno, "OnStockLocalClick", null, EventArgs.Empty);
				lokalny = ((DataView)Pole(okno, "ItemsView"))[0]["STAN"];
				f.K.cp.UserLogin(null);
			}, d => { d.Controls.Find("txtLogin", true)[0].Text = "jan"; d.Controls.Find("txtHaslo", true)[0].Text = "tajne1"; ((Button)d.Controls.Find("btnOK", true)[0]).PerformClick(); });
			Okno(id, okno =>
			{
				Wolaj(okno, "OnStockOnlineClick", null, EventArgs.Empty);
				serwis = ((DataView)Pole(okno, "ItemsView"))[0]["STAN"];
			}, null, "01");
			Assert.Equal(7m, Convert.ToDecimal(lokalny));
			Assert.Equal("12", serwis);
		}

		[Fact]
		public void J32_StanPozycjiZPotwierdzeniemDostawcy()
		{
			long id = Koszyk("T69", "T6-001|Filtr|5|0", "T6-002|Klocki|2|0");
			Sql("INSERT INTO ZAMPOT (ZAM_ID, DAT_POTW, TOWARID, ILOZAM, ILOPOTW, DATDOS, UWAGI) VALUES (" + id + ", CURRENT_DATE, 'T6-001', 5, 3, '2030-01-02', 'Częściowo dostępne')");
			DataTable stan = null;
			Okno(id, okno =>
			{
				ToolBar tb = (ToolBar)Pole(okno, "MainToolBar");
				Wolaj(okno, "OnToolBarButtonClick", tb, new ToolBarButtonClickEventArgs(tb.Buttons[5]));
			}, d => { stan = (DataTable)((DataGrid)Pole(d, "siatka")).DataSource; d.Close(); });
			Assert.Equal(2, stan.Rows.Count);
			Assert.Equal("3", stan.Rows[0]["ILOPOTW"]);
			Assert.Equal("Częściowo dostępne", stan.Rows[0]["UWAGI"]);
			Assert.Equal("brak potwierdzenia dostawcy", stan.Rows[1]["UWAGI"]);
		}

		[Fact]
		public void J33_WydrukFirmaZamowienieIPozycje()
		{
			long id = Koszyk("T6A", "T6-001|Filtr|5|0", "T6-002|Klocki|2|0");
			if (Convert.ToInt32(Skalar("SELECT COUNT(*) FROM FIR")) == 0)
				Sql("INSERT INTO FIR (KOD, NAZ) VALUES ('T6', 'Firma testowa')");
			DataSet dane = null;
			Okno(id, okno =>
			{
				ToolBar tb = (ToolBar)Pole(okno, "MainToolBar");
				Wolaj(okno, "OnToolBarButtonClick", tb, new ToolBarButtonClickEventArgs(tb.Buttons[7]));
			}, d => { dane = ((TabControl)Pole(d, "tabRaport")).TabPages.Cast<TabPage>().Skip(1)
				.Select(p => (DataTable)((DataGridView)p.Controls[0]).DataSource).Aggregate(new DataSet(), (s, t) => { s.Tables.Add(t.Copy()); return s; }); d.Close(); });
			Assert.Equal(1, dane.Tables["FIR"].Rows.Count);
			Assert.Equal(id, Convert.ToInt64(dane.Tables["ZAM"].Rows.Cast<DataRow>().Single()["ZAM_ID"]));
			Assert.Equal(new[] { "T6-001", "T6-002" }, dane.Tables["ZAM_POZ"].Rows.Cast<DataRow>().Select(r => r["INDEKS"].ToString()));
		}
	}
}
