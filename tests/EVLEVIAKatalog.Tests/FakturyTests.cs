using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using FirebirdSql.Data.FirebirdClient;
using sellarex.export.optima;
using Xunit;

namespace EVLEVIAKatalog.Tests
{
	/// <summary>Okno faktur (J22): lista, pozycje, filtr, wydruk, eksport XML, Optima, ENOVA.</summary>
	public class FakturyTests
	{
		const BindingFlags BF = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
		static string Baza { get { return Environment.GetEnvironmentVariable("KATALOG_DB") ?? "/var/lib/firebird/3.0/data/katalog.fdb"; } }

		/// <summary>
		/// Obsługa okien modalnych testu (Timer działa w ich pętlach): zamyka komunikaty (zapisuje tekst),
		/// w oknie zapisu pliku wpisuje podaną nazwę i zatwierdza, okno podglądu wydruku zapamiętuje i zamyka.
		/// </summary>
		sealed class Okna : IDisposable
		{
			public readonly List<string> Komunikaty = new List<string>();
			public string Plik;
			public Form Podglad;
			readonly Timer timer = new Timer();

			public Okna()
			{
				timer.Interval = 100;
				timer.Tick += delegate {
					foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					{
						FieldInfo mb = f.GetType().GetField("msgbox_text", BF);
						FieldInfo owner = f.GetType().GetField("owner", BF);
						if (mb != null) {
							Komunikaty.Add((string)mb.GetValue(f));
							f.DialogResult = DialogResult.OK;
						} else if (owner != null && owner.GetValue(f) is FileDialog && f.Visible) {
							FileDialog d = (FileDialog)owner.GetValue(f);
							((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BF).GetValue(d)).Text = Plik ?? "";
							((Button)typeof(FileDialog).GetField(Plik == null ? "cancelButton" : "openSaveButton", BF).GetValue(d)).PerformClick();
						} else if (f is FenleTor.frmRepPreview && f.Visible) {
							Podglad = f;
							f.DialogResult = DialogResult.OK;
						}
					}
				};
				timer.Start();
			}

			public void Dispose() { timer.Dispose(); }
		}

		static object Wolaj(object o, string metoda, params object[] a)
		{
			return o.GetType().GetMethod(metoda, BF).Invoke(o, a);
		}

		static T Pole<T>(object o, string nazwa)
		{
			FieldInfo f = o.GetType().GetField(nazwa, BF);
			return (T)(f != null ? f.GetValue(o) : o.GetType().GetProperty(nazwa, BF).GetValue(o, null));
		}

		/// <summary>Faktury i pozycje tak, jak je oddaje usługa GetFaktury (tabele faktury i pozycje).</summary>
		static DataSet Dane()
		{
			DataSet ds = new DataSet("dane");
			DataTable f = ds.Tables.Add("faktury");
			foreach (string k in "ID_FAKTURY nr".Split(' ')) f.Columns.Add(k, typeof(int));
			foreach (string k in "faktura NUMER1 magazyn kh KONTRAHENT wal_kod WALUTA FORMA_PLATN KOD_PLATNIKA KOD_ODBIORCY".Split(' ')) f.Columns.Add(k);
			foreach (string k in "datdok termp DATA".Split(' ')) f.Columns.Add(k, typeof(DateTime));
			foreach (string k in "kwota NETTO KWVAT VAT BRUTTO".Split(' ')) f.Columns.Add(k, typeof(decimal));
			f.Rows.Add(1, 1, "FV", "FV 1/2024", "Warszawa", "Auto-Części", "K0001", "PLN", "PLN", "przelew", "K0001", "K0001", new DateTime(2024, 1, 10), new DateTime(2024, 2, 9), new DateTime(2024, 1, 10), 1230m, 1000m, 230m, 230m, 1230m);
			f.Rows.Add(7, 7, "FV", "FV 7/2024", "Kraków", "Auto-Części Radom", "K0001A", "EUR", "EUR", "gotówka", "K0001", "K0001A", new DateTime(2024, 3, 1), new DateTime(2024, 3, 15), new DateTime(2024, 3, 1), 615.5m, 500.41m, 115.09m, 115.09m, 615.5m);
			DataTable p = ds.Tables.Add("pozycje");
			foreach (string k in "ID_FAKTURY LP".Split(' ')) p.Columns.Add(k, typeof(int));
			foreach (string k in "towar nazwatw jednost KOD_KRESKOWY PKWIU KOD NAZWA NAZWA2".Split(' ')) p.Columns.Add(k);
			foreach (string k in "ile cenanet wart_net wart_bru VAT ILOSC CENA_NETTO STAWKA".Split(' ')) p.Columns.Add(k, typeof(decimal));
			p.Rows.Add(1, 1, "10-001", "Filtr oleju", "szt", "5900000000017", DBNull.Value, "10-001", "Filtr oleju", DBNull.Value, 10m, 50m, 500m, 615m, 23m, 10m, 50m, 23m);
			p.Rows.Add(1, 2, "10-002", "Klocki hamulcowe", "kpl", "5900000000024", "29.32.30", "10-002", "Klocki hamulcowe", "przód", 5m, 100m, 500m, 615m, 23m, 5m, 100m, 23m);
			p.Rows.Add(7, 1, "20-100", "Żarówka H7", "szt", "5900000000031", DBNull.Value, "20-100", "Żarówka H7", DBNull.Value, 20m, 25.02m, 500.41m, 615.5m, 23m, 20m, 25.02m, 23m);
			return ds;
		}

