using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using NLog;
using csUtility;

namespace katsam
{
	/// <summary>
	/// Główne okno programu EVLEVIAKatalog: cennik, filtry i menu z pracami programu.
	/// </summary>
	public class katalog : System.Windows.Forms.Form
	{
		/// <summary>Ścieżka programu (ustawia Form1).</summary>
		public string exefile;
		/// <summary>Katalog programu.</summary>
		public string workdir;
		/// <summary>Czy okno ma zostać uruchomione.</summary>
		public bool appstart;
		/// <summary>Czy po zamknięciu uruchomić aktualizację.</summary>
		public bool updateapp;
		/// <summary>Adres, plik i wersja aktualizacji.</summary>
		public string updateapp_adres;
		public string updateapp_plik;
		public string updateapp_version;

		/// <summary>Start w trybie testowym (argument T): bez pytania o aktualizację.</summary>
		public bool trybTestowy;
		public FbConnection conn;
		public clsConf conf;
		public FenleTor.Lng jezyk = FenleTor.Lng.Polish;
		public FenleTor.clsLngForm cLng;
		public sellarex.sellarex cp;
		public prisanex.cendb cdb;
		public OrderReports.BasketForm kosz;

		private static Logger logger = LogManager.GetLogger("katalog");
		private MainMenu menu;
		private MenuItem mCennik, mCeny, mSerwis, mOkna, mImport, mKoszyk, mPomoc;
		private FenleTor.CSPanel panelFiltr;
		private FenleTor.Forms.CSDataGrid grid;
		private ComboBox cbMarka, cbGrupa, cbProducent, cbStatus, cbAsort;
		private TextBox tbNr, tbNazwa;

		public katalog()
		{
			this.Text = "EVLEVIAKatalog";
			this.Name = "katalog";
			this.ClientSize = new Size(1000, 650);
			this.StartPosition = FormStartPosition.CenterScreen;
			menu = new MainMenu();
			mCennik = menu.MenuItems.Add("&Cennik");
			mCeny = menu.MenuItems.Add("C&eny");
			mSerwis = menu.MenuItems.Add("&Serwis");
			mOkna = menu.MenuItems.Add("&Okna");
			mImport = menu.MenuItems.Add("&Import");
			mKoszyk = menu.MenuItems.Add("&Koszyk");
			mPomoc = menu.MenuItems.Add("&Pomoc");
			this.Menu = menu;
			grid = new FenleTor.Forms.CSDataGrid();
			grid.Dock = DockStyle.Fill;
			grid.ReadOnly = true;
			grid.CaptionText = "Cennik";
			FenleTor.Forms.CSDataGridTableStyle ts = new FenleTor.Forms.CSDataGridTableStyle();
			ts.MappingName = "CENNIK";
			foreach (string[] k in new[] { new[] { "INDEKS", "Indeks", "100" }, new[] { "NAZWA", "Nazwa", "260" }, new[] { "JEDNOSTKA", "J.m.", "50" },
				new[] { "CENANETTO", "Cena netto", "90" }, new[] { "CENABRUTTO", "Cena brutto", "90" }, new[] { "FIRMA", "Firma", "80" },
				new[] { "GRUPACENNOWA", "Grupa cenowa", "110" }, new[] { "ILOSC_OPAK", "Opak.", "60" } })
				ts.GridColumnStyles.Add(new FenleTor.Forms.CSDataGridLabelColumn { MappingName = k[0], HeaderText = k[1], Width = int.Parse(k[2]), Format = k[0].StartsWith("CENA") ? "0.00" : "" });
			grid.TableStyles.Add(ts);
			panelFiltr = new FenleTor.CSPanel();
			panelFiltr.Dock = DockStyle.Top;
			panelFiltr.Height = 96;
			panelFiltr.HeaderText = "Filtr";
			FlowLayoutPanel flow = new FlowLayoutPanel();
			flow.Dock = DockStyle.Fill;
			cbMarka = Filtr(flow, "Marka");
			cbGrupa = Filtr(flow, "Grupa");
			cbProducent = Filtr(flow, "Producent");
			cbStatus = Filtr(flow, "Status");
			cbAsort = Filtr(flow, "Asortyment");
			tbNr = new TextBox();
			tbNazwa = new TextBox();
			flow.Controls.AddRange(new Control[] { new Label { Text = "Numer", AutoSize = true, Margin = new Padding(3, 6, 0, 0) }, tbNr, new Label { Text = "Nazwa", AutoSize = true, Margin = new Padding(3, 6, 0, 0) }, tbNazwa });
			Button bFiltr = new Button { Text = "Filtruj" };
			bFiltr.Click += (s, e) => Filtruj();
			Button bDalej = new Button { Text = "Dalej >>" };
			bDalej.Click += (s, e) => { cdb.CennikListaGetReaderNext(cp); Siatka(cdb.GetView()); };
			flow.Controls.AddRange(new Control[] { bFiltr, bDalej });
			panelFiltr.Controls.Add(flow);
			flow.BringToFront();
			this.Controls.Add(grid);
			this.Controls.Add(panelFiltr);
		}

