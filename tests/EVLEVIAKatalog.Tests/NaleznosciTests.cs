using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using sellarex;
using Xunit;

namespace EVLEVIAKatalog.Tests
{
	/// <summary>Okno należności (J21): dane klienta, filtr odbiorcy, kolory wierszy, dowód KW.</summary>
	public class NaleznosciTests
	{
		static T Pole<T>(object o, string nazwa)
		{
			return (T)o.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		static void Wywolaj(object o, Type typ, string metoda, params object[] arg)
		{
			typ.GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, arg);
		}

		// dane zalogowanego użytkownika (pUsrData): odbiorca użytkownika i kod firmy, lista odbiorców
		static DataSet Uzytkownik(string odbiorca, string firKod)
		{
			DataSet ds = new DataSet();
			DataTable u = ds.Tables.Add("Uzytkownik");
			foreach (string c in new[] { "odbiorca", "FIR_KOD", "fir_nazwa", "fir_adr", "kodpocz", "miejsco" })
				u.Columns.Add(c);
			u.Rows.Add(odbiorca, firKod, "Auto-Części Test", "ul. Długa 5", "00-950", "Warszawa");
			DataTable o = ds.Tables.Add("oddzial");
			o.Columns.Add("kod");
			o.Columns.Add("naz");
			o.Rows.Add("1", "Centrala");
			o.Rows.Add("2", "Oddział Radom");
			o.Rows.Add(null, "Oddział Kielce");
			o.Rows.Add("3", null);
			return ds;
		}

		static DataView Naleznosci()
		{
			DataTable t = new DataTable("naleznosci");
			t.Columns.Add("ID", typeof(string));
			t.Columns.Add("termin", typeof(DateTime));
			t.Columns.Add("Wartosc", typeof(double));
			t.Columns.Add("kwota", typeof(decimal));
			t.Columns.Add("Uzytkownik", typeof(string));
			t.Rows.Add("FV 1/2024", new DateTime(2024, 2, 9), 1230.5, 0m, "1");
			t.Rows.Add("FV 7/2024", new DateTime(2024, 3, 15), 200.0, 7m, "2");
			t.Rows.Add("FV 9/2024", new DateTime(2024, 4, 19), 99.99, 30m, "1");
			t.Rows.Add("FV 11/2024", new DateTime(2024, 5, 1), 10.0, 5m, "2");
			t.DefaultView.Sort = "termin";
			return t.DefaultView;
		}

		// jak NaleznosciShow: okno, dane użytkownika, należności, dane klienta
		static frmNaleznosci Okno(string odbiorca, string firKod)
		{
			frmNaleznosci f = new frmNaleznosci(new FenleTor.clsLngForm(FenleTor.Lng.Polish, ""), "EVLEVIAKatalog");
			f.pUzytkownikData = Uzytkownik(odbiorca, firKod);
			f.FakturyLoadData(Naleznosci());
			f.KlientNazwa = "Auto-Części Test Sp. z o.o.";
			f.KlientAdres = "ul. Długa 5";
			f.KlientMiasto = "00-950 Warszawa";
			f.KlientNip = "5260001122";
			return f;
		}

		static List<string> Idy(DataGridView g)
		{
			return g.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["ID"].Value).ToList();
		}

		[Fact]
		public void OdbiorcaUzytkownikaRownyFirmieZawezaWierszeIBlokujeWybor()
		{
			using (frmNaleznosci f = Okno("1", "1"))
			{
				ComboBox c = Pole<ComboBox>(f, "cboODBIORCY");
				Assert.Equal("1", c.SelectedValue);
				Assert.False(c.Enabled);
				Assert.Equal(new[] { "FV 1/2024", "FV 9/2024" }, Idy(Pole<DataGridView>(f, "dgvNaleznosci")));
				Assert.Equal("Auto-Części Test", Pole<Label>(f, "lblKlientNazwa").Text);
				Assert.Equal("00-950 Warszawa", Pole<Label>(f, "lblKlientMiasto").Text);
			}
		}

