using System;
using System.Data;
using System.IO;
using System.Reflection;
using FenleTor;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

namespace EVLEVIAKatalog.Tests
{
	/// <summary>002 sellarex: silnik cen (J11), stany lokalne (J14), import i usuwanie ofert (J17), kopia ofert (J18).
	/// Baza wspólna z db/create.sh; każdy test wstawia i usuwa własne wiersze (kody SX*, kontrahenci 9100x).</summary>
	public class SellarexTests : IDisposable
	{
		private readonly FbConnection conn;
		private readonly string dir;

		public SellarexTests()
		{
			conn = new FbConnection("User=SYSDBA;Password=masterkey;Database=" + Program.Baza + ";DataSource=localhost;Charset=WIN1250");
			conn.Open();
			dir = Path.Combine(Path.GetTempPath(), "evl_sx_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			File.WriteAllLines(Path.Combine(dir, "Katalog.conf"), new[] { "MNOZNIK_CD=1", "MNOZNIK_CSP=1", "TIMEOUT_WS=5" });
			Czysc();
			Sql("INSERT INTO TOWCEN (KOD, CENA, WAL, VAT) VALUES ('SXT1', 100, 'EUR', 23)",
				"INSERT INTO TOWCEN (KOD, CENA, WAL, VAT, RABMAX) VALUES ('SXT2', 200, 'PLN', 23, 3)",
				"INSERT INTO CENKH (KOD, NAD, WAL, TAB) VALUES ('91001', '', '*', 'SX')",
				"INSERT INTO CENKH (KOD, NAD, WAL, TAB) VALUES ('91002', '', '*', 'SX')",
				"INSERT INTO CENKH (KOD, NAD, WAL, TAB) VALUES ('91003', '', '*', 'SX')",
				"INSERT INTO KURSY VALUES ('SX', 'EUR', 4.30)",
				"INSERT INTO KURSY VALUES ('SX', 'USD', 4.00)",
				// 91001: 10% na SXT1; 91002: 5% na wszystko
				"INSERT INTO GCHSOFF (VARMEKOD, VARMEADI, CINS, BARKOD01, STOK_KODU, KOD_4, ISKFIAT1) VALUES (91001, 1, '1', 'SXT1', '91001', '*', 10)",
				"INSERT INTO GCHSOFF (VARMEKOD, VARMEADI, CINS, BARKOD01, STOK_KODU, KOD_4, ISKFIAT1) VALUES (91002, 2, '1', '', '91002', '*', 5)");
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
			Sql("DELETE FROM TOWCEN WHERE KOD STARTING WITH 'SX'", "DELETE FROM CENKH WHERE KOD STARTING WITH '9100'",
				"DELETE FROM KURSY WHERE TAB = 'SX'", "DELETE FROM GCHSOFF WHERE VARMEKOD BETWEEN 91000 AND 91009",
				"DELETE FROM STOK_OZEL WHERE VARMEKOD BETWEEN 91000 AND 91009", "DELETE FROM FKHSOFF WHERE VARMEKOD BETWEEN 91000 AND 91009",
				"DELETE FROM STANY WHERE FIRKOD = 'SXMAG'", "DELETE FROM CENARD WHERE KHKOD = '91001'");
		}

		private sellarex.sellarex Silnik()
		{
			return new sellarex.sellarex(conn, new clsLngForm(Lng.Polish, dir), "EVLEVIAKatalog", dir);
		}

		private static double[] Cena(sellarex.sellarex s, string tow, string kh, string wal)
		{
			double n = 0, b = 0;
			s.GetCenSprz(tow, kh, wal, ref n, ref b, 1d);
			return new[] { n, b };
		}

		// J11: dwóch kontrahentów, dwie waluty. SXT1 = 100 EUR, kurs EUR 4,30, VAT 23%.
		// 91001 (10%): 100*4,30*0,90 = 387,00 PLN (brutto 476,01); 100*0,90 = 90,00 EUR.
		// 91002 (5%):  100*4,30*0,95 = 408,50 PLN (brutto 502,46); 95,00 EUR.
		[Fact]
		public void CenaDlaKontrahentaIWalutyWgRabatuIKursu()
		{
			sellarex.sellarex s = Silnik();
			Assert.Equal(new[] { 387.00, 476.01 }, Cena(s, "SXT1", "91001", "PLN"));
			Assert.Equal(new[] { 90.00, 110.70 }, Cena(s, "SXT1", "91001", "EUR"));
			Assert.Equal(new[] { 408.50, 502.46 }, Cena(s, "SXT1", "91002", "PLN"));
			Assert.Equal(new[] { 95.00, 116.85 }, Cena(s, "SXT1", "91002", "EUR"));
		}

		// Rabat ograniczony rabatem maksymalnym towaru (SXT2: 3%), przeliczenie PLN -> USD przez kurs docelowy.
		// 91002: 200*0,97 = 194,00 PLN; 200/4,00*0,97 = 48,50 USD. 91001 nie ma rabatu na SXT2: 200,00.
		[Fact]
		public void RabatOgraniczonyRabatemMaksymalnymTowaru()
		{
			sellarex.sellarex s = Silnik();
			Assert.Equal(194.00, Cena(s, "SXT2", "91002", "PLN")[0]);
			Assert.Equal(48.50, Cena(s, "SXT2", "91002", "USD")[0]);
			Assert.Equal(200.00, Cena(s, "SXT2", "91001", "PLN")[0]);
		}

		// Zaokrąglenie do groszy: 100*4,30/4,00*0,95 = 102,125 -> 102,12 (netto), brutto liczone z nie zaokrąglonego netto.
		[Fact]
		public void ZaokraglenieNettoIBruttoDoGroszy()
		{
			double[] c = Cena(Silnik(), "SXT1", "91002", "USD");
			Assert.Equal(102.12, c[0]);
			Assert.Equal(125.61, c[1]);
		}

		// PrzelCen (oraz ConvertPrice dla koszyka): waluta bez kursu w tabeli -> cena bez zmian; PLN -> EUR dzieli przez kurs.
		[Fact]
		public void PrzeliczenieWalutyBezKursuZostawiaCene()
		{
			sellarex.sellarex s = Silnik();
			Assert.Equal(100d, s.PrzelCen(100d, "EUR", "GBP", "91001"));
			Assert.Equal(10d, s.PrzelCen(43d, "PLN", "EUR", "91001"), 6);
		}

		// J14: stan lokalny towaru z magazynem, pusty dla towaru bez stanu.
		[Fact]
		public void StanLokalnyTowaru()
		{
			Sql("INSERT INTO STANY (TOWKOD, FIRKOD, ILOSC, DATA_AKT) VALUES ('SXT1', 'SXMAG', 12.5, CURRENT_DATE)");
			sellarex.sellarex s = Silnik();
			DataView dv = s.OpenStan("SXT1", "SXMAG");
			Assert.Equal(1, dv.Count);
			Assert.Equal(12.5m, Convert.ToDecimal(dv[0]["ILE"]));
			Assert.Equal(0, s.OpenStan("SXT2", "SXMAG").Count);
		}

		// J17: oferty z pliku XML (ze schematem, jak z serwisu) zastępują dotychczasowe, działają w cenach; DelWarOdb je usuwa.
		[Fact]
		public void ImportOfertZPlikuIUsuniecieOfertKontrahenta()
		{
			DataSet d = new DataSet("Oferty");
			DataTable h = d.Tables.Add("STOK_OZEL");
			foreach (string c in new[] { "VARMEKOD", "VARMEADI", "CINS", "BARKOD01", "STOK_KODU", "KOD_4", "KOD_5", "FIAT1" }) h.Columns.Add(c);
			h.Rows.Add("91003", "7", "Oferta 7", "-", "-", "*", "PLN", "0");
			DataTable p = d.Tables.Add("GCHSOFF");
			foreach (string c in new[] { "VARMEKOD", "VARMEADI", "CINS", "BARKOD01", "STOK_KODU", "KOD_4", "AD_4", "KOD_5", "FIAT1", "AD_5", "ISKFIAT1" }) p.Columns.Add(c);
			p.Rows.Add("91003", "7", "1", "SXT1", "91003", "*", "PLN", "2020-01-01", "2099-12-31", "", "20");
			DataTable f = d.Tables.Add("FKHSOFF");
			f.Columns.Add("VARMEKOD"); f.Columns.Add("VARMEADI");
			f.Rows.Add("91003", "7");
			string plik = Path.Combine(dir, "oferty.xml");
			d.WriteXml(plik, XmlWriteMode.WriteSchema);

			DataSet wczytany = new DataSet();
			wczytany.ReadXml(plik, XmlReadMode.ReadSchema);
			sellarex.sellarex s = Silnik();
			typeof(sellarex.sellarex).GetMethod("ImportDataSet", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(s, new object[] { wczytany });

			Assert.Equal(1, Convert.ToInt32(Skalar("SELECT COUNT(*) FROM STOK_OZEL WHERE VARMEKOD = 91003")));
			Assert.Equal(0d, Convert.ToDouble(Skalar("SELECT FIAT1 FROM STOK_OZEL WHERE VARMEKOD = 91003")));   // ósma kolumna nagłówka
			Assert.Equal(1, Convert.ToInt32(Skalar("SELECT COUNT(*) FROM FKHSOFF WHERE VARMEKOD = 91003")));
			Assert.Equal(344.00, Cena(s, "SXT1", "91003", "PLN")[0]);   // 100*4,30*0,80
			// plik ofert kontrahenta 91003 (DelWarOdb(kod, true) przed zapisem) nie usuwa ofert innych kontrahentów
			Assert.Equal(1, Convert.ToInt32(Skalar("SELECT COUNT(*) FROM GCHSOFF WHERE VARMEKOD = 91001")));

			s.DelWarOdb("91003");
			Assert.Equal(0, Convert.ToInt32(Skalar("SELECT COUNT(*) FROM STOK_OZEL WHERE VARMEKOD = 91003")));
			Assert.Equal(0, Convert.ToInt32(Skalar("SELECT COUNT(*) FROM GCHSOFF WHERE VARMEKOD = 91003")));
			Assert.Equal(0, Convert.ToInt32(Skalar("SELECT COUNT(*) FROM FKHSOFF WHERE VARMEKOD = 91003")));
		}

		// Oferta ogólna (TW = '') dolicza rabat do rabatu towaru, chyba że ona albo oferta towaru ma ograniczenie (AD_5):
		// 91004 - 10% na SXT1 i 5% ogólne: 100*4,30*0,85 = 365,50; z ograniczeniem oferty ogólnej (91005) albo oferty
		// towaru (91006) tylko 10%: 387,00.
		[Fact]
		public void RabatOgolnyZOgraniczeniemNieLaczySieZRabatemTowaru()
		{
			foreach (string kh in new[] { "91004", "91005", "91006" })
				Sql("INSERT INTO CENKH (KOD, NAD, WAL, TAB) VALUES ('" + kh + "', '', '*', 'SX')",
					"INSERT INTO GCHSOFF (VARMEKOD, VARMEADI, CINS, BARKOD01, STOK_KODU, KOD_4, AD_5, ISKFIAT1) VALUES (" + kh + ", 1, '1', 'SXT1', '" + kh + "', '*', '" + (kh == "91006" ? "T" : "") + "', 10)",
					"INSERT INTO GCHSOFF (VARMEKOD, VARMEADI, CINS, BARKOD01, STOK_KODU, KOD_4, AD_5, ISKFIAT1) VALUES (" + kh + ", 2, '1', '', '" + kh + "', '*', '" + (kh == "91005" ? "T" : "") + "', 5)");
			sellarex.sellarex s = Silnik();
			Assert.Equal(365.50, Cena(s, "SXT1", "91004", "PLN")[0]);
			Assert.Equal(387.00, Cena(s, "SXT1", "91005", "PLN")[0]);
			Assert.Equal(387.00, Cena(s, "SXT1", "91006", "PLN")[0]);
		}

		// J18: kopia ofert do pliku i odtworzenie po usunięciu.
		[Fact]
		public void KopiaOfertZapisIOdtworzenie()
		{
			Sql("INSERT INTO CENARD VALUES (1, '91001', 'SXT1', 10, 99.5, 'PLN', DATE '2026-01-02')");
			sellarex.sellarex s = Silnik();
			string plik = Path.Combine(dir, "kopia.xml");
			Assert.True(s.CennikOfertyBackupWrite(plik));
			Sql("DELETE FROM CENARD WHERE KHKOD = '91001'");
			Assert.True(s.CennikOfertyBackupRead(plik));
			Assert.Equal("SXT1|99.5|PLN", Convert.ToString(Skalar("SELECT TWKOD || '|' || CAST(CENA AS NUMERIC(9,1)) || '|' || WAL FROM CENARD WHERE KHKOD = '91001'")));
		}
	}
}