		/// <summary>
		/// Czyta konfigurację programu, otwiera bazę Firebird i tworzy klasy programu.
		/// </summary>
		public void katalogInit(bool test)
		{
			trybTestowy = test;
			workdir = Path.GetDirectoryName(Path.GetFullPath(exefile ?? Application.ExecutablePath));
			conf = new clsConf(workdir, "Katalog");
			updateapp_adres = (string)conf["UPDATE_ADRES"];
			updateapp_plik = (string)conf["UPDATE_PLIK"];
			updateapp_version = (string)conf["UPDATE_WERSJA"];
			if (conf["JEZYK"] != null) jezyk = (FenleTor.Lng)Enum.Parse(typeof(FenleTor.Lng), (string)conf["JEZYK"], true);
			FbConnectionStringBuilder csb = new FbConnectionStringBuilder();
			csb.DataSource = (string)conf["DB_SERWER"] ?? "localhost";
			csb.Database = (string)conf["DB_PLIK"];
			csb.UserID = (string)conf["DB_UZYTKOWNIK"];
			csb.Password = (string)conf["DB_HASLO"];
			csb.Charset = "WIN1250";
			csb.Dialect = 3;
			try {
				conn = new FbConnection(csb.ToString());
				conn.Open();
			} catch (Exception e) {
				logger.Error("katalogInit - " + e.Message);
				MessageBox.Show("Nie można otworzyć bazy danych " + csb.Database + ":\n" + e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				appstart = false;
				return;
			}
			cLng = new FenleTor.clsLngForm(jezyk, workdir);
			cp = new sellarex.sellarex(conn, cLng, "EVLEVIAKatalog", workdir);
			cdb = new prisanex.cendb(this, conn);
			cdb.Init(JezykCennika());
			if (test) this.Text += " [TEST]";
			BudujMenu();
			CennikPokaz();
			appstart = true;
		}

		[System.Runtime.InteropServices.DllImport("libc", EntryPoint = "open")] private static extern int open(string path, int flags, int mode);
		[System.Runtime.InteropServices.DllImport("libc", EntryPoint = "flock")] private static extern int flock(int fd, int operation);

		/// <summary>
		/// Pod Mono nazwany Mutex nie jest wspólny dla procesów: blokada pliku (flock) w katalogu tymczasowym
		/// mówi, czy program już działa; wtedy zeruje flagę przejęcia Mutexa.
		/// </summary>
		public static bool JednaInstancja(ref bool przejety)
		{
			if (Type.GetType("Mono.Runtime") == null || Environment.OSVersion.Platform != PlatformID.Unix) return przejety;
			int fd = open(Path.Combine(Path.GetTempPath(), "EVLEVIAKatalog.lock"), 0x42, 438); // O_RDWR|O_CREAT, 0666
			if (fd >= 0 && flock(fd, 6) != 0) przejety = false; // LOCK_EX|LOCK_NB
			return przejety;
		}

		/// <summary>Numer języka cennika wg cendb.Init (0 pol, 1 eng, 3 cze, 4 ger, 8 rus; inne: cennik polski).</summary>
		private int JezykCennika()
		{
			return jezyk switch { FenleTor.Lng.English => 1, FenleTor.Lng.Czech => 3, FenleTor.Lng.German => 4, FenleTor.Lng.Russian => 8, _ => 0 };
		}

		/// <summary>Pole listy filtra z etykietą w panelu filtra.</summary>
		private ComboBox Filtr(FlowLayoutPanel flow, string etykieta)
		{
			ComboBox cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 110 };
			flow.Controls.Add(new Label { Text = etykieta, AutoSize = true, Margin = new Padding(3, 6, 0, 0) });
			flow.Controls.Add(cb);
			return cb;
		}

