using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FenleTor;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

namespace EVLEVIAKatalog.Tests
{
	/// <summary>
	/// Cennik (prisanex.cendb) tak, jak łączy go okno główne: new cendb(okno, conn), Init(język), lista
	/// z cenami przez sellarex.GetCenRow, filtry, dane zaznaczonego towaru, listy, kopia cennika.
	/// Baza wspólna z db/create.sh; wiersze testu mają kody PX* (firma PXF, cenniki PX1/PX2).
	/// </summary>
	public class PrisanexTests : IDisposable
	{
		private readonly FbConnection conn;
		private readonly string dir;
		private readonly Control okno = new Control();

		public PrisanexTests()
		{
			conn = new FbConnection("User=SYSDBA;Password=masterkey;Database=" + Program.Baza + ";DataSource=localhost;Charset=WIN1250");
			conn.Open();
			dir = Path.Combine(Path.GetTempPath(), "evl_px_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			File.WriteAllLines(Path.Combine(dir, "Katalog.conf"), new[] { "MNOZNIK_CD=1", "MNOZNIK_CSP=1" });
			Czysc();
			Sql("INSERT INTO CEN_CENNIK (ID, KOD, NAZWA, WAL_KOD, REN_KOD) VALUES ('PX1', 'PXDETAL_POL', 'Detal', 'PLN', 'R1')",
				"INSERT INTO CEN_CENNIK (ID, KOD, NAZWA, WAL_KOD, REN_KOD) VALUES ('PX2', 'PXEXPORT_ENG', 'Export', 'PLN', 'R2')",
				"INSERT INTO GRUPA VALUES (99001, 'PXFILTRY', 'Filtry', NULL, 'woj', 'PXF')",
				"INSERT INTO GRUPA VALUES (99002, 'PXFOLEJU', 'Filtry oleju', 99001, 'kli', 'PXF')",
				"INSERT INTO GRUPA VALUES (99003, 'PXHAMULCE', 'Hamulce', NULL, 'woj', 'PXF')",
				"INSERT INTO PRODUCENT VALUES (99001, 'PXBosch', 'Niemcy')",
				"INSERT INTO PRODUCENT VALUES (99002, 'PXFiltron', 'Polska')",
				"INSERT INTO TOWAR (ID, KODTOW, NAZWA, OPIS, JM, MARKA, ID_GRUPY, ID_PRODUCENTA, NR_KATALOGOWY, VAT) VALUES (99001, 'PXF001', 'Filtr oleju OP1', 'do silnika', 'szt', 'PXFIAT', 99002, 99002, 'OP520', 23)",
				"INSERT INTO TOWAR (ID, KODTOW, NAZWA, OPIS, JM, MARKA, ID_GRUPY, ID_PRODUCENTA, NR_KATALOGOWY, VAT) VALUES (99002, 'PXF002', 'Filtr oleju Bosch', 'zamiennik', 'szt', 'PXOPEL', 99002, 99001, 'P3270', 23)",
				"INSERT INTO TOWAR (ID, KODTOW, NAZWA, OPIS, JM, MARKA, ID_GRUPY, ID_PRODUCENTA, NR_KATALOGOWY, VAT) VALUES (99003, 'PXH001', 'Klocki hamulcowe', 'przód', 'kpl', 'PXFIAT', 99003, 99001, 'BP100', 8)",
				"INSERT INTO CEN (ID, TOWAR, NUMER, CENA, PRG_MIN, PRG_MAX) VALUES (99001, 99001, 'PX1', 20, 1, 100)",
				"INSERT INTO CEN (ID, TOWAR, NUMER, CENA, PRG_MIN, PRG_MAX) VALUES (99002, 99002, 'PX1', 30, 1, 100)",
				"INSERT INTO CEN (ID, TOWAR, NUMER, CENA, PRG_MIN, PRG_MAX) VALUES (99003, 99003, 'PX1', 100, 1, 100)",
				"INSERT INTO CEN (ID, TOWAR, NUMER, CENA, PRG_MIN, PRG_MAX) VALUES (99004, 99001, 'PX2', 5, 1, 100)",
				"INSERT INTO CENNIK VALUES (99001, 'PXF', 99001, 'PXKA1', 'AKT', 'PXMAG1', 19, 'IND1', 30, 10)",
				"INSERT INTO CENNIK VALUES (99002, 'PXF', 99002, 'PXKA2', 'AKT', 'PXMAG1', 28, 'IND1', 30, 10)",
				"INSERT INTO CENNIK VALUES (99003, 'PXF', 99003, 'PXKA3', 'WYC', 'PXMAG2', 110, 'IND2', 25, 20)",
				"INSERT INTO ZAMIENNIK VALUES (99001, 99002)",
				"INSERT INTO INNE_NR VALUES (99001, 'OP520', 'Filtron')",
				"INSERT INTO INNE_NR VALUES (99001, 'W712', 'Mann')",
				"INSERT INTO KATALOG_ART VALUES (99001, 'PXKA1', 'Filtr OP1', 10, 1)",
				"INSERT INTO KATALOG_ART VALUES (99001, 'PXKA2', 'Filtr P32', 10, 1)",
				"INSERT INTO ZASTOS VALUES (99001, 'PXFIAT', 'Fiat', NULL, NULL, NULL)",
				"INSERT INTO ZASTOS VALUES (99001, 'PXFIAT-PUNTO', 'Punto', 'PXFIAT', 1999, 2010)",
				"INSERT INTO ZASTOS VALUES (99001, 'PXOPEL', 'Opel', NULL, NULL, NULL)",
				"INSERT INTO CENNIK_KONTRAH VALUES ('PXK1', 'Auto-Serwis', 'PX1', 5)",
				"INSERT INTO CENNIK_WALUTY VALUES ('PXE', 'Euro test', 4.3)");
		}

		public void Dispose()
		{
			Czysc();
			conn.Close();
			try { Directory.Delete(dir, true); } catch { }
		}

		private void Sql(params string[] sqls) => Program.Sql(conn, sqls);

		private object Skalar(string sql) => Program.Skalar(conn, sql);

		private void Czysc()
		{
			Sql("DELETE FROM CEN_CENNIK WHERE ID STARTING WITH 'PX'", "DELETE FROM GRUPA WHERE ID BETWEEN 99000 AND 99999",
				"DELETE FROM PRODUCENT WHERE ID BETWEEN 99000 AND 99999", "DELETE FROM TOWAR WHERE ID BETWEEN 99000 AND 99999",
				"DELETE FROM CEN WHERE ID BETWEEN 99000 AND 99999", "DELETE FROM CENNIK WHERE CN_FIRKOD = 'PXF'",
				"DELETE FROM ZAMIENNIK WHERE TOWAR BETWEEN 99000 AND 99999", "DELETE FROM INNE_NR WHERE TOWAR BETWEEN 99000 AND 99999",
				"DELETE FROM KATALOG_ART WHERE TOWAR BETWEEN 99000 AND 99999", "DELETE FROM ZASTOS WHERE TOWAR BETWEEN 99000 AND 99999",
				"DELETE FROM CENNIK_KONTRAH WHERE KOD STARTING WITH 'PX'", "DELETE FROM CENNIK_WALUTY WHERE WAL_KOD = 'PXE'",
				"DELETE FROM CENNIK_BRUT WHERE TOWKOD STARTING WITH 'PX'", "DELETE FROM CENNIK_INSTRUKCJA WHERE ID BETWEEN 99000 AND 99999",
				"DELETE FROM CENNIK_PRZEWAL WHERE WAL_KOD = 'PXE'");
		}

		private prisanex.cendb Cennik(int jezyk = 0)
		{
			prisanex.cendb c = new prisanex.cendb(okno, conn);
			c.Init(jezyk);
			return c;
		}

		private static string[] Kody(DataView v, string kolumna)
		{
			return v.Cast<DataRowView>().Select(r => Convert.ToString(r[kolumna])).ToArray();
		}

		[Fact]
		public void J3_ListaCennikaZCenami()
		{
			using (Okienka o = new Okienka())
			{
				prisanex.cendb c = Cennik();
				sellarex.sellarex cp = new sellarex.sellarex(conn, new clsLngForm(Lng.Polish, dir), "EVLEVIAKatalog", dir);
				DataView v = c.CennikListaGetReader(-1, "PXF", cp);
				Assert.Equal(new[] { "PXF001", "PXF002", "PXH001" }, Kody(v, "INDEKS"));
				Assert.Equal(20f, (float)v[0]["CENANETTO"]);
				Assert.Equal(24.6f, (float)v[0]["CENABRUTTO"], 2);
				Assert.Equal(108f, (float)v[2]["CENABRUTTO"], 2);
				Assert.Same(v, c.GetView());
				DataView lista = c.CennikListaGet(2, "PXF");
				Assert.Equal(new[] { "PXF001", "PXF002" }, Kody(lista, "INDEKS"));
				Assert.Equal("FULLPRICE ASC", lista.Sort);
				Assert.Same(lista, c.CennikListaShow());
				Assert.Same(lista, c.CennikListaGetTable());
				Assert.Empty(o.Teksty);
			}
		}

		[Fact]
		public void J3_StronicowanieBezGubieniaWierszy()
		{
			for (int i = 0; i < 250; i++)
				Sql(string.Format("INSERT INTO TOWAR (ID, KODTOW, NAZWA, VAT, JM, ILOSC_OPAK) VALUES ({0}, 'PXS{1:000}', 'Strona {1}', 23, 'szt', '10')", 99100 + i, i),
					string.Format("INSERT INTO CENNIK (CN_ID, CN_FIRKOD, CN_TOWID, CN_INDIWGR) VALUES ({0}, 'PXF', {0}, 'GC1')", 99100 + i));
			prisanex.cendb c = Cennik();
			c.pKodNr = "PXS";
			DataView v = c.CennikListaGetReader(-1, "PXF", null);
			Assert.Equal(200, v.Count);
			Assert.Equal("PXS199", v[199]["INDEKS"]);
			c.CennikListaGetReaderNext(null);
			v = c.GetView();
			Assert.Equal(50, v.Count);
			Assert.Equal("PXS200", v[0]["INDEKS"]);
			Assert.Equal("PXS200", v[0]["SYMBOL"]);
			// strona 2 wypełnia kolumny siatki jak strona 1: J.m., Firma, Grupa cenowa, Opak.
			Assert.Equal(new object[] { "szt", "PXF", "GC1", "10" }, new[] { v[0]["JEDNOSTKA"], v[0]["FIRMA"], v[0]["GRUPACENNOWA"], v[0]["ILOSC_OPAK"] });
			c.CennikListaGetReaderNext(null);
			Assert.Equal(0, c.GetView().Count);
			int ile = 0;
			Assert.NotNull(c.CennikListaRead(ref ile, "PXF"));
			Assert.Equal(250, ile);
			// okno główne: wiersz dalej, niż ma następna strona, potem "Dalej >>": zaznaczony jest wiersz nowej strony
			katsam.katalog k = Program.Start("FIRMA=PXF");
			try {
				k.Show();
				k.cdb.pKodNr = "PXS";
				k.Menu.MenuItems.Cast<MenuItem>().SelectMany(m => m.MenuItems.Cast<MenuItem>()).First(m => m.Text == "Odśwież cennik").PerformClick();
				BindingFlags bf = BindingFlags.NonPublic | BindingFlags.Instance;
				DataGrid g = (DataGrid)typeof(katsam.katalog).GetField("grid", bf).GetValue(k);
				Button dalej = ((Control)typeof(katsam.katalog).GetField("panelFiltr", bf).GetValue(k)).Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().First(b => b.Text == "Dalej >>");
				k.BindingContext[g.DataSource].Position = 150;
				dalej.PerformClick();
				Assert.Equal("PXS200", k.Wybrany("INDEKS"));
				dalej.PerformClick();
				Assert.Equal(-1, k.BindingContext[g.DataSource].Position);
			} finally {
				k.Dispose();
			}
		}

		[Fact]
		public void J4_ListyFiltrow()
		{
			using (Okienka o = new Okienka())
			{
				prisanex.cendb c = Cennik();
				c.CennikListaGet(-1, "PXF");
				Assert.Equal(new[] { "PXFIAT", "PXOPEL" }, Kody(c.CennikMarkaGet("PX"), "LP"));
				Assert.Equal(new[] { "PXOPEL" }, Kody(c.CennikMarkaGet("PXO"), "LP"));
				Assert.Contains("PXFILTRY", Kody(c.CennikGrupaGet(""), "LP"));
				Assert.Equal(new[] { "PXFOLEJU" }, Kody(c.CennikGrupaGet("PXFILTRY"), "LP"));
				Assert.Contains("PXBosch", Kody(c.CennikProducentGet(), "NAZWA"));
				Assert.Equal(new[] { "", "AKT", "WYC" }, Kody(c.CennikStatusGet(), "J"));
				Assert.Equal(new[] { "", "PXKA1", "PXKA2", "PXKA3" }, Kody(c.CennikAsortymentGet(), "J"));
				Assert.Contains("PXMAG2", Kody(c.CennikStanyLokalizacjeGet(), "J"));
				Assert.Empty(o.Teksty);
			}
		}

		[Fact]
		public void J4_FiltryZawezajaListe()
		{
			prisanex.cendb c = Cennik();
			Func<string[]> lista = () => Kody(c.CennikListaGet(-1, "PXF"), "INDEKS").OrderBy(k => k).ToArray();
			c.CennikTowMarkaSet("PXFIAT");
			Assert.Equal(new[] { "PXF001", "PXH001" }, lista());
			c.CennikTowMarkaSet("");
			c.CennikTowGrupaSet("PXFILTRY");
			Assert.Equal(new[] { "PXF001", "PXF002" }, lista());
			c.CennikTowGrupaSet(99001, 1);
			Assert.Equal(new[] { "PXF001", "PXF002" }, lista());
			c.CennikTowGrupaSet(99001, 0);
			Assert.Empty(lista());
			c.CennikTowGrupaSet("");
			c.CennikTowProducentSet("PXBosch");
			Assert.Equal(new[] { "PXF002", "PXH001" }, lista());
			c.CennikTowProducentSet("");
			c.pKodNazwa = "HAMUL";
			Assert.Equal(new[] { "PXH001" }, lista());
			c.pKodNazwa = "";
			c.pKodStatus = "AKT";
			c.pKodNrKatalogowy = "OP5";
			Assert.Equal(new[] { "PXF001" }, lista());
			c.pKodStatus = "";
			c.pKodNrKatalogowy = "";
			c.pKodOpis = "zamien";
			c.pKodAsort = "PXKA2";
			Assert.Equal(new[] { "PXF002" }, lista());
			c.pKodAsort = "PXKA1";
			Assert.Empty(lista());
		}

		[Fact]
		public void J5_ZamiennikiIInneNumery()
		{
			using (Okienka o = new Okienka())
			{
				prisanex.cendb c = Cennik();
				DataView z = c.CennikZamiennikiGet("PXF001", "PXF");
				Assert.Equal(new[] { "PXF002" }, Kody(z, "LPZAM"));
				Assert.Equal(28m, z[0]["CENA"]);
				Assert.Same(z, c.CennikZamiennikiGetTable());
				Assert.Equal(new[] { "OP520", "W712" }, Kody(c.CennikInneNrGet("PXF001", ""), "NR").OrderBy(k => k).ToArray());
				Assert.Equal(new[] { "W712" }, Kody(c.CennikInneNrGet("PXF001", "OP520"), "NR"));
				Assert.Equal(0, c.CennikZamiennikiGet("PXBRAK", "PXF").Count);
				Assert.Equal(0, c.CennikInneNrGet("PXBRAK", "").Count);
				Assert.Empty(o.Teksty);
			}
		}

		[Fact]
		public void J6_InformacjaOCenachIArtykulyKatalogu()
		{
			using (Okienka o = new Okienka())
			{
				prisanex.cendb c = Cennik();
				c.CennikListaGet(-1, "PXF");
				DataView info = c.CennikInfoGet("PXF001");
				Assert.Equal(new[] { "PXDETAL_POL", "PXEXPORT_ENG" }, Kody(info, "MAGKOD").OrderBy(k => k).ToArray());
				Assert.Equal(0, c.CennikInfoGet("PXBRAK").Count);
				DataView art = c.CennikArtFromKatalog("PXF001");
				Assert.Equal(new[] { "PXKA1", "PXKA2" }, Kody(art, "KA_KOD").OrderBy(k => k).ToArray());
				Assert.Same(art, c.CennikKatalogArtSkladGetTable());
				DataView ceny = c.CennikKatalogArtGet(art, "PXF");
				Assert.Equal(new[] { "19", "28" }, Kody(ceny, "CN_WARTIND").Select(k => decimal.Parse(k).ToString("0")).OrderBy(k => k).ToArray());
				Assert.Same(ceny, c.CennikKatalogArtGetTable());
				Assert.Equal(2, c.CennikKatalogArtSkladGet(art, "PXF").Count);
				Assert.Null(c.CennikKatalogArtGet(c.CennikArtFromKatalog("PXBRAK"), "PXF"));
				// kod firmy z apostrofem: zapytanie o ceny działa (pusta lista, bez błędu SQL)
				c.CennikListaGet(-1, "PX'F");
				Assert.Equal(0, c.CennikInfoGet("PXF001").Count);
				Assert.Empty(o.Teksty);
			}
		}

		[Fact]
		public void J7_ZastosowaniaWSamochodach()
		{
			prisanex.cendb c = Cennik();
			Assert.Equal(new[] { "PXFIAT", "PXOPEL" }, Kody(c.CennikZastosWSamLoad("PXF001"), "KOD").OrderBy(k => k).ToArray());
			Assert.Equal(new[] { "PXFIAT-PUNTO" }, Kody(c.CennikZastosWSamGet("PXFIAT"), "KOD"));
			Assert.True(c.CennikZastosWSamChildIs("PXFIAT"));
			Assert.False(c.CennikZastosWSamChildIs("PXOPEL"));
			Assert.Equal(0, c.CennikZastosWSamLoad("PXBRAK").Count);
		}

		[Fact]
		public void J8_KontrahenciDatyIWaluty()
		{
			using (Okienka o = new Okienka())
			{
				prisanex.cendb c = Cennik();
				DataView k = c.CennikKontrahGet(1000);
				Assert.Contains(k.Cast<DataRowView>(), r => (string)r["KOD"] == "PXK1" && (string)r["CENNIK_NAZWA"] == "Detal");
				Assert.Equal(1, c.CennikDBDataUtw().Count);
				Assert.IsType<DateTime>(c.CennikDBDataUtw()[0]["DATA"]);
				Assert.True(c.CennikStanyDataAkt().Count >= 1);
				DataView baza = c.CennikDBDataUtw();
				Assert.Contains("PXE", Kody(c.CennikWalutyLista(), "KOD"));
				// lista walut nie miesza kolumn ani wierszy z listą dat bazy
				Assert.False(c.CennikWalutyLista().Table.Columns.Contains("DATA"));
				Assert.Equal(1, baza.Count);
				Assert.Empty(o.Teksty);
			}
		}

		[Fact]
		public void J9_KopiaCennikaDoPlikuIOdtworzenie()
		{
			Sql("INSERT INTO CENNIK_BRUT VALUES ('PXF001', 'PX1', 24.6, 'PLN')",
				"INSERT INTO CENNIK_INSTRUKCJA VALUES (99001, 'PXF001', 'Wymieniać co 15 tys. km')",
				"INSERT INTO CENNIK_PRZEWAL VALUES ('PXE', 4.3, 1)");
			string plik = Path.Combine(dir, "kopia.xml");
			prisanex.cendb c = Cennik();
			Assert.True(c.CennikKoszBackupWrite(plik));
			DataSet ds = new DataSet();
			ds.ReadXml(plik, XmlReadMode.ReadSchema);
			Sql("DELETE FROM CENNIK_BRUT", "DELETE FROM CENNIK_INSTRUKCJA", "DELETE FROM CENNIK_PRZEWAL");
			Assert.True(c.CennikKoszBackupRead(plik));
			Assert.Equal(24.6m, Skalar("SELECT CENA_BRUT FROM CENNIK_BRUT WHERE TOWKOD = 'PXF001'"));
			Assert.Equal("Wymieniać co 15 tys. km", Skalar("SELECT TRESC FROM CENNIK_INSTRUKCJA WHERE ID = 99001"));
			Assert.Equal(ds.Tables["CENNIK_PRZEWAL"].Rows.Count, Convert.ToInt32(Skalar("SELECT COUNT(*) FROM CENNIK_PRZEWAL")));
			Assert.False(c.CennikKoszBackupRead(Path.Combine(dir, "brak.xml")));
		}

		[Fact]
		public void J10_JezykWybieraCennik()
		{
			prisanex.cendb pl = Cennik(0);
			Assert.Equal(20m, pl.CennikListaGet(-1, "PXF").Cast<DataRowView>().First(r => (string)r["INDEKS"] == "PXF001")["FULLPRICE"]);
			prisanex.cendb en = Cennik(1);
			DataView v = en.CennikListaGet(-1, "PXF");
			Assert.Equal(5m, v.Cast<DataRowView>().First(r => (string)r["INDEKS"] == "PXF001")["FULLPRICE"]);
			Assert.Equal(DBNull.Value, v.Cast<DataRowView>().First(r => (string)r["INDEKS"] == "PXF002")["FULLPRICE"]);
		}

		// Okno główne: język z konfiguracji (FenleTor.Lng) wybiera w cendb cennik tego języka (German -> cennik _GER),
		// a konwersja strony kodowej (English) zostawia polskie nazwy.
		[Fact]
		public void J10_JezykOknaGlownegoWybieraCennikIZostawiaNazwy()
		{
			Sql("INSERT INTO CEN_CENNIK (ID, KOD, NAZWA, WAL_KOD) VALUES ('PX3', 'PXEXPORT_GER', 'Export DE', 'PLN')",
				"INSERT INTO CEN (ID, TOWAR, NUMER, CENA) VALUES (99005, 99001, 'PX3', 7)",
				"UPDATE TOWAR SET NAZWA = 'Świeca zapłonowa' WHERE ID = 99003");
			katsam.katalog k = Program.Start("JEZYK=German");
			Assert.Equal(7m, k.cdb.CennikListaGet(-1, "PXF").Cast<DataRowView>().First(r => (string)r["INDEKS"] == "PXF001")["FULLPRICE"]);
			k.Dispose();
			k = Program.Start("JEZYK=English");
			Assert.Equal("Świeca zapłonowa", k.cdb.CennikListaGetReader(-1, "PXF", k.cp).Cast<DataRowView>().First(r => (string)r["INDEKS"] == "PXH001")["NAZWA"]);
			k.Dispose();
			// czeski: strona środkowoeuropejska (1250), nazwy bez zmian; rosyjski: bajty 1250 czytane jako cyrylica (1251)
			k = Program.Start("JEZYK=Czech");
			Assert.Equal("Świeca zapłonowa", k.cdb.CennikListaGetReader(-1, "PXF", k.cp).Cast<DataRowView>().First(r => (string)r["INDEKS"] == "PXH001")["NAZWA"]);
			k.Dispose();
			Sql("UPDATE TOWAR SET NAZWA = '" + System.Text.Encoding.GetEncoding(1250).GetString(System.Text.Encoding.GetEncoding(1251).GetBytes("Свеча")) + "' WHERE ID = 99003");
			k = Program.Start("JEZYK=Russian");
			Assert.Equal("Свеча", k.cdb.CennikListaGetReader(-1, "PXF", k.cp).Cast<DataRowView>().First(r => (string)r["INDEKS"] == "PXH001")["NAZWA"]);
			k.Dispose();
		}
	}
}
