using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using FenleTor;
using FenleTor.dataset;
using FenleTor.Forms;
using Xunit;

namespace EVLEVIAKatalog.Tests
{
	/// <summary>Biblioteka 003_FenleTor: teksty języka, kwota słownie, kontrolki, RTF, GenGruKrit, podgląd raportu.</summary>
	public class FenleTorTests
	{
		private static string Katalog(params string[] plikLng)
		{
			string dir = Path.Combine(Path.GetTempPath(), "evl_lng_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(dir, "lng"));
			if (plikLng.Length > 0)
				File.WriteAllLines(Path.Combine(dir, "lng", "English.lng"), plikLng);
			return dir;
		}

		// Tekst z pliku języka, brak klucza -> tekst domyślny, sekcje rozdzielają teksty i podpowiedzi.
		[Fact]
		public void TekstyJezykaZPlikuZPowrotemDoDomyslnego()
		{
			string dir = Katalog("frmFakturylabelNr=Number", "[Podpowiedzi]", "frmFakturylabelNr=Invoice number",
				"[Komunikaty]", "frmNaleznosci.Messages.msgBrakPozycji=No items selected.");
			clsLngForm en = new clsLngForm(Lng.English, dir);
			Assert.Equal("Number", en.GetText("frmFakturylabelNr", "Numer"));
			Assert.Equal("Invoice number", en.GetDescription("frmFakturylabelNr", "Numer faktury"));
			Assert.Equal("Kontrahent", en.GetText("frmFakturylabelKontrahent", "Kontrahent"));
			Assert.Equal("No items selected.", en.GetMessage("frmNaleznosci.Messages", "msgBrakPozycji"));
			Assert.Equal("msgUwaga", en.GetCaption("frmNaleznosci.Messages", "msgUwaga"));
		}

		[Fact]
		public void PolskiBezPlikuDajeTekstyDomyslne()
		{
			clsLngForm pl = new clsLngForm(Lng.Polish, Katalog("frmFakturylabelNr=Number"));
			Assert.Equal("Numer", pl.GetText("frmFakturylabelNr", "Numer"));
		}

		// Kwota słownie (dowód KW).
		[Fact]
		public void KwotaSlownie()
		{
			Assert.Equal("milion dwieście trzydzieści cztery tysiące pięćset sześćdziesiąt siedem zł 89/100", new NumSlownie().GetNumStr(1234567.89));
			Assert.Equal("dwadzieścia dwa tysiące zł 00/100", new NumSlownie().GetNumStr(22000));
			Assert.Equal("czterdzieści zł 00/100", new NumSlownie().GetNumStr(40));
			Assert.Equal("zero zł 29/100", new NumSlownie().GetNumStr(0.29));
			// grosze zaokrąglone do pełnego złotego
			Assert.Equal("dziesięć zł 00/100", new NumSlownie().GetNumStr(9.999));
			Assert.Equal("jeden zł 00/100", new NumSlownie().GetNumStr(0.999));
		}

		[Fact]
		public void KwotaSlownieNastkiTysiecyIPelnyMilion()
		{
			Assert.Equal("dwanaście tysięcy zł 00/100", new NumSlownie().GetNumStr(12000));
			Assert.Equal("milion zł 00/100", new NumSlownie().GetNumStr(1000000));
			Assert.Equal("tysiąc zł 00/100", new NumSlownie().GetNumStr(1000));
		}

		[Fact]
		public void KwotaZeroIUjemna()
		{
			Assert.Equal("zero złotych i zero groszy", new NumSlownie().GetNumStr(0));
			Assert.Equal("sto piętnaście zł 50/100", new NumSlownie().GetNumStr(-115.5));
		}

		// Panel filtrów zwija się, rozwija i zamyka (zamknięcie można wstrzymać).
		[Fact]
		public void PanelZwijaRozwijaIZamyka()
		{
			CSPanel p = new CSPanel();
			p.Height = 200;
			TextBox t = new TextBox();
			p.Controls.Add(t);
			bool? zwiniety = null, rozwiniety = null;
			int zamkniety = 0;
			p.Collapsed += (s, e) => zwiniety = e.Expanded;
			p.Expanded += (s, e) => rozwiniety = e.Expanded;
			p.Closed += (s, e) => zamkniety++;

			p.IsExpanded = false;
			Assert.Equal(false, zwiniety);
			Assert.True(p.Height < 200);
			Assert.False(t.Visible);
			p.IsExpanded = true;
			Assert.Equal(true, rozwiniety);
			Assert.Equal(200, p.Height);

			MethodInfo zamknij = typeof(CSPanel).GetMethod("btnClose_Click", BindingFlags.NonPublic | BindingFlags.Instance);
			CancelEventHandler wstrzymaj = (s, e) => e.Cancel = true;
			p.Closing += wstrzymaj;
			zamknij.Invoke(p, new object[] { p, EventArgs.Empty });
			Assert.Equal(0, zamkniety);
			p.Closing -= wstrzymaj;
			zamknij.Invoke(p, new object[] { p, EventArgs.Empty });
			Assert.Equal(1, zamkniety);
			Assert.False(p.Visible);
		}

		[Fact]
		public void WysokoscNaglowkaPozaZakresem()
		{
			Assert.Throws<ArgumentException>(() => new CSPanel().HeaderHeight = 60);
		}

		// Siatka cennika z kolumnami etykiet (format, flagi wiersza) i obrazków.
		[Fact]
		public void SiatkaZKolumnamiEtykietIObrazkow()
		{
			DataTable dt = new DataTable("Cennik");
			dt.Columns.Add("cena", typeof(decimal));
			dt.Columns.Add("ikona", typeof(int));
			dt.Columns.Add("csflags", typeof(int));
			dt.Rows.Add(12.5m, 1, (int)CSDataGridColumnFlags.FontBold);
			dt.Rows.Add(3m, 0, DBNull.Value);

			CSDataGrid grid = new CSDataGrid();
			CSDataGridTableStyle ts = new CSDataGridTableStyle();
			ts.MappingName = "Cennik";
			CSDataGridLabelColumn cena = new CSDataGridLabelColumn();
			cena.MappingName = "cena";
			cena.Format = "0.00";
			CSDataGridIconColumn ikona = new CSDataGridIconColumn();
			ikona.MappingName = "ikona";
			ts.GridColumnStyles.Add(cena);
			ts.GridColumnStyles.Add(ikona);
			grid.TableStyles.Add(ts);
			Form f = new Form();
			f.Controls.Add(grid);
			grid.BindingContext = f.BindingContext;
			grid.DataSource = dt;
			CurrencyManager cm = (CurrencyManager)f.BindingContext[dt];

			Assert.Equal(12.5m.ToString("0.00"), cena.GetText(cm, 0));
			Assert.Equal(CSDataGridColumnFlags.FontBold, CSDataGridLabelColumn.GetRowFlags(cm, 0));
			Assert.Equal(CSDataGridColumnFlags.None, CSDataGridLabelColumn.GetRowFlags(cm, 1));

			// klawisze w pustej liście siatki tylko do odczytu (jak w oknie głównym: Escape, Tab, End) nic nie robią
			grid.ReadOnly = true;
			f.Show();
			dt.Rows.Clear();
			MethodInfo klawisz = typeof(CSDataGrid).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance);
			foreach (Keys k in new[] { Keys.Escape, Keys.Tab, Keys.End })
				Assert.True((bool)klawisz.Invoke(grid, new object[] { k }));

			ikona.ImageList = new ImageList();
			ikona.Resizable = false;
			ikona.Width = 100;
			Assert.Equal(20, ikona.Width);
			f.Dispose();
		}