		/// <summary>Okno faktur z pokazanym zbiorem (konstruktor pyta usługę; bez niej lista jest pusta).</summary>
		static sellarex.frmFaktury Okno(Okna okna, string katalog)
		{
			sellarex.frmFaktury frm = new sellarex.frmFaktury(null, Color.White, Color.Beige, Color.Gray, Color.Silver, katalog);
			frm.Show();
			Wolaj(frm, "ShowInvoices", Dane());
			return frm;
		}

		static void Kliknij(sellarex.frmFaktury frm, int idFaktury)
		{
			DataGridView g = Pole<DataGridView>(frm, "dataGridViewInvoices");
			int w = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(((DataRowView)r.DataBoundItem)["ID_FAKTURY"]) == idFaktury).Index;
			Wolaj(frm, "InvoicesGrid_CellClick", g, new DataGridViewCellEventArgs(0, w));
		}

		static string Katalog()
		{
			string d = Path.Combine(Path.GetTempPath(), "evl_fak_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(d);
			return d;
		}

		static FbConnection Polacz()
		{
			FbConnection c = new FbConnection("User=SYSDBA;Password=masterkey;Database=" + Baza + ";DataSource=localhost;Charset=WIN1250");
			c.Open();
			return c;
		}

		[Fact]
		public void Lista_pozycje_i_filtr()
		{
			using (Okna okna = new Okna())
			using (sellarex.frmFaktury frm = Okno(okna, Katalog()))
			{
				DataGridView g = Pole<DataGridView>(frm, "dataGridViewInvoices");
				Label licznik = Pole<Label>(frm, "labelCounterInvoices");
				Assert.Equal(2, g.Rows.Count);
				Assert.EndsWith(" 2", licznik.Text);
				Assert.True(Pole<Panel>(frm, "panel9").Enabled);

				Kliknij(frm, 1);
				DataGridView poz = Pole<DataGridView>(frm, "dataGridViewDetails");
				Assert.Equal(new[] { "Filtr oleju", "Klocki hamulcowe" }, poz.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["nazwatw"].Value.ToString()).ToArray());

				// filtr po magazynie / odbiorcy; przycisk i pozycja menu czyszczą go
				TextBox filtr = Pole<TextBox>(frm, "textBoxFilterInvoice");
				filtr.Text = "Krak";
				Assert.Equal(1, g.Rows.Count);
				Assert.EndsWith(" 1", licznik.Text);
				Assert.True(Pole<Button>(frm, "buttonClear").Enabled);
				Pole<MenuItem>(frm, "menuItemClearFilter").PerformClick();
				Assert.Equal(2, g.Rows.Count);
				Assert.False(Pole<Button>(frm, "buttonClear").Enabled);
				filtr.Text = "nie ma takiej";
				Assert.Equal(0, g.Rows.Count);
				Assert.EndsWith(" 0", licznik.Text);
			}
		}

		[Fact]
		public void Numer_faktury_nie_liczba_daje_komunikat_i_zostawia_liste()
		{
			using (Okna okna = new Okna())
			using (sellarex.frmFaktury frm = Okno(okna, Katalog()))
			{
				okna.Komunikaty.Clear();
				Pole<TextBox>(frm, "textBoxSymbolFaktury").Text = "FV 1";
				Pole<Button>(frm, "buttonPrzelicz").PerformClick();
				Assert.Equal(new[] { sellarex.Resources.StringTable.GetString(3042) }, okna.Komunikaty);
				Assert.Equal(2, Pole<DataGridView>(frm, "dataGridViewInvoices").Rows.Count);
			}
		}

