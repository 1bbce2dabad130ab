/*
 * Loads price-list settings into shared cennik* fields and uses them to compute net and gross
 * prices. LoadCennik fills the fields from a database query, and UstawZTablicy fills them from one
 * row of a two-dimensional array. Both first reset every field to a default, then overwrite it
 * with each non-null source value, and finally load exchange rates for the chosen rate table.
 * GetTabCen and GetCenInit reload only when the requested code differs from the cached cennikKod.
 * GetCenSprz reloads from the array on every call.
 */
using System;
using System.Data;

namespace sellarex
{
public sealed partial class sellarex
{
    #region Private functions

    private void LoadCennik(string pKhKod)
	{
		string SqlStr;
		DataSet dsCennik;
		DataTable dtCennik;
		DataRow drCennik;

		// Single quotes are doubled so the code can sit inside a quoted SQL literal, and a null
		// code becomes an empty string.
		SqlStr = Resources.StringTable.GetString(26340) + (pKhKod ?? "").Replace("'", "''") + Resources.StringTable.GetString(2278);
		dsCennik = new DataSet();
		dataAccess.FillDataSet(SqlStr, dsCennik);

		dtCennik = dsCennik.Tables[0];

		// Defaults are set before the row is read, so an empty result or a null column keeps them.
		cennikKod = pKhKod;
		cennikNadrzedny = pKhKod;
		cennikWaluta = Resources.StringTable.GetString(16984);
		cennikTabelaKursow = Resources.StringTable.GetString(26406);
		cennikKurs = Resources.StringTable.GetString(13034);
		cennikRabat = Resources.StringTable.GetString(13034);
		cennikMarza = 0;
		cennikPoziom = 0;

		if (dtCennik.Rows.Count > 0)
		{
			drCennik = dtCennik.Rows[0];

			if (!drCennik[Resources.StringTable.GetString(26412)].Equals(DBNull.Value)) cennikKod = drCennik[Resources.StringTable.GetString(26412)].ToString();
			// A null parent column falls back to cennikKod, which may already have been replaced
			// from the row.
			if (!drCennik[Resources.StringTable.GetString(26422)].Equals(DBNull.Value)) cennikNadrzedny = drCennik[Resources.StringTable.GetString(26422)].ToString(); else cennikNadrzedny = cennikKod;
			if (!drCennik[Resources.StringTable.GetString(26432)].Equals(DBNull.Value)) cennikWaluta = drCennik[Resources.StringTable.GetString(26432)].ToString();
			if (!drCennik[Resources.StringTable.GetString(16872)].Equals(DBNull.Value)) cennikKurs = drCennik[Resources.StringTable.GetString(16872)].ToString();
			if (!drCennik[Resources.StringTable.GetString(26442)].Equals(DBNull.Value)) cennikTabelaKursow = drCennik[Resources.StringTable.GetString(26442)].ToString();
			if (!drCennik[Resources.StringTable.GetString(16918)].Equals(DBNull.Value)) cennikRabat = drCennik[Resources.StringTable.GetString(16918)].ToString();
			if (!drCennik[Resources.StringTable.GetString(16928)].Equals(DBNull.Value)) cennikMarza = ConvertToDouble(drCennik[Resources.StringTable.GetString(16928)]);
			if (!drCennik[Resources.StringTable.GetString(16938)].Equals(DBNull.Value)) cennikPoziom = Convert.ToInt32(drCennik[Resources.StringTable.GetString(16938)]);
		}

		// Rates are loaded last, because only then is cennikTabelaKursow final.
		WczytajKursy(cennikTabelaKursow);
	}