		/// <summary>Lista filtra: pusta pozycja ("wszystkie") i wartości kolumny z widoku cendb.</summary>
		private static void Lista(ComboBox cb, DataView dv, string kolumna)
		{
			cb.Items.Clear();
			cb.Items.Add("");
			if (dv != null) foreach (DataRowView r in dv) cb.Items.Add(Convert.ToString(r[kolumna]));
			cb.SelectedIndex = 0;
		}

		/// <summary>Cennik do siatki i listy filtrów (lista przed statusami i grupami: ustawia kod firmy).</summary>
		private void CennikPokaz()
		{
			Siatka(cdb.CennikListaGetReader(-1, (string)conf["FIRMA"] ?? "", cp));
			Lista(cbMarka, cdb.CennikMarkaGet(""), "LP");
			Lista(cbGrupa, cdb.CennikGrupaGet(""), "LP");
			Lista(cbProducent, cdb.CennikProducentGet(), "NAZWA");
			Lista(cbStatus, cdb.CennikStatusGet(), "J");
			Lista(cbAsort, cdb.CennikAsortymentGet(), "J");
		}

		/// <summary>Widok cennika do siatki (cendb oddaje ciągle ten sam widok: siatka wiąże się od nowa, a pozycja
		/// z poprzedniej strony wraca w granice nowej: pierwszy wiersz, na pustej stronie żaden).</summary>
		private void Siatka(DataView dv)
		{
			grid.DataSource = null;
			if (dv != null) { ((CurrencyManager)BindingContext[dv]).Refresh(); BindingContext[dv].Position = 0; }
			grid.DataSource = dv;
		}

		/// <summary>Ustawia filtry cendb z panelu i czyta cennik od nowa.</summary>
		private void Filtruj()
		{
			cdb.CennikTowMarkaSet(cbMarka.Text);
			cdb.CennikTowGrupaSet(cbGrupa.Text);
			cdb.CennikTowProducentSet(cbProducent.Text);
			cdb.pKodStatus = cbStatus.Text;
			cdb.pKodAsort = cbAsort.Text;
			cdb.pKodNr = tbNr.Text;
			cdb.pKodNazwa = tbNazwa.Text;
			Siatka(cdb.CennikListaGetReader(-1, (string)conf["FIRMA"] ?? "", cp));
		}