		// Okno pomocy pokazuje plik RTF dostarczony z programem.
		[Fact]
		public void PomocRtfZPlikuProgramu()
		{
			string dir = Katalog();
			File.WriteAllText(Path.Combine(dir, "frmShowRtf.rtf"), @"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\f0 Pomoc programu\par}");
			frmShowRtf f = new frmShowRtf(new clsLngForm(Lng.Polish, dir), "Pomoc");
			Assert.Equal("Pomoc", f.Text);
			Assert.Contains("Pomoc programu", ((RichTextBox)f.Controls[0]).Text);
			f.Dispose();
		}

		// GenGruKrit - trzy tabele i dwie relacje (grupa -> wartości kryterium -> artykuły).
		[Fact]
		public void GenGruKritRelacjeIZdarzenia()
		{
			GenGruKrit ds = new GenGruKrit();
			int zmiany = 0;
			ds.GenGruKritArtTable.GenGruKritArtTableRowChanged += (s, e) => zmiany++;
			GenGruKrit.GenGruKritTableRow g = ds.GenGruKritTable.AddGenGruKritTableRow(1, "Hamulce");
			GenGruKrit.GenGruKritValTableRow v = ds.GenGruKritValTable.AddGenGruKritValTableRow(10, g, "tarcze");
			ds.GenGruKritValTable.AddGenGruKritValTableRow(11, g, "klocki");
			GenGruKrit.GenGruKritArtTableRow a = ds.GenGruKritArtTable.AddGenGruKritArtTableRow(1, 10, 5001, v);

			Assert.Equal(2, g.GetGenGruKritValTableRows().Length);
			Assert.Equal(5001, v.GetGenGruKritArtTableRows()[0].artid);
			Assert.Same(g, a.GenGruKritValTableRow.GenGruKritTableRow);
			Assert.Equal(1, zmiany);

			GenGruKrit kopia = (GenGruKrit)ds.Copy();
			Assert.Equal("GenGruKritArtTable", kopia.GenGruKritArtTable.TableName);
			Assert.Equal(2, kopia.Relations.Count);
			Assert.Single(kopia.GenGruKritArtTable);
		}