	private void UstawZTablicy(System.Array pArrOdb, int pArrNr)
	{
		cennikKod = Resources.StringTable.GetString(26150);
		cennikNadrzedny = Resources.StringTable.GetString(26150);
		cennikWaluta = Resources.StringTable.GetString(16984);
		cennikTabelaKursow = Resources.StringTable.GetString(26406);
		cennikKurs = Resources.StringTable.GetString(13034);
		cennikRabat = Resources.StringTable.GetString(13034);
		cennikMarza = 0;
		cennikPoziom = 0;

		// GetValue(pArrNr, n) needs a two-dimensional array. Columns 5 and 6 are not read.
		if (pArrOdb != null && pArrOdb.Length > 0 && pArrNr >= 0)
		{
			if (pArrOdb.GetValue(pArrNr, 0) != null) cennikKod = pArrOdb.GetValue(pArrNr, 0).ToString();
			// As in LoadCennik, a missing parent code falls back to the resolved cennikKod.
			if (pArrOdb.GetValue(pArrNr, 1) != null) cennikNadrzedny = pArrOdb.GetValue(pArrNr, 1).ToString(); else cennikNadrzedny = cennikKod;
			if (pArrOdb.GetValue(pArrNr, 2) != null) cennikWaluta = pArrOdb.GetValue(pArrNr, 2).ToString();
			if (pArrOdb.GetValue(pArrNr, 3) != null) cennikKurs = pArrOdb.GetValue(pArrNr, 3).ToString();
			if (pArrOdb.GetValue(pArrNr, 4) != null) cennikTabelaKursow = pArrOdb.GetValue(pArrNr, 4).ToString();
			if (pArrOdb.GetValue(pArrNr, 7) != null) cennikRabat = pArrOdb.GetValue(pArrNr, 7).ToString();
			if (pArrOdb.GetValue(pArrNr, 8) != null) cennikMarza = ConvertToDouble(pArrOdb.GetValue(pArrNr, 8));
			if (pArrOdb.GetValue(pArrNr, 9) != null) cennikPoziom = Convert.ToInt32(pArrOdb.GetValue(pArrNr, 9));
		}

		WczytajKursy(cennikTabelaKursow);
	}

	private string PobierzListeKodow(string pKod)
	{
		string lista = "";
		string SqlStr;
		DataSet dsKody;
		DataView dvKody;

		// The code is escaped the same way as in LoadCennik.
		SqlStr = Resources.StringTable.GetString(26452) + (pKod ?? "").Replace("'", "''") + Resources.StringTable.GetString(26522);
		dsKody = new DataSet();
		dataAccess.FillDataSet(SqlStr, dsKody);
		dvKody = dsKody.Tables[0].DefaultView;

		for (int i = 0; i < dvKody.Count; i++)
		{
			// A separator goes before each entry after the first. Each non-null parent value is
			// wrapped in the same resource string that LoadCennik appends after its code.
			if (lista.Length > 0)
			{
				lista += Resources.StringTable.GetString(13566);
			}

			if (!dvKody[i][Resources.StringTable.GetString(26422)].Equals(DBNull.Value))
			{
				lista += Resources.StringTable.GetString(2278) + dvKody[i][Resources.StringTable.GetString(26422)].ToString() + Resources.StringTable.GetString(2278);
			}
		}

		// When no rows match, a fallback string is returned, so callers never get an empty list.
		if (lista.Length == 0)
		{
			lista = Resources.StringTable.GetString(26564);
		}

		return lista;
	}
	#endregion Private functions
	#region Public functions
	// Odczyt cen

	public void GetTabCen(ref DataView dvTow, string pWalKod, string pKhKod)
	{

		double cenaNetto;
		double cenaBrutto;

		// A null view returns at once and leaves the cached settings unchanged.
		if (dvTow == null) return;

		// Settings are reused while the code matches cennikKod, which avoids a query per call.
		if (pKhKod != cennikKod)
		{
LoadCennik(pKhKod);
		}

		for (int i = 0; i < dvTow.Count; i++)
		{
			// The price is converted with the currently loaded rate table, so the LoadCennik call
			// above must come first.
			cenaNetto = PrzeliczWalute(dataAccess.ToDouble(dvTow[i]["idcennik"]), dvTow[i]["ZMODYF"].ToString(), pWalKod, "", "", cennikTabelaKursow);

			cenaNetto *= mnoznikCd;
			cenaNetto *= displayRatio;
			// Gross comes from the unrounded net. With a net of 100 and MARZA 23, gross is 100 *
			// 1.23 = 123.
			cenaBrutto = cenaNetto * (1 + dataAccess.ToDouble(dvTow[i]["MARZA"]) / 100);

			// Math.Round uses banker's rounding by default.
			dvTow[i]["CENANETTO"] = Math.Round(cenaNetto, 2);
			dvTow[i][Resources.StringTable.GetString(26580)] = Math.Round(cenaBrutto, 2);

		}

	}

