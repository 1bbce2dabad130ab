// Zastępstwo usługi dostawcy ServCennik: klasa usługi ASMX (ServCennik.asmx). Jedna metoda [WebMethod]
// na każdą operację klienta sellarex.WebCennik.ServCennik, z tymi samymi akcjami SOAP, przestrzeniami nazw
// i parametrami. Dane: plik DataSet XML (ServCennik.xml); zamówienia i sesje zapisywane są w tym pliku.
using System;
using System.Data;
using System.IO;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace ServCennikStub
{
	/// <summary>Plik danych usługi (DataSet XML ze schematem).</summary>
	public static class Dane
	{
		public static string Plik;
		static DataSet ds;
		public static readonly object Blokada = new object();

		public static DataSet Baza
		{
			get
			{
				if (ds == null)
				{
					ds = new DataSet();
					ds.ReadXml(Plik, XmlReadMode.ReadSchema);
				}
				return ds;
			}
		}

		public static void Zapisz() { Baza.WriteXml(Plik, XmlWriteMode.WriteSchema); }

		public static string Tekst(object o) { return o == null || o == DBNull.Value ? "" : o.ToString(); }

		public static string Q(string s) { return "'" + (s ?? "").Replace("'", "''") + "'"; }

		/// <summary>Kopia tabeli z wierszami spełniającymi filtr, bez podanych kolumn.</summary>
		public static DataTable Kopia(string tabela, string filtr, string nazwa, params string[] bezKolumn)
		{
			DataTable src = Baza.Tables[tabela];
			DataTable t = src.Clone();
			t.TableName = nazwa ?? tabela;
			foreach (DataRow r in src.Select(filtr)) t.ImportRow(r);
			foreach (string k in bezKolumn) if (t.Columns.Contains(k)) t.Columns.Remove(k);
			t.AcceptChanges();
			return t;
		}
	}

	[WebService(Namespace = "http://fenletor.pl/webservices/")]
	[WebServiceBinding(Name = "ServCennikSoap", Namespace = "http://pricelist.example/webservices/")]
	public class ServCennik : WebService
	{
		const string NS = "http://fenletor.pl/webservices/";
		const string NSL = "http://pricelist.example/webservices/";
		// nazwy kolumn tabeli towarów klienta, w której OpenStanyTab wpisuje stany (sellarex.GetTabStanOn)
		const string KolTowKod = "INDEKS";
		const string KolStan = "STAN";
		// tabele zamówienia wysyłanego przez koszyk (nagłówek i pozycje z kolumnami TOWKOD, ILE)
		const string TabNagl = "NAGL";
		const string TabPoz = "POZ";

		static DataRow Logowanie(string filtr, string haslo, string sid, ref string err)
		{
			DataRow[] u = Dane.Baza.Tables["Uzytkownik"].Select(filtr);
			if (u.Length == 0 || Dane.Tekst(u[0]["haslo"]) != (haslo ?? ""))
			{
				err = "Nieprawidłowa nazwa użytkownika lub hasło.";
				return null;
			}
			if (string.IsNullOrEmpty(sid))
			{
				err = "Brak identyfikatora sesji.";
				return null;
			}
			DataTable s = Dane.Baza.Tables["sesja"];
			foreach (DataRow r in s.Select("usr_kod = " + Dane.Q(Dane.Tekst(u[0]["usr_kod"])))) r.Delete();
			s.Rows.Add(u[0]["usr_kod"], sid, DateTime.Now);
			s.AcceptChanges();
			Dane.Zapisz();
			return u[0];
		}

		/// <summary>Użytkownik zalogowanej sesji albo null z komunikatem.</summary>
		static DataRow Sesja(string usrKod, string sid, ref string err)
		{
			if (Dane.Baza.Tables["sesja"].Select("usr_kod = " + Dane.Q(usrKod) + " AND sid = " + Dane.Q(sid)).Length == 0)
			{
				err = "Sesja wygasła lub użytkownik nie jest zalogowany. Zaloguj się ponownie.";
				return null;
			}
			return Dane.Baza.Tables["Uzytkownik"].Select("usr_kod = " + Dane.Q(usrKod))[0];
		}

		static string Fir(DataRow u) { return Dane.Q(Dane.Tekst(u["FIR_KOD"])); }

		[WebMethod]
		[SoapDocumentMethod(NSL + "UsrLogin", RequestNamespace = NSL, ResponseNamespace = NSL, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool UsrLogin(ref string refErrStr, ref string refUsrKod, ref string refUsrRole, string pUsrLogin, string pUsrPass, string pSesionId)
		{
			lock (Dane.Blokada)
			{
				DataRow u = Logowanie("login = " + Dane.Q(pUsrLogin), pUsrPass, pSesionId, ref refErrStr);
				if (u == null) return false;
				refUsrKod = Dane.Tekst(u["usr_kod"]);
				refUsrRole = Dane.Tekst(u["usr_rola"]);
				refErrStr = "";
				return true;
			}
		}

		[WebMethod]
		[SoapDocumentMethod(NS + "UsrLoginNum", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool UsrLoginNum(ref string refErrStr, ref string refUsrKod, ref string refUsrRole, int pUsrNum, string pUsrPass, string pSesionId)
		{
			lock (Dane.Blokada)
			{
				DataRow u = Logowanie("usr_num = " + pUsrNum, pUsrPass, pSesionId, ref refErrStr);
				if (u == null) return false;
				refUsrKod = Dane.Tekst(u["usr_kod"]);
				refUsrRole = Dane.Tekst(u["usr_rola"]);
				refErrStr = "";
				return true;
			}
		}

		[WebMethod]
		[SoapDocumentMethod(NS + "uzytkownikLogowanie", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool uzytkownikLogowanie(ref string refErrStr, ref string refUsrKod, string pLogin, string pHaslo, string pSesionId)
		{
			lock (Dane.Blokada)
			{
				DataRow u = Logowanie("login = " + Dane.Q(pLogin), pHaslo, pSesionId, ref refErrStr);
				if (u == null) return false;
				refUsrKod = Dane.Tekst(u["usr_kod"]);
				refErrStr = "";
				return true;
			}
		}

		[WebMethod]
		[SoapDocumentMethod(NS + "UsrOpenFir", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool UsrOpenFir(ref DataSet refDataSet, ref string refErrStr, string pUsrKod, string pSesionId)
		{
			lock (Dane.Blokada)
			{
				DataRow u = Sesja(pUsrKod, pSesionId, ref refErrStr);
				if (u == null) return false;
				refDataSet = new DataSet("dane");
				refDataSet.Tables.Add(Dane.Kopia("filia", "FIR_KOD = " + Fir(u), null));
				return true;
			}
		}

		[WebMethod]
		[SoapDocumentMethod(NS + "UsrOpenData", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool UsrOpenData(ref DataSet refDataSet, ref string refErrStr, string pUsrKod, string pSesionId)
		{
			lock (Dane.Blokada)
			{
				DataRow u = Sesja(pUsrKod, pSesionId, ref refErrStr);
				if (u == null) return false;
				refDataSet = new DataSet("dane");
				refDataSet.Tables.Add(Dane.Kopia("Uzytkownik", "usr_kod = " + Dane.Q(pUsrKod), null, "haslo", "usr_num"));
				refDataSet.Tables.Add(Dane.Kopia("inwladb", "FIR_KOD = " + Fir(u), null));
				refDataSet.Tables.Add(Dane.Kopia("oddzial", "FIR_KOD = " + Fir(u), null));
				return true;
			}
		}

		[WebMethod]
		[SoapDocumentMethod(NS + "OpenStany", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool OpenStany(ref DataSet refDataSet, ref string refErrStr, string pTowKod, string pFirKod)
		{
			lock (Dane.Blokada)
			{
				string f = "TOWKOD = " + Dane.Q(pTowKod);
				if (!string.IsNullOrEmpty(pFirKod)) f += " AND FIRKOD = " + Dane.Q(pFirKod);
				refDataSet = new DataSet("dane");
				refDataSet.Tables.Add(Dane.Kopia("stany", f, null));
				return true;
			}
		}

		[WebMethod]
		[SoapDocumentMethod(NS + "OpenStanyDostawy", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool OpenStanyDostawy(ref DataSet refDataSet, ref string refErrStr, string pTowKod, string pFirKod, string pUsrKod, string pUsrSid)
		{
			lock (Dane.Blokada)
			{
				if (Sesja(pUsrKod, pUsrSid, ref refErrStr) == null) return false;
				string f = "TOWKOD = " + Dane.Q(pTowKod);
				if (!string.IsNullOrEmpty(pFirKod)) f += " AND FIRKOD = " + Dane.Q(pFirKod);
				refDataSet = new DataSet("dane");
				refDataSet.Tables.Add(Dane.Kopia("dostawy", f, null));
				return true;
			}
		}

		[WebMethod]
		[SoapDocumentMethod(NS + "OpenStanyTab", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool OpenStanyTab(ref DataSet refDataSet, ref string refErrStr, string pFirKod)
		{
			lock (Dane.Blokada)
			{
				if (refDataSet == null || refDataSet.Tables.Count == 0 || !refDataSet.Tables[0].Columns.Contains(KolTowKod))
				{
					refErrStr = "Brak tabeli towarów z kolumną " + KolTowKod + ".";
					return false;
				}
				DataTable t = refDataSet.Tables[0];
				if (!t.Columns.Contains(KolStan)) t.Columns.Add(KolStan, typeof(string));
				DataTable stany = Dane.Baza.Tables["stany"];
				foreach (DataRow r in t.Rows)
				{
					string f = "TOWKOD = " + Dane.Q(Dane.Tekst(r[KolTowKod]));
					if (!string.IsNullOrEmpty(pFirKod)) f += " AND FIRKOD = " + Dane.Q(pFirKod);
					object suma = stany.Compute("SUM(ILE)", f);
					r[KolStan] = suma == DBNull.Value ? "" : Convert.ToDecimal(suma).ToString(System.Globalization.CultureInfo.InvariantCulture);
				}
				return true;
			}
		}

		/// <summary>Oferty odbiorcy (tabele czytane przez sellarex.ImportDataSet): wiersze z kodem firmy użytkownika.</summary>
		static DataSet Oferty(DataRow u)
		{
			DataSet d = new DataSet("oferty");
			foreach (string t in new string[] { "STOK_OZEL", "GCHSOFF", "FKHSOFF" })
				d.Tables.Add(Dane.Kopia(t, "FIR_KOD = " + Fir(u), null, "FIR_KOD"));
			return d;
		}

		[WebMethod]
		[SoapDocumentMethod(NS + "GenOfeKh", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool GenOfeKh(ref DataSet dsOdbWar, ref string refErrStr, string pUsrKod, string pSesionId)
		{
			lock (Dane.Blokada)
			{
				DataRow u = Sesja(pUsrKod, pSesionId, ref refErrStr);
				if (u == null) return false;
				dsOdbWar = Oferty(u);
				return true;
			}
		}

		[WebMethod]
		[SoapDocumentMethod(NS + "GenOfeFile", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool GenOfeFile(ref string refPlik, ref string refErrStr, string pUsrKod, string pSesionId)
		{
			lock (Dane.Blokada)
			{
				DataRow u = Sesja(pUsrKod, pSesionId, ref refErrStr);
				if (u == null) return false;
				StringWriter sw = new StringWriter();
				Oferty(u).WriteXml(sw, XmlWriteMode.WriteSchema);
				refPlik = sw.ToString();
				return true;
			}
		}

		[WebMethod]
		[SoapDocumentMethod(NS + "AddZamow", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool AddZamow(ref DataSet dsZamow, ref string refErrStr, string pUsrKod, string pSesionId)
		{
			lock (Dane.Blokada)
			{
				DataRow u = Sesja(pUsrKod, pSesionId, ref refErrStr);
				if (u == null) return false;
				if (dsZamow == null || !dsZamow.Tables.Contains(TabPoz) || dsZamow.Tables[TabPoz].Rows.Count == 0)
				{
					refErrStr = "Zamówienie nie zawiera pozycji.";
					return false;
				}
				DataTable z = Dane.Baza.Tables["zamowienie"];
				object max = z.Compute("MAX(numer)", "");
				int numer = max == DBNull.Value ? 1 : Convert.ToInt32(max) + 1;
				string guid = Guid.NewGuid().ToString();
				StringWriter sw = new StringWriter();
				dsZamow.WriteXml(sw, XmlWriteMode.WriteSchema);
				z.Rows.Add(numer, guid, pUsrKod, u["FIR_KOD"], DateTime.Now, sw.ToString());
				z.AcceptChanges();
				Dane.Zapisz();
				// numer zamówienia u dostawcy i jego guid w nagłówku zwracanego zamówienia
				if (!dsZamow.Tables.Contains(TabNagl)) dsZamow.Tables.Add(TabNagl);
				DataTable n = dsZamow.Tables[TabNagl];
				if (!n.Columns.Contains("DOKZALIST")) n.Columns.Add("DOKZALIST", typeof(string));
				if (!n.Columns.Contains("DOK_ZA_GUID")) n.Columns.Add("DOK_ZA_GUID", typeof(string));
				if (n.Rows.Count == 0) n.Rows.Add(n.NewRow());
				foreach (DataRow r in n.Rows)
				{
					r["DOKZALIST"] = numer.ToString();
					r["DOK_ZA_GUID"] = guid;
				}
				refErrStr = "Zamówienie przyjęte, numer " + numer + ".";
				return true;
			}
		}

		/// <summary>Zapisane zamówienia użytkownika: wszystkie, albo o numerach z listy (po przecinku) lub o danym guid.</summary>
		static DataRow[] Zamowienia(string usrKod, string lista, string guid)
		{
			string f = "usr_kod = " + Dane.Q(usrKod);
			if (!string.IsNullOrEmpty(guid)) f += " AND guid = " + Dane.Q(guid);
			else if (!string.IsNullOrEmpty(lista))
			{
				string l = "";
				foreach (string n in lista.Split(new char[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
					l += (l.Length > 0 ? "," : "") + int.Parse(n);
				f += " AND numer IN (" + l + ")";
			}
			return Dane.Baza.Tables["zamowienie"].Select(f, "numer");
		}

		[WebMethod]
		[SoapDocumentMethod(NS + "OpenPotwZam", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool OpenPotwZam(ref DataSet ds, ref string refErrStr, string pUsrKod, string pSesionId)
		{
			lock (Dane.Blokada)
			{
				if (Sesja(pUsrKod, pSesionId, ref refErrStr) == null) return false;
				ds = new DataSet("potwierdzenia");
				ds.Tables.Add(Dane.Kopia("zamowienie", "usr_kod = " + Dane.Q(pUsrKod), null, "tresc"));
				return true;
			}
		}

		[WebMethod]
		[SoapDocumentMethod(NS + "OpenPotwZamPoz", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool OpenPotwZamPoz(ref DataSet ds, ref string refErrStr, string DokZaList, string pUsrKod, string pSesionId)
		{
			lock (Dane.Blokada)
			{
				if (Sesja(pUsrKod, pSesionId, ref refErrStr) == null) return false;
				ds = Potwierdzenie(Zamowienia(pUsrKod, DokZaList, null));
				return true;
			}
		}

		[WebMethod]
		[SoapDocumentMethod(NS + "OpenPotwZam33", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool OpenPotwZam33(ref DataSet ds, ref string refErrStr, string DokZaList, string pUsrKod, string pSesionId, string pDokZaGuid)
		{
			lock (Dane.Blokada)
			{
				if (Sesja(pUsrKod, pSesionId, ref refErrStr) == null) return false;
				DataRow[] z = Zamowienia(pUsrKod, DokZaList, pDokZaGuid);
				if (z.Length == 0)
				{
					refErrStr = "Nie znaleziono zamówienia " + DokZaList + pDokZaGuid + ".";
					return false;
				}
				ds = Potwierdzenie(z);
				refErrStr = "Potwierdzono zamówień: " + z.Length + ".";
				return true;
			}
		}

		/// <summary>Potwierdzenie zapisanych zamówień: pozycje z ilością potwierdzoną wg stanów i ceną z cennika (PotwZam), nagłówki (ZamNag).</summary>
		static DataSet Potwierdzenie(DataRow[] zamowienia)
		{
			DataSet wynik = new DataSet("potwierdzenie");
			DataTable p = wynik.Tables.Add("PotwZam");
			foreach (string k in new string[] { "DOKZALIST", "DOKZAM", "TOWARID", "ILOZAM", "ILOPOTW", "CENAN", "WAL", "DATDOS", "UWAGI" })
				p.Columns.Add(k, k == "ILOZAM" || k == "ILOPOTW" ? typeof(int) : k == "CENAN" ? typeof(double) : typeof(string));
			DataTable h = wynik.Tables.Add("ZamNag");
			foreach (string k in new string[] { "DOKZALIST", "DOK_ZA_GUID", "DAT_POTW", "STATUS" })
				h.Columns.Add(k, typeof(string));
			foreach (DataRow z in zamowienia)
			{
				DataSet zam = new DataSet();
				zam.ReadXml(new StringReader(Dane.Tekst(z["tresc"])), XmlReadMode.ReadSchema);
				bool calosc = true;
				foreach (DataRow r in zam.Tables[TabPoz].Rows)
				{
					string tow = Dane.Tekst(r["TOWKOD"]);
					int il = Convert.ToInt32(r["ILE"]);
					object st = Dane.Baza.Tables["stany"].Compute("SUM(ILE)", "TOWKOD = " + Dane.Q(tow));
					int potw = Math.Min(il, Math.Max(st == DBNull.Value ? 0 : Convert.ToInt32(st), 0));
					DataRow[] c = Dane.Baza.Tables["ceny"].Select("TOWKOD = " + Dane.Q(tow) + " AND WAL_KOD = 'PLN' AND (FIR_KOD = " + Dane.Q(Dane.Tekst(z["FIR_KOD"])) + " OR FIR_KOD = '')", "FIR_KOD DESC");
					calosc &= potw == il;
					p.Rows.Add(z["numer"].ToString(), z["guid"], tow, il, potw, c.Length > 0 ? c[0]["CENA_NETTO"] : 0.0, "PLN",
						DateTime.Today.AddDays(potw < il ? 14 : 1).ToString("yyyy-MM-dd"), potw < il ? "Częściowo dostępne" : "Potwierdzono");
				}
				h.Rows.Add(z["numer"].ToString(), z["guid"], DateTime.Today.ToString("yyyy-MM-dd"), calosc ? "Potwierdzone" : "Częściowo potwierdzone");
			}
			return wynik;
		}

		[WebMethod]
		[SoapDocumentMethod(NS + "GetNaleznosci", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool GetNaleznosci(ref DataSet refDataSet, ref string refErrStr, string pUsrKod, string pUsrSid)
		{
			lock (Dane.Blokada)
			{
				DataRow u = Sesja(pUsrKod, pUsrSid, ref refErrStr);
				if (u == null) return false;
				refDataSet = new DataSet("dane");
				DataTable n = Dane.Kopia("naleznosci", "FIR_KOD = " + Fir(u), null, "FIR_KOD");
				// dni od terminu, grupa terminu (30 - ponad 7 dni do terminu, 7 - do 7 dni, 0 - po terminie), odsetki ustawowe 11,25%
				foreach (DataRow r in n.Rows)
				{
					int dni = (DateTime.Today - Convert.ToDateTime(r["termin"]).Date).Days;
					r["IloscDni"] = dni;
					r["kwota"] = dni > 0 ? 0m : (dni >= -7 ? 7m : 30m);
					r["Odsetki"] = dni > 0 ? Math.Round((Convert.ToDouble(r["Wartosc"]) - Convert.ToDouble(r["KwotaZaplacona"])) * dni * 0.1125 / 365.0, 2) : 0.0;
				}
				n.AcceptChanges();
				refDataSet.Tables.Add(n);
				// saldo należności i kwoty przeterminowane (ogółem, do 7 dni i ponad 30 dni po terminie)
				DataTable k = Dane.Kopia("klient", "FIR_KOD = " + Fir(u), null);
				foreach (DataRow r in k.Rows)
				{
					r["saldo"] = Suma(n, "");
					r["przet"] = Suma(n, "IloscDni > 0");
					r["przet07"] = Suma(n, "IloscDni > 0 AND IloscDni <= 7");
					r["przet30"] = Suma(n, "IloscDni > 30");
				}
				k.AcceptChanges();
				refDataSet.Tables.Add(k);
				return true;
			}
		}

		static string Suma(DataTable n, string filtr)
		{
			decimal s = 0;
			foreach (DataRow r in n.Select(filtr)) s += Convert.ToDecimal(r["Wartosc"]) - Convert.ToDecimal(r["KwotaZaplacona"]);
			return s.ToString("0.00", new System.Globalization.CultureInfo("pl-PL"));
		}

		[WebMethod]
		[SoapDocumentMethod(NS + "GetReklamacje", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool GetReklamacje(ref DataSet refDataSet, ref string refErrStr, string pUsrKod, string pUsrSid)
		{
			lock (Dane.Blokada)
			{
				DataRow u = Sesja(pUsrKod, pUsrSid, ref refErrStr);
				if (u == null) return false;
				refDataSet = new DataSet("dane");
				refDataSet.Tables.Add(Dane.Kopia("reklamacje", "FIR_KOD = " + Fir(u), null, "FIR_KOD"));
				return true;
			}
		}

		[WebMethod]
		[SoapDocumentMethod(NS + "GetFaktury", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool GetFaktury(ref DataSet refDataSet, ref string refErrStr, string pUsrKod, string pUsrSid, DateTime pDataPocz, DateTime pDataKonc, int pNumerFaktury)
		{
			lock (Dane.Blokada)
			{
				DataRow u = Sesja(pUsrKod, pUsrSid, ref refErrStr);
				if (u == null) return false;
				string f = "FIR_KOD = " + Fir(u) + " AND datdok >= #" + pDataPocz.Date.ToString("MM/dd/yyyy") + "# AND datdok < #" + pDataKonc.Date.AddDays(1).ToString("MM/dd/yyyy") + "#";
				if (pNumerFaktury > 0) f += " AND nr = " + pNumerFaktury;
				DataTable fa = Dane.Kopia("faktury", f, null, "FIR_KOD");
				string ids = "-1";
				foreach (DataRow r in fa.Rows) ids += "," + r["ID_FAKTURY"];
				refDataSet = new DataSet("dane");
				refDataSet.Tables.Add(fa);
				refDataSet.Tables.Add(Dane.Kopia("pozycje", "ID_FAKTURY IN (" + ids + ")", null));
				return true;
			}
		}

		[WebMethod]
		[SoapDocumentMethod(NS + "UmowyPobierz", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool UmowyPobierz(ref DataSet refDataSet, ref string refErrStr, string pUsrKod, string pUsrSid)
		{
			lock (Dane.Blokada)
			{
				DataRow u = Sesja(pUsrKod, pUsrSid, ref refErrStr);
				if (u == null) return false;
				refDataSet = new DataSet("dane");
				refDataSet.Tables.Add(Dane.Kopia("umowy", "FIR_KOD = " + Fir(u), null, "FIR_KOD"));
				return true;
			}
		}

		[WebMethod]
		[SoapDocumentMethod(NS + "TowaryCenyPobierz", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool TowaryCenyPobierz(ref DataSet refDataSet, ref string refErrStr, string pFirKod, string pWalKod, string pUsrKod, string pSesionId, string pTowKod)
		{
			lock (Dane.Blokada)
			{
				if (Sesja(pUsrKod, pSesionId, ref refErrStr) == null) return false;
				string f = "TOWKOD = " + Dane.Q(pTowKod) + " AND (FIR_KOD = " + Dane.Q(pFirKod) + " OR FIR_KOD = '')";
				if (!string.IsNullOrEmpty(pWalKod)) f += " AND WAL_KOD = " + Dane.Q(pWalKod);
				refDataSet = new DataSet("dane");
				refDataSet.Tables.Add(Dane.Kopia("ceny", f, null));
				return true;
			}
		}

		[WebMethod]
		[SoapDocumentMethod(NS + "TowaryCenaSprzedazyPobierz", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool TowaryCenaSprzedazyPobierz(ref double CenaNetto, ref double CenaBrutto, ref string refErrStr, string pFirKod, string pWalKod, string pUsrKod, string pSesionId, string pTowKod, string pTowIndeks)
		{
			lock (Dane.Blokada)
			{
				DataRow u = Sesja(pUsrKod, pSesionId, ref refErrStr);
				if (u == null) return false;
				string fir = string.IsNullOrEmpty(pFirKod) ? Dane.Tekst(u["FIR_KOD"]) : pFirKod;
				string f = "TOWKOD = " + Dane.Q(pTowKod) + " AND (FIR_KOD = " + Dane.Q(fir) + " OR FIR_KOD = '')";
				if (!string.IsNullOrEmpty(pWalKod)) f += " AND WAL_KOD = " + Dane.Q(pWalKod);
				DataRow[] c = Dane.Baza.Tables["ceny"].Select(f, "FIR_KOD DESC");
				if (c.Length == 0)
				{
					refErrStr = "Brak ceny sprzedaży towaru " + pTowKod + " w walucie " + pWalKod + ".";
					return false;
				}
				CenaNetto = Convert.ToDouble(c[0]["CENA_NETTO"]);
				CenaBrutto = Math.Round(CenaNetto * (1 + Convert.ToDouble(c[0]["VAT"]) / 100.0), 2);
				return true;
			}
		}

		[WebMethod]
		[SoapDocumentMethod(NS + "TowaryEksportWykonaj", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool TowaryEksportWykonaj(ref string refErrStr, string pUsrKod, string pUsrSid)
		{
			lock (Dane.Blokada)
			{
				DataRow u = Sesja(pUsrKod, pUsrSid, ref refErrStr);
				if (u == null) return false;
				if (!Convert.ToBoolean(u["eksport"]))
				{
					refErrStr = "Użytkownik " + pUsrKod + " nie ma zgody na eksport cennika.";
					return false;
				}
				return true;
			}
		}

		[WebMethod]
		[SoapDocumentMethod(NS + "BazyDanychAktualizacjaOtworz", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool BazyDanychAktualizacjaOtworz(ref DataSet refDataSet, ref string refErrStr)
		{
			lock (Dane.Blokada)
			{
				refDataSet = new DataSet("dane");
				refDataSet.Tables.Add(Dane.Kopia("aktualizacja", "", null));
				return true;
			}
		}

		[WebMethod]
		[SoapDocumentMethod(NS + "TowaryRysunkiPobierz", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public int TowaryRysunkiPobierz(string pTowKod, string pArtykulNr, short pProducentId, ref string refErrStr, ref DataSet refDataSet)
		{
			lock (Dane.Blokada)
			{
				if (string.IsNullOrEmpty(pTowKod) && string.IsNullOrEmpty(pArtykulNr))
				{
					refErrStr = "Nie podano towaru.";
					return 1;
				}
				refDataSet = new DataSet("dane");
				refDataSet.Tables.Add(Dane.Kopia("rysunki", "TOWKOD = " + Dane.Q(pTowKod) + " OR (ART_NR = " + Dane.Q(pArtykulNr) + " AND PRODUCENT_ID = " + pProducentId + ")", null));
				// -1: bez błędu
				return -1;
			}
		}

		[WebMethod]
		[SoapDocumentMethod(NS + "PingService", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool PingService()
		{
			return File.Exists(Dane.Plik);
		}
	}
}
