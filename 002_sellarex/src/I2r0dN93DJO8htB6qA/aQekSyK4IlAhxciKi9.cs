using System.Collections.Generic;

namespace I2r0dN93DJO8htB6qA
{
	/// <summary>
	/// Tablica napisów 002_sellarex. Id to przesunięcie w utraconym bloku (4 bajty długości + tekst UTF-16),
	/// więc napis o id n ma (m - n - 4) / 2 znaków, gdzie m to następne użyte id.
	/// Każdy pomocnik dopisuje swoje id w swoim bloku (D(id, "tekst");).
	/// </summary>
	internal static class aQekSyK4IlAhxciKi9
	{
		private static readonly Dictionary<int, string> t = new Dictionary<int, string>();

		private static void D(int n, string s) { t[n] = s; }

		public static string HnHgrbybWy(int n)
		{
			string s;
			if (t.TryGetValue(n, out s)) return s;
			throw new KeyNotFoundException("Brak napisu 002 o id " + n);
		}

		internal static IDictionary<int, string> Wszystkie() { return t; }

		static aQekSyK4IlAhxciKi9()
		{
			// --- core ---
			// sellarex.2-15 i wspólne. Ceny: TOWCEN (cena towaru), CENKH (cennik kontrahenta), KURSY,
			// OFE (widok ofert na GCHSOFF). "--" kończy zapytanie: dalsze części doklejane w tej samej linii
			// (puste warunki w CalculateCost, kolejne UNION w WarAkp) są komentarzem.
			D(2278, "'");
			D(4100, "0");
			D(6454, "ILE");
			D(6540, "Uzytkownik");
			D(6816, " StackTrace: ");
			D(13034, "");
			D(13566, ",");
			D(13610, "')");
			D(14070, "");
			D(16872, "KURS");
			D(16918, "RAB");
			D(16928, "MRZ");
			D(16938, "POZIOM");
			D(16984, "*");
			D(22916, "FIR_KOD");
			D(22934, "Brak kodu firmy w danych zalogowanego użytkownika");
			D(23028, "Brak adresu serwisu w konfiguracji (ADRESY)");
			D(23110, "Żaden adres serwisu nie odpowiada");
			D(23166, "Brak odpowiedzi z adresu ");
			D(23210, ", timeout: ");
			D(23236, ", ");
			D(23246, "Katalog");
			D(23264, "PROXYON");
			D(23282, "PROXY_DOMYSLN");
			D(23312, "Użyto domyślnego proxy systemu z domyślnymi poświadczeniami");
			D(23440, "PROXY_RECZNE_ON");
			D(23474, "PROXY_ADRES");
			D(23500, "PROXY_DOMEN");
			D(23526, "PROXY_UZYT");
			D(23550, "PROXY_HAS");
			D(23572, "Ustawiono proxy: ");
			D(23702, "PLN");
			D(23712, "ADRESY");
			D(23728, "INFO_WWW");
			D(23748, "0");
			D(23754, "MNOZNIK_CD");
			D(23778, "MNOZNIK_CSP");
			D(23804, "TIMEOUT_WS");
			D(23828, "INDEKS");
			D(23844, "STAN");
			D(23856, "sellarex_OpenStanyTab");
			D(23900, "Błąd odczytu stanów magazynowych");
			D(23958, "OpenStanOn: połączenie z serwisem stanów");
			D(24048, "OpenStanOn: serwis ");
			D(24182, "OpenStanOn: stany odczytane z serwisu");
			D(24276, "STANY");
			D(24290, "FIRKOD");
			D(24306, "OpenStanOn: koniec");
			D(24394, "OpenStanOn: błąd serwisu {0}");
			D(24478, "OpenStanOn wyjątek: ");
			D(24530, "OpenStanOn: {0}");
			D(24588, "OpenStanOn(firma): połączenie z serwisem stanów");
			D(24680, "OpenStanOn(firma): odczyt stanów towaru dla firmy");
			D(24810, "OpenStanOn(firma): koniec");
			D(24868, "OpenStanOn(firma): błąd serwisu {0}");
			D(24954, "OpenStanOn(firma): {0}");
			D(25014, "SELECT TOWKOD, FIRKOD, ILOSC AS ILE, DATA_AKT FROM STANY");
			D(25188, " WHERE TOWKOD = '");
			D(25266, "' ");
			D(25274, "AND FIRKOD = '");
			D(25306, " ORDER BY FIRKOD");
			D(25344, "sellarex_ImpStany");
			D(25382, "Import stanów przerwany");
			D(25432, "Stany");
			D(25446, "sellarex_ImpStOk");
			D(25484, "Import stanów zakończony");
			D(26150, "1");
			D(26340, "SELECT * FROM CENKH WHERE KOD='");
			D(26406, "A");
			D(26412, "KOD");
			D(26422, "NAD");
			D(26432, "WAL");
			D(26442, "TAB");
			D(26452, "SELECT NAD FROM TOWNAD WHERE TW='");
			D(26522, "' ORDER BY NAD DESC");
			D(26564, "'NULL'");
			D(26580, "CENABRUTTO");
			D(26588, "Brak kursu w tabeli kursów cennika dla waluty: ");
			D(26706, "SELECT WAL,KURS FROM KURSY WHERE TAB='");
			D(26786, "SELECT TYP, KOD, GRP, IDOFE, POZ, WOF, CEN, OGRAN, RABAT, ILE FROM OFE");
			D(27004, " WHERE TW = '");
			D(27034, "' AND CURRENT_DATE BETWEEN OD AND DO");
			D(27152, " AND KOD IN ('");
			D(27210, "', '");
			D(27246, "', '') --");
			D(28150, "GRP = '");
			D(28176, "KOD IN (");
			D(28622, " AND ");
			D(28636, ")");
			D(28762, " ");
			D(28768, "");
			D(28856, " OR ");
			D(28868, "");
			D(29010, "\n-- UNION");
			D(29032, "SELECT MIN(CAST(TYP AS INTEGER)) FROM OFE");
			D(29240, " WHERE IDOFE = ");
			D(29290, " AND (");
			D(29308, ") --");
			D(29356, "1");
			D(29362, "2");
			D(29368, "3");
			D(29374, "TYP, KOD, GRP");
			D(29404, "POZ, IDOFE");
			D(29454, "TYP = '");
			D(29472, "' AND KOD = '");
			D(29502, "' AND GRP = '");
			D(29532, "' AND POZ < ");
			D(29560, "ILE");
			D(29570, "IDOFE");
			D(29584, "POZ");
			D(29594, "WOF");
			D(29604, "CEN");
			D(29614, "OGRAN");
			D(29628, "TYP");
			D(29638, "KOD");
			D(29648, "GRP");
			D(29658, "RABAT");
			D(29672, "SELECT TYP, RAB, RABATMX, NAR, CEN FROM OFE WHERE IDOFE = ");
			D(29920, " AND TW IN ('");
			D(29956, "SELECT TYP, RAB, RABATMX, NAR, CEN FROM OFE WHERE IDOFE = ");
			D(30332, ")");
			D(30424, "SELECT TYP, RAB, RABATMX, NAR, CEN FROM OFE WHERE IDOFE = ");
			D(30716, " AND GRP = '");
			D(30770, "SELECT TYP, RAB, RABATMX, NAR, CEN FROM OFE WHERE IDOFE = ");
			D(31146, ")");
			D(31278, "SELECT TYP, RAB, RABATMX, NAR, CEN FROM OFE WHERE IDOFE = ");
			D(31654, " AND TW = '");
			D(31708, "'");
			D(31760, "SELECT TYP, RAB, RABATMX, NAR, CEN FROM OFE WHERE IDOFE = ");
			D(32052, "RAB");
			D(32062, "RABATMX");
			D(32080, "NAR");
			D(32090, "*");
			D(32096, "SELECT * FROM OFE WHERE KOD IN ('");
			D(32164, "UpdWarFile: import ofert z pliku");
			D(32234, "UpdWarFile: ");
			D(32264, "sellarex_UpdWar");
			D(32296, "Oferty i rabaty zostały zaktualizowane");
			D(32372, "UpdWarFile: koniec importu ofert");
			D(32476, "UpdWarWww: import ofert z serwisu");
			D(32552, "UpdWarWww: użytkownik zalogowany");
			D(32630, "UpdWarWww: ");
			D(32658, "UpdWarWww: serwis {0}");
			D(32720, "UpdWarWww: koniec importu ofert");
			D(32902, "CENARD");
			D(33148, "CENART");
			D(33358, "CENADR");
			D(33812, "CENATF");
			D(33918, "TEXSIP");
			D(35014, "UserLogin: okno logowania");
			D(35086, "UserZalogowany: sprawdzenie zalogowania");
			D(35184, "UserZalogowany: brak zalogowania");
			D(35262, "sellarex_Zaloguj");
			D(35300, "Zaloguj się do serwisu");
			D(35354, "SprPotwZam: potwierdzenia zamówień");
			D(35442, "SprPotwZam: użytkownik zalogowany");
			D(35540, "SprPotwZam: ");
			D(35744, "AddZamow: wysłanie zamówienia");
			D(35824, "AddZamow: użytkownik zalogowany");
			D(35914, "AddZamow: ");
			D(35940, "timeout dla wysłania zamówienia = {0}");
			D(36102, "SELECT * FROM CENARD");
			D(36184, "SELECT * FROM CENADR");
			D(36222, "SELECT * FROM CENART");
			D(36260, "SELECT * FROM CENATF");
			D(36298, "SELECT * FROM TEXSIP");
			D(36336, "CENTWP");
			D(36346, "SELECT * FROM CENTWP");
			// --- core end ---
			// --- web ---
			// --- web end ---
			// --- receivables ---
			// frmNaleznosci (.2/.3/.4). 364, 852, 1032: następne użyte id daleko (między nimi nieużyte wpisy),
			// długość nieznana. 1634, 1646, 2082 także frmFaktury. Kolumny siatki = kolumny tabeli "naleznosci";
			// 2092-2194 kolumny pUsrData.Tables[0], 2212 tabela odbiorców w pUsrData (2230 kod, 2240 nazwa).
			D(364, "Do terminu (30 - ponad 7 dni, 7 - do 7 dni, 0 - po terminie)");
			D(852, "lblOdbiorca");
			D(1032, "lblKlient");
			D(1386, "Rodzaj dokum.");
			D(1416, "Rodzaj");
			D(1432, "Termin płatności");
			D(1468, "termin");
			D(1484, "Data dokumentu");
			D(1516, "DataDok");
			D(1534, "Dni od terminu");
			D(1566, "IloscDni");
			D(1586, "Wartość (PLN)");
			D(1616, "Wartosc");
			D(1634, "0.00");
			D(1646, "0.00");
			D(1658, "Odsetki (PLN)");
			D(1688, "Odsetki");
			D(1706, "kwota");
			D(1720, "Zapłata");
			D(1738, "KwotaZaplacona");
			D(1770, "dgvNaleznosci_01");
			D(1806, "dgvNaleznosci_02");
			D(1842, "dgvNaleznosci_03");
			D(1878, "dgvNaleznosci_04");
			D(1914, "dgvNaleznosci_05");
			D(1950, "dgvNaleznosci_06");
			D(1986, "dgvNaleznosci_07");
			D(2022, "dgvNaleznosci_08");
			D(2058, "lblLogoTxt");
			D(2082, "   ");
			D(2092, "odbiorca");
			D(2112, "fir_kod");
			D(2130, "fir_nazwa");
			D(2152, "fir_adr");
			D(2170, "kodpocz");
			D(2188, " ");
			D(2194, "miejsco");
			D(2212, "oddzial");
			D(2230, "kod");
			D(2240, "naz");
			D(2250, "Uzytkownik='");
			// --- receivables end ---
			// --- invoices ---
			// frmFaktury. 506, 2898, 4640, 5488, 6482: następne użyte id daleko (między nimi wpisy utraconego kodu),
			// długość nieznana. Kolumny: usługa GetFaktury (tabele faktury i pozycje), eksport XML (FAKTURA: NAG, POZ).
			D(506, "buttonPrzelicz");
			D(2898, "faktury.xml");
			D(3042, "Podaj symbol faktury do wyszukania.");
			D(3116, "Nie znaleziono szablonu wydruku faktury. Sprawdź, czy plik jest w katalogu raporty programu.");
			D(3304, "Wybierz fakturę z listy, aby wydrukować dokument lub wyeksportować jej dane.");
			D(3460, "btnKoniec");
			D(3482, "contextMenuPrnFVS");
			D(3520, "contextMenuPrnRWS");
			D(3558, "menuItemPrintA4");
			D(3592, "menuItemClearFilterText");
			D(3642, "DataSetXML");
			D(3666, "SymbolFaktury");
			D(3696, "ReportTemplate");
			D(3728, "Numer");
			D(3742, "nr");
			D(3750, "Dokument");
			D(3770, "faktura");
			D(3788, "Magazyn");
			D(3806, "magazyn");
			D(3824, "termp");
			D(3838, "Data sprzedaży");
			D(3870, "datdok");
			D(3886, "Odbiorca");
			D(3906, "kh");
			D(3914, "Waluta");
			D(3930, "wal_kod");
			D(3948, "Wartość (brutto)");
			D(3984, "kwota");
			D(3998, "Lp");
			D(4006, "LP");
			D(4014, "Indeks");
			D(4030, "towar");
			D(4044, "Nazwa");
			D(4058, "nazwatw");
			D(4076, "Ilość");
			D(4090, "ile");
			D(4106, "Cena netto");
			D(4130, "cenanet");
			D(4148, "Wart. netto");
			D(4174, "wart_net");
			D(4194, "Wartość brutto");
			D(4226, "wart_bru");
			D(4246, "_dgvDetailsColHeader01");
			D(4294, "_dgvDetailsColHeader02");
			D(4342, "_dgvDetailsColHeader03");
			D(4390, "_dgvDetailsColHeader04");
			D(4438, "Cena (netto)");
			D(4466, "_dgvDetailsColHeader05");
			D(4514, "Wartość netto");
			D(4544, "_dgvDetailsColHeader06");
			D(4592, "_dgvDetailsColHeader07");
			D(4640, "ID_FAKTURY");
			D(5488, "KOD_KRESKOWY");
			D(5678, "lp");
			D(5686, ";");
			D(5692, "jednost");
			D(5710, "nazwa");
			D(5724, "stawka");
			D(5740, "xml");
			D(5750, "Plik faktury|*.xml");
			D(5790, "FAKTURA");
			D(5808, "NAG");
			D(5818, "NR_FAKTURY");
			D(5842, "System.String");
			D(5872, "KONTRAHENT");
			D(5896, "ADRES_KONT");
			D(5920, "NIP_KONTR");
			D(5942, "MAGAZYN");
			D(5960, "NR");
			D(5968, "System.Decimal");
			D(6000, "TERMP");
			D(6014, "System.DateTime");
			D(6048, "DATDOK");
			D(6064, "NETTO");
			D(6078, "KWOTA");
			D(6092, "KWVAT");
			D(6106, "ZAPLATA");
			D(6124, "BRUTTO");
			D(6140, "ZALICZKA");
			D(6160, "FORMA_PLAT");
			D(6184, "POZ");
			D(6194, "KOD_EAN");
			D(6212, "RABAT_P");
			D(6230, "CENA_BR");
			D(6248, "UWAGI");
			D(6262, "INDEKS");
			D(6278, "OPIS2");
			D(6292, "NAZWA");
			D(6306, "JEDN");
			D(6318, "ILOSC");
			D(6332, "CENA");
			D(6344, "VAT");
			D(6354, "SWW");
			D(6364, "RODZAJ");
			D(6380, "NUMER1");
			D(6396, "FORMA_PLATN");
			D(6422, "TOWAR");
			D(6436, "NAZWATW");
			D(6464, "CENANET");
			D(6482, "PKWIU");
			// --- invoices end ---
			// --- imports ---
			// frmImpStany (PC75). 654, 6930, 7366, 11408, 11546: następne użyte id daleko (między nimi
			// nieużyte wpisy), długość nieznana.
			D(654, "pbImage");
			D(6930, "Błąd");
			D(7360, "/");
			D(7366, "Tahoma");
			D(11370, "btnCancel");
			D(11392, "Anuluj");
			D(11408, "pbImage.Image");
			D(11546, "lbLiczTytul");
			D(21988, "INSERT INTO IMP (LINIA_STANU_MAG) ");
			D(22060, "VALUES('");
			D(22080, "EXECUTE PROCEDURE PP_STANY_Z_IMPORTU");
			D(22156, "INSERT INTO STANY_ARCHIW SELECT * FROM IMPN");
			D(22246, "DROP TABLE IMP");
			D(22278, "CREATE TABLE IMP (");
			D(22318, "LINIA_STANU_MAG ");
			D(22354, "VARCHAR(1000), D");
			D(22390, "ATA_IMPORTU TIME");
			D(22426, "STAMP DEFAULT CU");
			D(22462, "RRENT_TIMESTAMP)");
			D(22498, "labelTitle");
			D(22522, "labelItem");
			D(22544, "lbLicz");
			D(22560, "lbGrupa");
			D(22578, "lbGrupaTytul");
			D(22606, "UPDATE IMPN SET GRUPA='");
			D(22656, "', DATA_AKT=CURRENT_DATE");
			D(22708, "progressBarImport");
			D(22746, "Importowanie stanów...");
			D(22794, "Grupa stanów:");
			D(22824, "Przetworzone linie");
			D(22864, "frmImport");
			D(22886, "Import stanów");
			// --- imports end ---
		}
	}
}

namespace csUtility
{
	/// <summary>Druga nazwa tablicy napisów 002 (csUtility.Global.HnHgrbybWy).</summary>
	public static class Global
	{
		public static string HnHgrbybWy(int n) { return I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(n); }
	}
}

namespace sellarex
{
	/// <summary>Trzecia nazwa tablicy napisów 002 (frmFaktury.6).</summary>
	internal static class strings
	{
		public static string HnHgrbybWy(int n) { return I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(n); }
	}

	/// <summary>Czwarta nazwa tablicy napisów 002 (frmNaleznosci.3).</summary>
	internal static class Napisy
	{
		public static string Pobierz(int n) { return I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(n); }
	}
}
