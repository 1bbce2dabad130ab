using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FenleTor;
using FirebirdSql.Data.FirebirdClient;
using OrderReports;
using Xunit;

namespace EVLEVIAKatalog.Tests
{
	/// <summary>005 okno koszyka (BasketForm, "FrmKosz"): lista i filtr (J25), nowy/wybór/usunięcie (J26), pozycje,
	/// ilości i sumy (J27), kopia koszyków (J34), teksty i podpowiedzi kolumn (J35). Okno otwiera OpenFrmKosz, a okna
	/// dialogowe (nazwa koszyka, ilość, pytania i komunikaty) obsługuje kolejka odpowiedzi na zegarze okna.
	/// Baza wspólna z db/create.sh; koszyki testów mają kontrahenta 'T5xx'.</summary>
	public class BasketTests : IDisposable
	{
		private readonly FbConnection conn;
		private readonly string dir;
		private readonly Queue<Action<Form>> odpowiedzi = new Queue<Action<Form>>();
		private readonly List<string> komunikaty = new List<string>();

		public BasketTests()
		{
			conn = new FbConnection("User=SYSDBA;Password=masterkey;Database=" + Program.Baza + ";DataSource=localhost;Charset=WIN1250");
			conn.Open();
			dir = Path.Combine(Path.GetTempPath(), "evl_kosz_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(dir, "lng"));
			Czysc();
		}

		public void Dispose()
		{
			Czysc();
			conn.Close();
			try { Directory.Delete(dir, true); } catch { }
		}

		private void Czysc()
		{
			Sql("DELETE FROM ZAM WHERE KH_ODB STARTING WITH 'T5'");
		}

		private void Sql(params string[] sqls) => Program.Sql(conn, sqls);

		private object Skalar(string sql) => Program.Skalar(conn, sql);

		private static object Pole(object o, string nazwa)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(nazwa, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
				if (f != null) return f.GetValue(o);
				PropertyInfo p = t.GetProperty(nazwa, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
				if (p != null) return p.GetValue(o, null);
			}
			throw new MissingMemberException(nazwa);
		}

		private static object Wolaj(object o, string nazwa, params object[] arg)
		{
			MethodInfo m = o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
				.First(x => x.Name == nazwa && x.GetParameters().Length == arg.Length);
			return m.Invoke(o, arg);
		}

		private static void Przycisk(BasketForm f, int nr)
		{
			ToolBar tb = (ToolBar)Pole(f, "MainToolBar");
			Wolaj(f, "OnToolBarButtonClick", tb, new ToolBarButtonClickEventArgs(tb.Buttons[nr]));
		}

		// Okno koszyka otwarte przez OpenFrmKosz (waluta PLN, ceny brutto "B", kontrahent T51); scenariusz biegnie w oknie.
		private void Okno(Action<BasketForm> scenariusz, clsLngForm lng = null)
		{
			sellarex.sellarex cp = null;
			prisanex.cendb db = new prisanex.cendb(null, conn);
			BasketForm f = new BasketForm(conn, ref cp, lng ?? new clsLngForm(Lng.Polish, dir), db);
			Exception blad = null;
			Timer zegar = new Timer();
			zegar.Interval = 50;
			zegar.Tick += (s, e) =>
			{
				Form okno = Application.OpenForms.Cast<Form>().LastOrDefault(x => x != f && x.Visible && x.Modal);
				if (okno == null) return;
				FieldInfo tekst = okno.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
				if (tekst != null && okno.Tag == null) komunikaty.Add((string)tekst.GetValue(okno));
				okno.Tag = "";
				try { if (odpowiedzi.Count > 0) odpowiedzi.Dequeue()(okno); else okno.Close(); }
				catch (Exception ex) { blad = ex; okno.Close(); }
			};
			f.Shown += (s, e) => f.BeginInvoke((MethodInvoker)delegate
			{
				try { scenariusz(f); }
				catch (Exception ex) { blad = ex; }
				finally { f.Close(); }
			});
			zegar.Start();
			try { f.OpenFrmKosz(null, "PLN", "B", "T51"); }
			finally { zegar.Stop(); zegar.Dispose(); }
			if (blad != null) throw new Exception(blad.ToString());
		}

		private static Action<Form> Odpowiedz(DialogResult r) { return okno => okno.DialogResult = r; }

		private static Action<Form> Ilosc(string ile)
		{
			return okno =>
			{
				((TextBox)Pole(okno, "quantityTextBox")).Text = ile;
				((TextBox)Pole(okno, "packageTextBox")).Text = "0";
				((Button)Pole(okno, "okButton")).PerformClick();
			};
		}

		private static Action<Form> Nazwa(string nazwa)
		{
			return okno => { ((TextBox)Pole(okno, "inputTextBox")).Text = nazwa; okno.DialogResult = DialogResult.OK; };
		}

		private long NowyKoszyk(string nazwa)
		{
			long id = Convert.ToInt64(Skalar("SELECT GEN_ID(ZAM_ID, 1) FROM RDB$DATABASE"));
			Sql("INSERT INTO ZAM (ZAM_ID, WAL_KOD, NR_ODB, DAT_UTW, KH_ODB) VALUES (" + id + ", 'PLN', '" + nazwa + "', CURRENT_DATE, 'T51')");
			return id;
		}

		private static int Wiersz(DataView v, string kolumna, object wartosc)
		{
			for (int i = 0; i < v.Count; i++)
				if (Equals(v[i][kolumna], wartosc)) return i;
			return -1;
		}

		// J26 + J25: dwa nowe koszyki (pierwszy z domyślną nazwą-datą), filtr wysłane/niewysłane, wybór niewysłanego
		// oddaje go wywołującemu (pCurrKosz), wysłany jest odrzucany.
		[Fact]
		public void NoweKoszykiFiltrIWybor()
		{
			long wybrany = 0;
			Okno(f =>
			{
				odpowiedzi.Enqueue(Odpowiedz(DialogResult.OK));
				Przycisk(f, 0);
				odpowiedzi.Enqueue(Nazwa("Drugi koszyk"));
				Przycisk(f, 0);
				long drugi = f.pCurrKosz;
				Assert.Equal("Drugi koszyk", Skalar("SELECT NR_ODB FROM ZAM WHERE ZAM_ID = " + drugi));
				Assert.Equal(2, Convert.ToInt32(Skalar("SELECT COUNT(*) FROM ZAM WHERE KH_ODB = 'T51' AND WAL_KOD = 'PLN'")));
				Assert.Equal(DateTime.Today.ToString("yyyyMMdd"), Skalar("SELECT NR_ODB FROM ZAM WHERE KH_ODB = 'T51' AND ZAM_ID <> " + drugi));
				long pierwszy = Convert.ToInt64(Skalar("SELECT ZAM_ID FROM ZAM WHERE KH_ODB = 'T51' AND ZAM_ID <> " + drugi));

				Sql("INSERT INTO ZAM_LOG (ZAM_ID, DATA) VALUES (" + drugi + ", CURRENT_DATE)");
				((CheckBox)Pole(f, "UnsentCheckBox")).Checked = false;
				DataView lista = (DataView)Pole(f, "BasketsView");
				Assert.NotEqual(-1, Wiersz(lista, "ZAM_ID", (int)drugi));
				Assert.Equal(-1, Wiersz(lista, "ZAM_ID", (int)pierwszy));
				((CheckBox)Pole(f, "UnsentCheckBox")).Checked = true;
				((CheckBox)Pole(f, "SentCheckBox")).Checked = false;
				lista = (DataView)Pole(f, "BasketsView");
				Assert.Equal(-1, Wiersz(lista, "ZAM_ID", (int)drugi));
				Assert.NotEqual(-1, Wiersz(lista, "ZAM_ID", (int)pierwszy));

				((CheckBox)Pole(f, "SentCheckBox")).Checked = true;
				lista = (DataView)Pole(f, "BasketsView");
				f.pCurrKosz = 0;
				f.BasketGrid.CurrentRowIndex = lista.Find(drugi);
				odpowiedzi.Enqueue(Odpowiedz(DialogResult.OK));
				Przycisk(f, 1);
				Assert.Equal(0L, f.pCurrKosz);
				Assert.Contains("wysłane", komunikaty.Last());
				f.BasketGrid.CurrentRowIndex = lista.Find(pierwszy);
				Przycisk(f, 1);
				wybrany = f.pCurrKosz;
				Assert.Equal(pierwszy, wybrany);
				Assert.Equal(DialogResult.OK, f.DialogResult);
			});
			Assert.NotEqual(0L, wybrany);
		}

		// J26: usunięcie koszyka (pytanie, odpowiedź Tak) usuwa go z pozycjami z bazy.
		[Fact]
		public void UsuniecieKoszykaZPozycjami()
		{
			long id = NowyKoszyk("Do usunięcia");
			Okno(f =>
			{
				f.pCurrKosz = id;
				f.AddPoz("T1", 1, 0, "IND1", "Towar 1", 10, 8, 20, 16, "szt", false, "PLN", "23", 0, 0);
				DataView lista = (DataView)Pole(f, "BasketsView");
				Wolaj(f, "RefreshAll");
				lista = (DataView)Pole(f, "BasketsView");
				f.BasketGrid.CurrentRowIndex = lista.Find(id);
				odpowiedzi.Enqueue(Odpowiedz(DialogResult.Yes));
				Przycisk(f, 2);
			});
			Assert.Equal(0, Convert.ToInt32(Skalar("SELECT COUNT(*) FROM ZAM WHERE ZAM_ID = " + id)));
			Assert.Equal(0, Convert.ToInt32(Skalar("SELECT COUNT(*) FROM ZAM_POZ WHERE ZAM_ID = " + id)));
		}

		// J27: trzy pozycje (jedna dwa razy -> pytanie o duplikat i nowa ilość), zmiana ilości, usunięcie pozycji, sumy;
		// kody towarów ze wspólnym przedrostkiem zapisane w całości.
		// T1: 3 szt. x 12,30 brutto (det. 24,60); T2: 1 + 3 op. x 5,00 (det. 6,00); T3: 2 x 1,50 (det. 2,00).
		[Fact]
		public void PozycjeIlosciISumy()
		{
			long id = NowyKoszyk("Pozycje");
			Okno(f =>
			{
				f.pCurrKosz = id;
				f.AddPoz("TKOD-0001", 2, 0, "IND1", "Towar 1", 12.3, 10, 24.6, 20, "szt", true, "PLN", "23", 0, 0);
				f.AddPoz("TKOD-0002", 1, 3, "IND2", "Towar 2", 5, 4, 6, 5, "szt", true, "PLN", "23", 0, 0);
				f.AddPoz("TKOD-0003", 2, 0, "IND3", "Towar 3", 1.5, 1.2, 2, 1.6, "szt", true, "PLN", "8", 0, 0);
				odpowiedzi.Enqueue(Odpowiedz(DialogResult.Yes));
				f.AddPoz("TKOD-0001", 3, 0, "IND1", "Towar 1", 12.3, 10, 24.6, 20, "szt", true, "PLN", "23", 0, 0);
				Assert.Contains("IND1", komunikaty.Last());
				Assert.Equal(3, Convert.ToInt32(Skalar("SELECT COUNT(*) FROM ZAM_POZ WHERE ZAM_ID = " + id)));
				Assert.Equal(3, Convert.ToInt32(Skalar("SELECT ILE FROM ZAM_POZ WHERE ZAM_ID = " + id + " AND TOWKOD = 'TKOD-0001'")));

				int ile = 0; double det = 0, sp = 0;
				f.GetKoszWart(id, "B", "PLN", ref ile, ref det, ref sp);
				Assert.Equal(3, ile);
				Assert.Equal(3 * 12.3 + 4 * 5 + 2 * 1.5, sp, 6);
				Assert.Equal(3 * 24.6 + 4 * 6 + 2 * 2, det, 6);

				Wolaj(f, "RefreshAll");
				DataView lista = (DataView)Pole(f, "BasketsView");
				f.BasketGrid.CurrentRowIndex = lista.Find(id);
				DataGrid poz = (DataGrid)Pole(f, "ItemsGrid");
				DataView pozycje = (DataView)Pole(f, "ItemsView");
				poz.CurrentRowIndex = Wiersz(pozycje, "TOWKOD", "TKOD-0002");
				Wolaj(f, "OnDeleteItemClick", null, EventArgs.Empty);
				Assert.Equal(0, Convert.ToInt32(Skalar("SELECT COUNT(*) FROM ZAM_POZ WHERE ZAM_ID = " + id + " AND TOWKOD = 'TKOD-0002'")));

				poz.CurrentRowIndex = Wiersz(pozycje, "TOWKOD", "TKOD-0003");
				odpowiedzi.Enqueue(Ilosc("6"));
				Wolaj(f, "OnEditItemClick", null, EventArgs.Empty);
				Assert.Equal(6, Convert.ToInt32(Skalar("SELECT ILE FROM ZAM_POZ WHERE ZAM_ID = " + id + " AND TOWKOD = 'TKOD-0003'")));
				f.GetKoszWart(id, "B", "PLN", ref ile, ref det, ref sp);
				Assert.Equal(2, ile);
				Assert.Equal(3 * 12.3 + 6 * 1.5, sp, 6);
				Assert.Equal(3 * 24.6 + 6 * 2, det, 6);
			});
		}

		// J27: ilość podana w oknie: poniżej minimum -> komunikat, nie wielokrotność -> komunikat i propozycja, potem zapis.
		[Fact]
		public void IloscMinimalnaIKrotnosc()
		{
			long id = NowyKoszyk("Ilości");
			Okno(f =>
			{
				f.pCurrKosz = id;
				odpowiedzi.Enqueue(Ilosc("3"));
				odpowiedzi.Enqueue(Odpowiedz(DialogResult.OK));
				odpowiedzi.Enqueue(Odpowiedz(DialogResult.OK));
				odpowiedzi.Enqueue(Ilosc("12"));
				odpowiedzi.Enqueue(Odpowiedz(DialogResult.OK));
				odpowiedzi.Enqueue(Ilosc("15"));
				f.AddPoz("T9", 0, 0, "IND9", "Towar 9", 2, 1.6, 3, 2.4, "szt", true, "PLN", "23", 5, 5);
			});
			Assert.Contains(komunikaty, k => k.Contains("3") && k.Contains("minimalnej") && k.Contains("5"));
			Assert.Contains(komunikaty, k => k.Contains("3") && k.Contains("wielokrotnością") && k.Contains("5"));
			Assert.Contains(komunikaty, k => k.Contains("12") && k.Contains("wielokrotnością") && k.Contains("5"));
			Assert.Equal(15, Convert.ToInt32(Skalar("SELECT ILE FROM ZAM_POZ WHERE ZAM_ID = " + id + " AND TOWKOD = 'T9'")));
		}

		// J34: kopia koszyków do pliku XML i odtworzenie do pustych tabel.
		[Fact]
		public void KopiaIOdtworzenieKoszykow()
		{
			long id = NowyKoszyk("Kopia");
			string plik = Path.Combine(dir, "kosz.xml");
			Okno(f =>
			{
				f.pCurrKosz = id;
				f.AddPoz("T1", 2, 1, "IND1", "Towar 1", 12.3, 10, 24.6, 20, "szt", false, "PLN", "23", 0, 0);
				Sql("INSERT INTO ZAM_LOG (ZAM_ID, DATA, NR_DOST) VALUES (" + id + ", CURRENT_DATE, 'D1')");
				Assert.True(f.CennikKoszBackupWrite(plik));
				Sql("DELETE FROM ZAM_LOG", "DELETE FROM ZAMPOT", "DELETE FROM ZAM_POZ", "DELETE FROM ZAM");
				Assert.True(f.CennikKoszBackupRead(plik));
			});
			Assert.Equal("Kopia", Skalar("SELECT NR_ODB FROM ZAM WHERE ZAM_ID = " + id));
			Assert.Equal(1, Convert.ToInt32(Skalar("SELECT ILE_P FROM ZAM_POZ WHERE ZAM_ID = " + id + " AND TOWKOD = 'T1'")));
			Assert.Equal("D1", Skalar("SELECT NR_DOST FROM ZAM_LOG WHERE ZAM_ID = " + id));
		}

		// J34 + J26: kopia z numerami powyżej generatora (nowa baza), po odtworzeniu nowy koszyk dostaje wolny numer.
		[Fact]
		public void NowyKoszykPoOdtworzeniuKopiiDoNowejBazy()
		{
			long id = NowyKoszyk("Kopia");
			string plik = Path.Combine(dir, "kosz.xml");
			Okno(f =>
			{
				Assert.True(f.CennikKoszBackupWrite(plik));
				Sql("DELETE FROM ZAM_LOG", "DELETE FROM ZAMPOT", "DELETE FROM ZAM_POZ", "DELETE FROM ZAM", "SET GENERATOR ZAM_ID TO " + (id - 1));
				Assert.True(f.CennikKoszBackupRead(plik));
				odpowiedzi.Enqueue(Nazwa("Kosz M3"));
				Przycisk(f, 0);
				Assert.True(f.pCurrKosz > id);
			});
			Assert.Equal(2, Convert.ToInt32(Skalar("SELECT COUNT(*) FROM ZAM WHERE NR_ODB IN ('Kopia', 'Kosz M3')")));
		}

		// J35: teksty okna z pliku języka i podpowiedź z nagłówkiem kolumny po kliknięciu nagłówka.
		[Fact]
		public void TekstyOknaIPodpowiedziKolumn()
		{
			File.WriteAllLines(Path.Combine(dir, "lng", "English.lng"), new[] { "FrmKosz=Orders", "FrmKosztbbNowyKz=New",
				"FrmKoszdgKosz2=Currency", "[Podpowiedzi]", "FrmKosztbbNowyKz=Add a new order" });
			long id = NowyKoszyk("Teksty");
			Okno(f =>
			{
				f.pCurrKosz = id;
				f.AddPoz("T1", 1, 0, "IND1", "Towar 1", 10, 8, 20, 16, "szt", false, "PLN", "23", 0, 0);
				Wolaj(f, "RefreshAll");
				f.UstLng();
				Assert.Equal("Orders", f.Text);
				ToolBar tb = (ToolBar)Pole(f, "MainToolBar");
				Assert.Equal("New", tb.Buttons[0].Text);
				Assert.Equal("Add a new order", tb.Buttons[0].ToolTipText);
				Assert.Equal("Usuń", tb.Buttons[2].Text);
				// kliknięcie nagłówka idzie przez DataGrid.OnMouseDown (sortowanie) do podpowiedzi okna
				MethodInfo mysz = typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
				DataGrid g = f.BasketGrid;
				System.Drawing.Rectangle r = g.GetCellBounds(0, 2);
				mysz.Invoke(g, new object[] { new MouseEventArgs(MouseButtons.Left, 1, r.X + 3, r.Y - 5, 0) });
				ToolTip tip = (ToolTip)Pole(f, "HintTip");
				Assert.Equal("Currency", tip.GetToolTip(g));
				DataGrid poz = (DataGrid)Pole(f, "ItemsGrid");
				r = poz.GetCellBounds(0, 3);
				mysz.Invoke(poz, new object[] { new MouseEventArgs(MouseButtons.Left, 1, r.X + 3, r.Y - 5, 0) });
				Assert.Equal("Kod", tip.GetToolTip(poz));
			}, new clsLngForm(Lng.English, dir));
		}
	}
}