		[Fact]
		public void Wydruk_faktury_z_widoku_bazy_w_podgladzie()
		{
			using (FbConnection c = Polacz())
			using (Okna okna = new Okna())
			using (sellarex.frmFaktury frm = Okno(okna, Katalog()))
			{
				Program.Sql(c, "DELETE FROM FAKTRAPDOKUMENT WHERE NUMER = 'FV 7/2024'");
				Program.Sql(c, "INSERT INTO FAKTRAPDOKUMENT VALUES ('FV 7/2024', 'FV', 'MAG-KR', '2024-03-01', '2024-03-15', 'K0001A', 'EUR', 615.50)");
				try
				{
					typeof(sellarex.frmFaktury).GetField("polaczenie", BF).SetValue(null, c);
					// bez wybranej faktury: komunikat, bez wydruku
					Pole<MenuItem>(frm, "miPrnFVS").PerformClick();
					Assert.Equal(sellarex.Resources.StringTable.GetString(3304), okna.Komunikaty.Last());
					Assert.Null(okna.Podglad);

					// szablon szukany obok programu uruchamiającego (tu: host testów)
					string rpt = Path.Combine(Application.StartupPath, "raporty", "cepik_faktura.rpt");
					Directory.CreateDirectory(Path.GetDirectoryName(rpt));
					File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "raporty", "cepik_faktura.rpt"), rpt, true);
					Kliknij(frm, 7);
					Pole<MenuItem>(frm, "miPrintA4").PerformClick();
					Assert.True(okna.Podglad != null, string.Join("|", okna.Komunikaty));
					var raport = Pole<CrystalDecisions.CrystalReports.Engine.ReportDocument>(frm, "ReportDoc");
					Assert.Equal("cepik_faktura", raport.Name);
					DataRow r = raport.DataSource.Tables["FakturyLista"].Rows.Cast<DataRow>().Single();
					Assert.Equal("MAG-KR", r["magazyn"]);
					Assert.Equal(new DateTime(2024, 3, 15), r["data_plat"]);
					Assert.Equal("K0001A", r["odbiorca"]);
					Assert.Equal(615.50m, r["wartosc"]);
				}
				finally
				{
					Program.Sql(c, "DELETE FROM FAKTRAPDOKUMENT WHERE NUMER = 'FV 7/2024'");
				}
			}
		}

		[Fact]
		public void Eksport_XML_ze_schematem()
		{
			string kat = Katalog();
			using (Okna okna = new Okna())
			using (sellarex.frmFaktury frm = Okno(okna, kat))
			{
				Kliknij(frm, 1);
				okna.Plik = Path.Combine(kat, "faktura.xml");
				Pole<Button>(frm, "buttonEksportXML").PerformClick();

				DataSet ds = new DataSet();
				ds.ReadXml(okna.Plik, XmlReadMode.ReadSchema);
				Assert.Equal("FAKTURA", ds.DataSetName);
				DataRow nag = ds.Tables["NAG"].Rows.Cast<DataRow>().Single();
				Assert.Equal("FV 1/2024", nag["NR_FAKTURY"]);
				Assert.Equal("K0001", nag["KONTRAHENT"]);
				Assert.Equal(typeof(DateTime), ds.Tables["NAG"].Columns["DATDOK"].DataType);
				Assert.Equal(1230m, nag["BRUTTO"]);
				Assert.Equal(0m, nag["ZALICZKA"]);
				DataRow[] poz = ds.Tables["POZ"].Select("", "lp");
				Assert.Equal(2, poz.Length);
				Assert.Equal("Klocki hamulcowe", poz[1]["NAZWA"]);
				Assert.Equal(100m, poz[1]["CENA"]);
				Assert.Equal("29.32.30", poz[1]["SWW"]);
				Assert.Equal("", poz[0]["SWW"]);
			}
		}

		[Fact]
		public void Eksport_Optima_z_danymi_EKSPORT_OPTIMA()
		{
			string kat = Katalog();
			using (FbConnection c = Polacz())
			using (Okna okna = new Okna())
			using (sellarex.frmFaktury frm = Okno(okna, kat))
			{
				// nowa baza (db/create.sh): pusty wiersz ustawień ze schematu wystarcza do zapisu pliku
				typeof(sellarex.frmFaktury).GetField("polaczenie", BF).SetValue(null, c);
				Kliknij(frm, 1);
				okna.Plik = Path.Combine(kat, "optima0.xml");
				Pole<Button>(frm, "buttonEksportOptima").PerformClick();
				Assert.Contains("<DATA_WYSTAWIENIA>2024-01-10</DATA_WYSTAWIENIA>", File.ReadAllText(okna.Plik));

				Program.Sql(c, "DELETE FROM EKSPORT_OPTIMA");
				Program.Sql(c, "INSERT INTO EKSPORT_OPTIMA VALUES ('Hurtownia Test', '1112223344', 'ul. Polna 1', '00-001 Warszawa', 'Sklep Odbiorca', 'ul. Leśna 2', '31-000 Kraków Nowa Huta')");
				try
				{
					okna.Plik = Path.Combine(kat, "optima.xml");
					Pole<Button>(frm, "buttonEksportOptima").PerformClick();
				}
				finally
				{
					Program.Sql(c, "DELETE FROM EKSPORT_OPTIMA", "INSERT INTO EKSPORT_OPTIMA VALUES ('', '', '', '', '', '', '')");
				}
				ROOT root;
				using (FileStream fs = File.OpenRead(okna.Plik)) root = (ROOT)new XmlSerializer(typeof(ROOT)).Deserialize(fs);
				DOKUMENTTypeNAGLOWEK n = root.DOKUMENT.NAGLOWEK;
				Assert.Equal(TYP_DOKUMENTUEnum.Item301, n.TYP_DOKUMENTU);
				Assert.Equal("FV 1/2024", n.NUMER_PELNY);
				Assert.Equal("PLN", n.WALUTA_N.SYMBOL);
				Assert.Equal("Hurtownia Test", n.PLATNIK.KONTRAHENT.NAZWA);
				Assert.Equal("1112223344", n.PLATNIK.KONTRAHENT.NIP);
				Assert.Equal("00-001", n.PLATNIK.KONTRAHENT.ADRES.KOD_POCZTOWY);
				// kod pocztowy do pierwszej spacji, reszta to miasto
				Assert.Equal("Kraków Nowa Huta", n.ODBIORCA.KONTRAHENT.ADRES.MIASTO);
				Assert.Equal("K0001", n.ODBIORCA.KONTRAHENT.KOD);
				Assert.Equal(230m, n.KWOTY.RAZEM_VAT);
				Assert.Contains("<DATA_DOKUMENTU>2024-01-10</DATA_DOKUMENTU>", File.ReadAllText(okna.Plik));
				Assert.Equal(2, root.DOKUMENT.POZYCJE.Length);
				POZYCJAType p = root.DOKUMENT.POZYCJE[1];
				Assert.Equal(2, p.LP);
				Assert.Equal("przód", p.TOWAR.OPIS);
				Assert.Null(root.DOKUMENT.POZYCJE[0].TOWAR.OPIS);
				Assert.Equal(100m, p.CENY.PO_RABACIE_WAL_DOKUMENTU);
				Assert.Equal(23m, p.STAWKA_VAT.STAWKA);

				// kod pocztowy i miasto bez spacji: pusty kod, całość to miasto
				Program.Sql(c, "DELETE FROM EKSPORT_OPTIMA");
				Program.Sql(c, "INSERT INTO EKSPORT_OPTIMA VALUES ('Hurtownia Test', '1112223344', 'ul. Polna 1', 'Warszawa', 'Sklep Odbiorca', 'ul. Leśna 2', 'Kraków')");
				try
				{
					okna.Plik = Path.Combine(kat, "optima2.xml");
					Pole<Button>(frm, "buttonEksportOptima").PerformClick();
				}
				finally
				{
					Program.Sql(c, "DELETE FROM EKSPORT_OPTIMA", "INSERT INTO EKSPORT_OPTIMA VALUES ('', '', '', '', '', '', '')");
				}
				using (FileStream fs = File.OpenRead(okna.Plik)) n = ((ROOT)new XmlSerializer(typeof(ROOT)).Deserialize(fs)).DOKUMENT.NAGLOWEK;
				Assert.Equal(new[] { "", "Warszawa", "", "Kraków" }, new[] { n.PLATNIK.KONTRAHENT.ADRES.KOD_POCZTOWY, n.PLATNIK.KONTRAHENT.ADRES.MIASTO, n.ODBIORCA.KONTRAHENT.ADRES.KOD_POCZTOWY, n.ODBIORCA.KONTRAHENT.ADRES.MIASTO });
			}
		}

		[Fact]
		public void Eksport_ENOVA_do_pliku_w_katalogu_programu()
		{
			string kat = Katalog();
			using (Okna okna = new Okna())
			using (sellarex.frmFaktury frm = Okno(okna, kat))
			{
				Pole<Button>(frm, "buttonEksportENOVA").PerformClick();
				string plik = Path.Combine(kat, "eksport_enova.xml");
				Assert.Null(new XmlSerializer(typeof(ENOVA)).Deserialize(File.OpenRead(plik)));
			}
		}
	}
}