		[Fact]
		public void WyborOdbiorcyZawezaWiersze()
		{
			using (frmNaleznosci f = Okno("2", "1"))
			{
				ComboBox c = Pole<ComboBox>(f, "cboODBIORCY");
				DataGridView g = Pole<DataGridView>(f, "dgvNaleznosci");
				Assert.Equal(4, g.Rows.Count);
				c.SelectedIndex = 2;
				Assert.Equal(new[] { "FV 7/2024", "FV 11/2024" }, Idy(g));
				c.SelectedIndex = 0;
				Assert.Equal(4, g.Rows.Count);
				// odbiorca bez kodu albo bez opisu nie bierze ich z poprzedniego wiersza
				frmNaleznosci.OdbiorcaItem[] o = c.Items.Cast<frmNaleznosci.OdbiorcaItem>().ToArray();
				Assert.Equal(new[] { "", "1", "2", "", "3" }, o.Select(x => x.OdbiorcaKod));
				Assert.Equal(new[] { "", "Centrala", "Oddział Radom", "Oddział Kielce", "" }, o.Select(x => x.ODBIORCA));
			}
		}

		[Fact]
		public void KolorWierszaWedlugKwoty()
		{
			using (frmNaleznosci f = Okno("2", "1"))
			{
				DataGridView g = Pole<DataGridView>(f, "dgvNaleznosci");
				int kol = g.Columns["ID"].Index;
				Color[] kolory = new Color[4];
				bool[] pogrubione = new bool[4];
				for (int w = 0; w < 4; w++)
				{
					DataGridViewCellFormattingEventArgs e = new DataGridViewCellFormattingEventArgs(kol, w, g[kol, w].Value, typeof(string), new DataGridViewCellStyle());
					Wywolaj(f, typeof(frmNaleznosci), "dGV_CellFormatting", g, e);
					kolory[w] = e.CellStyle.ForeColor;
					pogrubione[w] = e.CellStyle.Font != null && e.CellStyle.Font.Bold;
					// styl komórki zostaje bez zmian (zmiana stylu komórki wywołuje formatowanie od nowa)
					Assert.True(g[kol, w].Style.ForeColor.IsEmpty);
				}
				// wiersze wg terminu: kwota 0, 7, 30, 5
				Assert.Equal(new[] { Color.Red, Color.Purple, Color.Green, g.ForeColor }, kolory);
				Assert.Equal(new[] { true, false, false, false }, pogrubione);
			}
		}

		[Fact]
		public void DrukujZaznaczonePokazujeDowodKWZKwotaSlownie()
		{
			List<string[]> parametry = new List<string[]>();
			List<KeyValuePair<string, double>> pozycje = new List<KeyValuePair<string, double>>();
			using (frmNaleznosci f = Okno("2", "1"))
			{
				DataGridView g = Pole<DataGridView>(f, "dgvNaleznosci");
				g.Rows[0].Cells["U"].Value = true;
				g.Rows[1].Cells["U"].Value = true;
				using (new Okienka(typeof(FenleTor.frmRepPreview), p => {
					foreach (ListViewItem i in Pole<ListView>(p, "lvParametry").Items)
						parametry.Add(new[] { i.SubItems[0].Text, i.SubItems[1].Text });
					TabPage tp = Pole<TabControl>(p, "tabRaport").TabPages[1];
					foreach (DataRow r in ((DataTable)((DataGridView)tp.Controls[0]).DataSource).Rows)
						pozycje.Add(new KeyValuePair<string, double>((string)r["ID"], (double)r["Wartosc"]));
					p.Close();
				}))
					Wywolaj(Pole<Button>(f, "btnDrukuj"), typeof(Button), "OnClick", EventArgs.Empty);
			}
			Assert.Equal(new[] { new KeyValuePair<string, double>("FV 1/2024", 1230.5), new KeyValuePair<string, double>("FV 7/2024", 200.0) }, pozycje);
			Dictionary<string, string> p2 = parametry.ToDictionary(a => a[0], a => a[1]);
			Assert.Equal("EVLEVIAKatalog", p2["FIRMA"]);
			Assert.Equal("00-950 Warszawa", p2["MIASTO-NI"]);
			Assert.Equal("Auto-Części Test Sp. z o.o.", p2["KOD1"]);
			Assert.Equal("5260001122", p2["KOD3"]);
			Assert.Equal(new FenleTor.NumSlownie().GetNumStr(1430.5), p2["SLOWNIE"]);
			Assert.StartsWith("tysiąc czterysta trzydzieści", p2["SLOWNIE"]);
		}