	/// <summary>
	/// Funkcja odczytuje ustawienia cennika podanego w parametrze, jesli jest inny niz biezacy
	///
	/// </summary>
	/// <param name="pKhKod">Kod cennika z ktorego brana jest cena</param>
	public void GetCenInit(string pKhKod)
	{
		if (pKhKod != cennikKod)
		{
LoadCennik(pKhKod);
		}

	}

	/// <summary>
	/// Funkcja dla towaru podanego w parametrze odczytuje jego cene z cennika
	///
	/// </summary>
	/// <param name="row">Wiersz cennika</param>
	/// <param name="pWalKod">Kod waluty</param>
	public void GetCenRow(ref DatasetCennik.CENNIKRow row, string pWalKod)
	{

		double cenaNetto;
		double cenaBrutto;

		// No cache check is made here, so the settings from the last GetCenInit or LoadCennik are
		// used.
		cenaNetto = PrzeliczWalute(dataAccess.ToDouble(row.idcennik), row.ZMODYF, pWalKod, "", "", cennikTabelaKursow);
		cenaNetto *= mnoznikCd;
		cenaNetto *= displayRatio;
		cenaBrutto = cenaNetto * (1 + dataAccess.ToDouble(row.MARZA) / 100);

// Rounded values are stored as float, which narrows their precision.
row.CENANETTO =

(float)Math.Round(cenaNetto, 2);
		row.CENABRUTTO =

(float)Math.Round(cenaBrutto, 2);

	}

	/// <summary>
	///
	/// Funkcja odpowiedzialna za przeliczanie cen i zapis ceny za ilosc
	///
	/// </summary>
	/// <param name="cenaNetto"> cena z cennika</param>
	/// <param name="cenaBrutto"> cena brutto</param>
	/// <param name="pIlosc"> ilosc</param>
	private void PrzeliczCene(ref double cenaNetto, ref double cenaBrutto, double pIlosc)
	{

// Turns a total into a unit price. A net of 100 for quantity 4 gives 25, and with towarVat 23 the
// gross is 25 * 1.23 = 30.75.
cenaNetto = cenaNetto / pIlosc;

		cenaBrutto = Math.Round(cenaNetto * (1 + towarVat / 100), 2);
		cenaNetto = Math.Round(cenaNetto, 2);

	}

	/// <summary>
	///
	/// Funkcja odpowiedzialna za przeliczanie cen
	///
	/// </summary>
	/// <param name="cena"> cena do przeliczenia</param>
	public double GetCenSprzUzytkownik(double cena, string producentKod)
	{
		double prod_kurs = 1.0;

		return Math.Round(cena * prod_kurs, 2);
	}

	/// <summary>
	///
	/// Funkcja odczytuje ceny uaktualnione z cennika i przelicza jak kurs uzytkownika
	///
	/// </summary>
	/// <param name="TowKod">Kod towaru</param>
	/// <param name="pWalKod"></param>
	public void GetCenSprz(string TowKod, DataView dvTow, int pArrNr, System.Array pArrOdb, string pWalKod, ref double nCenNetto, ref double nCenBrut, double kursUzytkownika)
	{
		// Results are repopulated only when the product code differs from towarKod.
		if (TowKod != towarKod)
		{
PopulateResults(TowKod, dvTow);
		}
// Settings are always replaced from the array row, overriding whatever LoadCennik cached.
UstawZTablicy(pArrOdb, pArrNr);

		// This compares against the default code that UstawZTablicy assigns. A code supplied by
		// the array goes to CalculateCost. A null array, negative index or null cell goes to
		// GetCenDetal.
		if (cennikKod != Resources.StringTable.GetString(26150))
		{
			nCenNetto =

CalculateCost(cennikKod, cennikNadrzedny, cennikWaluta, cennikKurs, pWalKod, cennikTabelaKursow);

			// Gross adds towarVat percent to the unrounded net, and only then is the net rounded.
			nCenBrut =

Math.Round(nCenNetto * (1 + towarVat / 100), 2);
			nCenNetto =

Math.Round(nCenNetto, 2);
		}
		else
		{
			// kursUzytkownika is used only in this branch.
			GetCenDetal(TowKod, cennikKod, pWalKod, ref nCenNetto, ref nCenBrut, kursUzytkownika);
		}
	}
	#endregion Public functions
}
}