		// Podgląd raportu (dowód KW, faktura): parametry i tabele źródła danych.
		[Fact]
		public void PodgladRaportuPokazujeParametryIDane()
		{
			DataSet dane = new DataSet("KW");
			DataTable poz = dane.Tables.Add("Pozycje");
			poz.Columns.Add("ID");
			poz.Rows.Add("FV/1");
			ReportDocument rep = new ReportDocument();
			rep.SetDataSource(dane);
			rep.SetParameterValue("FIRMA", "Firma A");
			rep.SetParameterValue("firma", "Firma B");
			rep.SetParameterValue("SLOWNIE", new NumSlownie().GetNumStr(40));

			frmRepPreview f = new frmRepPreview();
			f.ShowPreview(rep);
			TabControl tc = (TabControl)f.Controls[0];
			Assert.Equal(2, tc.TabPages.Count);
			ListView lv = (ListView)tc.TabPages[0].Controls[0];
			Assert.Equal(2, lv.Items.Count);
			Assert.Equal("Firma B", lv.Items[0].SubItems[1].Text);
			Assert.Equal("czterdzieści zł 00/100", lv.Items[1].SubItems[1].Text);
			f.Dispose();
		}

		[Fact]
		public void RaportBezPlikuNieWczytany()
		{
			Assert.Throws<FileNotFoundException>(() => new ReportDocument().Load(Path.Combine(Katalog(), "raporty", "brak.rpt")));
		}

		// Pobranie pliku (import stanów): ścieżka lokalna kopiowana do katalogu download programu.
		[Fact]
		public void PobraniePlikuZeSciezkiLokalnej()
		{
			string zrodlo = Katalog();
			File.WriteAllText(Path.Combine(zrodlo, "stany.7z"), "dane");
			string dir = Katalog();
			string plik = "";
			bool ok = new frmDownload(new clsLngForm(Lng.Polish, dir)).DownloadFile(zrodlo, "stany.7z", ref plik);
			Assert.True(ok);
			Assert.Equal(Path.Combine(dir, "download", "stany.7z"), plik);
			Assert.Equal("dane", File.ReadAllText(plik));
		}
	}
}