		[Fact]
		public void DrukujBezZaznaczeniaPokazujeKomunikatBezPodgladu()
		{
			bool podglad = false;
			using (frmNaleznosci f = Okno("2", "1"))
			using (Okienka o = new Okienka(typeof(FenleTor.frmRepPreview), p => { podglad = true; p.Close(); }))
			{
				Wywolaj(Pole<Button>(f, "btnDrukuj"), typeof(Button), "OnClick", EventArgs.Empty);
				Assert.Single(o.Teksty);
			}
			Assert.False(podglad);
		}
	}

	/// <summary>J21 przez NaleznosciShow: logowanie do zastępstwa serwisu, okno z danymi z jego pliku.</summary>
	public class NaleznosciSerwisTests : IClassFixture<SerwisFixture>
	{
		readonly SerwisFixture f;

		public NaleznosciSerwisTests(SerwisFixture fixture)
		{
			f = fixture;
		}

		static Control C(Form fm, string nazwa) { return fm.Controls.Find(nazwa, true)[0]; }

		[Fact]
		public void J21_NaleznosciShowPokazujeNaleznosciZalogowanegoKlienta()
		{
			List<string> idy = null;
			string klient = null, saldo = null, slip = null;
			bool zablokowany = true;
			HashSet<Form> obsluzone = new HashSet<Form>();
			Timer t = new Timer();
			t.Interval = 200;
			t.Tick += delegate {
				foreach (Form fm in Application.OpenForms.Cast<Form>().ToList())
				{
					if (!fm.Visible || !fm.Modal || !obsluzone.Add(fm)) continue;
					if (fm is sellarex.frmLogin)
					{
						C(fm, "txtLogin").Text = "jan";
						C(fm, "txtHaslo").Text = "tajne1";
						((Button)C(fm, "btnOK")).PerformClick();
					}
					else if (fm is frmNaleznosci)
					{
						DataGridView g = (DataGridView)C(fm, "dgvNaleznosci");
						idy = g.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["ID"].Value).ToList();
						klient = C(fm, "lblKlientNazwa").Text;
						saldo = C(fm, "txtKWOTA").Text;
						zablokowany = !C(fm, "cboODBIORCY").Enabled;
						slip = string.Join("|", ((frmNaleznosci)fm).pOdbiorca);
						fm.Close();
					}
				}
			};
			t.Start();
			try { f.K.cp.NaleznosciShow(null, "EVLEVIAKatalog"); } finally { t.Dispose(); }
			// jan (K0001) ma odbiorcę K0001 = kod firmy: okno wybiera go i blokuje, FV 7 (odbiorca K0001A) odpada
			Assert.Equal(new[] { "FV 1/2024", "FV 9/2024" }, idy);
			Assert.True(zablokowany);
			Assert.Equal("Auto-Części Kowalski Sp. z o.o.", klient);
			Assert.Equal("00-950 Warszawa|Auto-Części Kowalski Sp. z o.o.|ul. Długa 5|5260001122", slip);
			Assert.Equal("1845,49", saldo);
		}
	}
}