		/// <summary>Czy konfiguracja podaje wersję nowszą od uruchomionej.</summary>
		public bool JestNowszaWersja()
		{
			Version v;
			return !string.IsNullOrEmpty(updateapp_plik) && Version.TryParse(updateapp_version, out v) && v > Assembly.GetExecutingAssembly().GetName().Version;
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			if (!trybTestowy && JestNowszaWersja() && MessageBox.Show("Dostępna jest nowa wersja programu: " + updateapp_version + ".\nZaktualizować teraz?", "Aktualizacja", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
				updateapp = true;
				Close();
			}
		}

		/// <summary>Dodaje pozycję menu.</summary>
		private MenuItem Dodaj(MenuItem m, string tekst, EventHandler akcja)
		{
			return m.MenuItems.Add(tekst, (s, e) => {
				try { akcja(s, e); } catch (Exception ex) {
					logger.Error(tekst + " - " + ex.Message + "\n" + ex.StackTrace);
					MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				}
			});
		}

		/// <summary>Wartość kolumny zaznaczonego wiersza cennika.</summary>
		public object Wybrany(string kolumna)
		{
			BindingManagerBase bm = grid.DataSource == null ? null : BindingContext[grid.DataSource, grid.DataMember];
			if (bm == null || bm.Position < 0 || bm.Count == 0) return null;
			DataRowView r = bm.Current as DataRowView;
			return r != null && r.Row.Table.Columns.Contains(kolumna) ? r[kolumna] : null;
		}

		/// <summary>Pokazuje wynik (DataView, DataTable, DataSet, tekst) w prostym oknie.</summary>
		public void Pokaz(string tytul, object dane)
		{
			Form f = new Form();
			f.Text = tytul;
			f.Size = new Size(700, 400);
			f.StartPosition = FormStartPosition.CenterParent;
			if (dane is DataView || dane is DataTable || dane is DataSet) {
				DataGrid g = new FenleTor.Forms.CSDataGrid();
				g.Dock = DockStyle.Fill;
				g.ReadOnly = true;
				g.DataSource = dane;
				f.Controls.Add(g);
			} else {
				TextBox t = new TextBox();
				t.Multiline = true;
				t.ReadOnly = true;
				t.ScrollBars = ScrollBars.Both;
				t.Dock = DockStyle.Fill;
				t.Text = Convert.ToString(dane);
				f.Controls.Add(t);
			}
			f.ShowDialog(this);
		}

		/// <summary>Pyta o plik (otwarcie albo zapis); null gdy anulowano.</summary>
		public string Plik(bool zapis, string filtr)
		{
			FileDialog d = zapis ? (FileDialog)new SaveFileDialog() : new OpenFileDialog();
			d.Filter = filtr;
			return d.ShowDialog(this) == DialogResult.OK ? d.FileName : null;
		}

		/// <summary>Pozycje menu: po jednej na pracę programu.</summary>
		private void BudujMenu()
		{
			Dodaj(mCennik, "Odśwież cennik", (s, e) => Siatka(cdb.CennikListaGetReader(-1, (string)conf["FIRMA"] ?? "", cp)));
			Dodaj(mCennik, "Następna strona cennika", (s, e) => { cdb.CennikListaGetReaderNext(cp); Siatka(cdb.GetView()); });
			Dodaj(mCennik, "Cennik wg ceny (lista PRICE)", (s, e) => Pokaz("Cennik wg ceny", cdb.CennikListaGet(-1, (string)conf["FIRMA"] ?? "")));
			Dodaj(mCennik, "Pokaż panel filtrów", (s, e) => panelFiltr.Visible = true);
			Dodaj(mCennik, "Listy filtrów: marki", (s, e) => Pokaz("Marki", cdb.CennikMarkaGet("")));
			Dodaj(mCennik, "Listy filtrów: grupy", (s, e) => Pokaz("Grupy", cdb.CennikGrupaGet("")));
			Dodaj(mCennik, "Listy filtrów: producenci", (s, e) => Pokaz("Producenci", cdb.CennikProducentGet()));
			Dodaj(mCennik, "Listy filtrów: statusy", (s, e) => Pokaz("Statusy", cdb.CennikStatusGet()));
			Dodaj(mCennik, "Listy filtrów: asortyment", (s, e) => Pokaz("Asortyment", cdb.CennikAsortymentGet()));
			Dodaj(mCennik, "Listy filtrów: lokalizacje stanów", (s, e) => Pokaz("Lokalizacje", cdb.CennikStanyLokalizacjeGet()));
			Dodaj(mCeny, "Zamienniki zaznaczonego towaru", (s, e) => Pokaz("Zamienniki " + Wybrany("INDEKS"), cdb.CennikZamiennikiGet(Convert.ToString(Wybrany("INDEKS")), (string)conf["FIRMA"] ?? "")));
			Dodaj(mCeny, "Inne numery katalogowe", (s, e) => Pokaz("Inne numery " + Wybrany("INDEKS"), cdb.CennikInneNrGet(Convert.ToString(Wybrany("INDEKS")), "")));
			Dodaj(mCeny, "Informacja o cenach towaru", (s, e) => Pokaz("Ceny " + Wybrany("INDEKS"), cdb.CennikInfoGet(Convert.ToString(Wybrany("INDEKS")))));
			Dodaj(mCeny, "Ceny artykułów katalogu", (s, e) => Pokaz("Artykuły katalogu " + Wybrany("INDEKS"), cdb.CennikKatalogArtGet(cdb.CennikArtFromKatalog(Convert.ToString(Wybrany("INDEKS"))), (string)conf["FIRMA"] ?? "")));
			Dodaj(mCeny, "Zastosowania towaru", (s, e) => Pokaz("Zastosowania " + Wybrany("INDEKS"), cdb.CennikZastosWSamLoad(Convert.ToString(Wybrany("INDEKS")))));
			Dodaj(mCennik, "Kontrahenci", (s, e) => Pokaz("Kontrahenci", cdb.CennikKontrahGet(1000)));
			Dodaj(mCennik, "Data utworzenia bazy", (s, e) => Pokaz("Baza", cdb.CennikDBDataUtw()));
			Dodaj(mCennik, "Daty stanów", (s, e) => Pokaz("Stany", cdb.CennikStanyDataAkt()));
			Dodaj(mCennik, "Waluty", (s, e) => Pokaz("Waluty", cdb.CennikWalutyLista()));
			Dodaj(mCennik, "Kopia cennika do pliku...", (s, e) => { string f = Plik(true, "Kopia cennika (*.xml)|*.xml"); if (f != null) cdb.CennikKoszBackupWrite(f); });
			Dodaj(mCennik, "Odtworzenie cennika z kopii...", (s, e) => { string f = Plik(false, "Kopia cennika (*.xml)|*.xml"); if (f != null) cdb.CennikKoszBackupRead(f); });
			Dodaj(mCeny, "Cena zaznaczonego towaru (kontrahenci i waluty)", (s, e) => { DataTable t = new DataTable(); foreach (string c in new[] { "KONTRAHENT", "WALUTA", "NETTO", "BRUTTO" }) t.Columns.Add(c); DataSet k = new DataSet(); new DataGateway.DataAccessLayer(conn).FillDataSet("SELECT C.KOD, K.WAL FROM CENKH C JOIN KURSY K ON K.TAB = C.TAB UNION SELECT KOD, 'PLN' FROM CENKH", k); foreach (DataRow r in k.Tables[0].Rows) { double n = 0, b = 0; cp.GetCenSprz(Convert.ToString(Wybrany("INDEKS")), r[0].ToString(), r[1].ToString(), ref n, ref b, 1d); t.Rows.Add(r[0], r[1], n, b); } Pokaz("Ceny " + Wybrany("INDEKS"), t); });
			Dodaj(mCeny, "Stan lokalny zaznaczonego towaru", (s, e) => Pokaz("Stan " + Wybrany("INDEKS"), cp.OpenStan(Convert.ToString(Wybrany("INDEKS")))));
			Dodaj(mImport, "Import ofert z pliku XML...", (s, e) => { string f = Plik(false, "Oferty (*.xml)|*.xml|Wszystkie pliki|*.*"); if (f != null) cp.UpdWarFile(f); });
			Dodaj(mImport, "Usuń oferty kontrahenta", (s, e) => { DataSet k = new DataSet(); new DataGateway.DataAccessLayer(conn).FillDataSet("SELECT DISTINCT VARMEKOD FROM STOK_OZEL", k); foreach (DataRow r in k.Tables[0].Rows) if (MessageBox.Show(this, "Usunąć oferty kontrahenta " + r[0] + "?", "Oferty", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) cp.DelWarOdb(r[0].ToString()); });
			Dodaj(mImport, "Kopia ofert do pliku...", (s, e) => { string f = Plik(true, "Kopia ofert (*.xml)|*.xml"); if (f != null) cp.CennikOfertyBackupWrite(f); });
			Dodaj(mImport, "Odtworzenie ofert z kopii...", (s, e) => { string f = Plik(false, "Kopia ofert (*.xml)|*.xml"); if (f != null) cp.CennikOfertyBackupRead(f); });
			Dodaj(mSerwis, "Zaloguj do serwisu", (s, e) => cp.UserLogin(this));
			Dodaj(mCeny, "Cena sprzedaży on-line", (s, e) => { double n = 0, b = 0; cp.GetCenSprzOnLine(this, Convert.ToString(Wybrany("INDEKS")), "PLN", ref n, ref b); Pokaz("Cena sprzedaży on-line", "netto " + n + ", brutto " + b); });
			Dodaj(mCeny, "Ceny towaru z serwisu", (s, e) => Pokaz("Ceny towaru z serwisu", cp.CennikTowaryWebInfoShow(this, Convert.ToString(Wybrany("INDEKS")), "PLN")));
			Dodaj(mSerwis, "Stany on-line", (s, e) => Pokaz("Stany on-line", cp.OpenStanOn(Convert.ToString(Wybrany("INDEKS")))));
			Dodaj(mSerwis, "Oferty i rabaty z serwisu", (s, e) => cp.UpdWarWww(this));
			Dodaj(mSerwis, "Zgoda na eksport cennika", (s, e) => Pokaz("Eksport cennika", cp.EksportCennikPozwol(this) ? "Eksport cennika dozwolony" : "Eksport cennika niedozwolony"));
			Dodaj(mOkna, "Należności", (s, e) => cp.NaleznosciShow(this, "EVLEVIAKatalog"));
			Dodaj(mOkna, "Faktury", (s, e) => cp.FakturyShow(this));
			Dodaj(mImport, "Import cennika z pliku...", (s, e) => { string f = Plik(false, "Cennik (*.txt;*.csv)|*.txt;*.csv|Wszystkie pliki|*.*"); if (f != null) { cp.ImportCennikFromFile(this, f); cdb.Init(JezykCennika()); CennikPokaz(); } });
			Dodaj(mImport, "Import stanów z archiwum 7z...", (s, e) => { string f = Plik(false, "Stany (*.7z)|*.7z|Wszystkie pliki|*.*"); if (f != null) cp.ImpStany(f); });
			Dodaj(mImport, "Import stanów z serwera", (s, e) => cp.ImpStanyFtp((string)conf["STANY_ADRES"], (string)conf["STANY_PLIK"]));
			Dodaj(mOkna, "Umowy bonusowe", (s, e) => cp.UmowyBonusoweShow(this));
			Dodaj(mOkna, "Rysunki towaru", (s, e) => { object p = Wybrany("IDP") ?? Wybrany("ID_PRODUCENTA"); cp.RysunkiOnLinePobierz(this, Convert.ToString(Wybrany("INDEKS")), Convert.ToString(Wybrany("NRK") ?? Wybrany("NR_KATALOGOWY")), p == null || p == DBNull.Value ? (short)-1 : Convert.ToInt16(p)); });
			kosz = kosz ?? new OrderReports.BasketForm(conn, ref cp, cLng, cdb);
			Dodaj(mKoszyk, "Koszyk zamówień", (s, e) => kosz.OpenFrmKosz(this, "PLN", "B", (string)conf["ODBIORCA"] ?? ""));
			Dodaj(mKoszyk, "Dodaj zaznaczony towar do koszyka", (s, e) => kosz.AddPoz(Convert.ToString(Wybrany("INDEKS")), 0, 0, Convert.ToString(Wybrany("INDEKS")), Convert.ToString(Wybrany("NAZWA")), Convert.ToString(Wybrany("JEDNOSTKA")), Convert.ToString(Wybrany("CENAVAT")), 0, 0));
			Dodaj(mKoszyk, "Kopia koszyków do pliku...", (s, e) => { string f = Plik(true, "Kopia koszyków (*.xml)|*.xml"); if (f != null) kosz.CennikKoszBackupWrite(f); });
			Dodaj(mKoszyk, "Odtworzenie koszyków z kopii...", (s, e) => { string f = Plik(false, "Kopia koszyków (*.xml)|*.xml"); if (f != null) kosz.CennikKoszBackupRead(f); });
			Dodaj(mPomoc, "Pomoc", (s, e) => new FenleTor.frmShowRtf(cLng, cLng.GetText(Name + "Pomoc", "Pomoc")).ShowDialog(this));
			Dodaj(mPomoc, "Zamknij", (s, e) => Close());
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && conn != null) conn.Dispose();
			base.Dispose(disposing);
		}
	}
}
