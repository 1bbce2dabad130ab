/*
 * Builds a Firebird SQL query that lists price-list entries together with their goods, group,
 * producer, price, currency and stock data, and opens a reader over it. The query text depends on
 * the filter fields of this partial class, which are read when it is built, plus the firm code
 * passed in. CennikListaRead builds the query with no row limit and first passes it to GetIntValue
 * on the shared fbConnection to set rowsCount. It opens a reader only when that value is at least
 * 1.
 */
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using NLog;
using DataAccess;

using sellarex;

namespace prisanex
{
    public partial class cendb
    {
        /// <summary>
        /// Returns the query text without running it. ilosc caps the number of rows, and -1 means
        /// no cap. Calling it also stores firkod in ostatniFirkod.
        /// </summary>
        public string CennikListaGetSqlString(int ilosc, string firkod)
        {
            string zapytanie = "";

            {
                ostatniFirkod = firkod;
                zapytanie += "SELECT ";
                zapytanie += "  T.KODTOW AS INDEKS, T.KODTOW AS INDEKS1, T.KODTOW AS KODTOW, C.CN_KOD3 AS KOD, ";
                zapytanie += "  T.NAZWA AS NAZWA, T.NAZWA AS NAZWA1, T.OPIS AS OPIS, T.UWAGI AS UWAGI, ";
                zapytanie += "  T.KOD_EAN AS KOD_EAN, T.KOD_EAN AS KK, T.JM AS JEDNOSTKA, T.JM AS JM, T.ILOSC_OPAK AS ILOSC_OPAK, ";
                zapytanie += "  C.CN_FIRKOD AS FIRMA, PR.NAZWA AS CENTRALA, PR.NAZWA AS PROD, T.ID_PRODUCENTA AS IDP, PR.KRAJ AS KRAJ, ";
                zapytanie += "  T.MARKA AS VECT, G.KOD AS GR, GN.KOD AS PODGR, T.ID_GRUPY AS ID_GRUPY, ";
                zapytanie += "  C.CN_ID AS POZYCJA, C.CN_INDIWGR AS GRUPACENNOWA, C.CN_STATUS AS OPCJA, C.PXZLNOTGKAT AS KATL, ";
                zapytanie += "  C.CN_NARZUT AS NAR, T.NR_KATALOGOWY AS NRK, T.PKWIU AS PKW, T.VAT AS VAT, T.VAT AS CENAVAT, ";
                zapytanie += "  COALESCE(T.VAT, 0) AS MARZA, T.WAGA AS WAGA, T.OBJETOSC AS OBJ, T.NORMA AS NORM, T.ZRODLO AS ZRODLO, ";
                zapytanie += "  P.CENA AS CENA_DETALICZNA, P.CENA AS FULLPRICE, P.CENA AS CEN, COALESCE(P.CENA, 0) AS IDCENNIK, ";
                // ZMODYF falls back to 'PLN' when the goods have no row in the chosen price list
                // or that list has no currency.
                zapytanie += "  P.CENA_ZAKUPU AS CENAZAKUP, COALESCE(CC.WAL_KOD, 'PLN') AS ZMODYF, CC.WAL_KOD AS WALK, ";
                zapytanie += "  CAST(1 AS NUMERIC(15,6)) AS KURS, P.PROMOCJA AS PROMOCJA, P.DATA_OD AS DATA_OD, P.DATA_DO AS DATA_DO, ";
                zapytanie += "  S.ILOSC AS ILOSC, S.ILOSC AS ILOSC_NA_MAGAZYNIE, S.DATA_AKT AS REMANENT_DATA, ";
                zapytanie += "  CAST(NULL AS VARCHAR(20)) AS DO_ZAMOWIENIA, CAST(NULL AS SMALLINT) AS REMANENT, ";
                zapytanie += "  CAST(NULL AS SMALLINT) AS NIETYKALNE, CAST(NULL AS VARCHAR(60)) AS Nazwa_aktywnosci, ";
                zapytanie += "  CAST(NULL AS DATE) AS Data_aktywnosci, CAST(NULL AS DATE) AS DATA_PZ, ";
                zapytanie += "  CAST(NULL AS NUMERIC(15,4)) AS CENA_SPRZEDAZY_DO, CAST(NULL AS VARCHAR(20)) AS wartosc1 ";
                zapytanie += "FROM ";
                zapytanie += "  CENNIK C ";
                zapytanie += "  JOIN TOWAR T ON (T.ID = C.CN_TOWID) ";
                zapytanie += "  LEFT JOIN GRUPA G ON (G.ID = T.ID_GRUPY) ";
                zapytanie += "  LEFT JOIN GRUPA GN ON (GN.ID = G.ID_NADRZ) ";
                zapytanie += "  LEFT JOIN PRODUCENT PR ON (PR.ID = T.ID_PRODUCENTA) ";
                // A LEFT JOIN keeps goods that have no entry in the price list named by
                // pAttIDCennik. Their price columns come back NULL, and the COALESCE columns above
                // turn that into 0.
                zapytanie += "  LEFT JOIN CEN P ON (P.TOWAR = T.ID AND P.NUMER = '" + EscapeSql(pAttIDCennik) + "') ";
                zapytanie += "  LEFT JOIN CEN_CENNIK CC ON (CC.ID = P.NUMER) ";
                // Stock is matched on both the goods code and the price-list row's firm, so stock
                // is attached per firm.
                zapytanie += "  LEFT JOIN STANY S ON (S.TOWKOD = T.KODTOW AND S.FIRKOD = C.CN_FIRKOD) ";
                // This always-true condition lets each optional filter below start with AND,
                // whether or not an earlier filter was added.
                zapytanie += "WHERE 1 = 1 ";
                // A filter is added only when its value is non-empty, so an empty string means no
                // restriction. A null firkod would throw on Length.
                if (firkod.Length > 0) zapytanie += " AND C.CN_FIRKOD = '" + EscapeSql(firkod) + "' ";
                if (pAttIDMarka.Length > 0) zapytanie += " AND T.MARKA = '" + EscapeSql(pAttIDMarka) + "' ";
                // Matches either the goods' own group code or its parent group's code, so a parent
                // code also selects goods one level below it.
                if (pAttIDGrupa.Length > 0) zapytanie += " AND (G.KOD = '" + EscapeSql(pAttIDGrupa) + "' OR GN.KOD = '" + EscapeSql(pAttIDGrupa) + "') ";
                // A value of -1 switches this filter off. The number is written into the text as
                // it is.
                if (pAttIDGrupaParent != -1) zapytanie += " AND (G.ID = " + pAttIDGrupaParent + " OR G.ID_NADRZ = " + pAttIDGrupaParent + ") ";
                if (pAttGrupaPoziom.Length > 0) zapytanie += " AND G.POZIOM = '" + EscapeSql(pAttGrupaPoziom) + "' ";
                if (pAttIDProducent.Length > 0) zapytanie += " AND PR.NAZWA = '" + EscapeSql(pAttIDProducent) + "' ";
                // CONTAINING is Firebird's case-insensitive substring match, so "12" matches a
                // code such as "A123".
                if (pAttKodNr.Length > 0) zapytanie += " AND T.KODTOW CONTAINING '" + EscapeSql(pAttKodNr) + "' ";
                if (pAttKodNazwa.Length > 0) zapytanie += " AND T.NAZWA CONTAINING '" + EscapeSql(pAttKodNazwa) + "' ";
                if (pAttKodOpis.Length > 0) zapytanie += " AND T.OPIS CONTAINING '" + EscapeSql(pAttKodOpis) + "' ";
                if (pAttKodNrKatalogowy.Length > 0) zapytanie += " AND T.NR_KATALOGOWY CONTAINING '" + EscapeSql(pAttKodNrKatalogowy) + "' ";
                if (pAttKodStatus.Length > 0) zapytanie += " AND C.CN_STATUS = '" + EscapeSql(pAttKodStatus) + "' ";
                if (pAttKodAsort.Length > 0) zapytanie += " AND C.CN_KOD3 = '" + EscapeSql(pAttKodAsort) + "' ";
                zapytanie += "ORDER BY T.KODTOW ";
                // ROWS follows ORDER BY. For example, ilosc = 50 ends the query with "ORDER BY
                // T.KODTOW  ROWS 50 " and returns the first 50 codes in order.
                if (ilosc != -1) zapytanie += " ROWS " + ilosc.ToString() + " ";
            }


            return zapytanie;
        }

        /// <summary>
        /// Returns null when rowsCount is below 1. Otherwise it returns the reader opened on
        /// fbConnection.
        /// </summary>
        public FirebirdSql.Data.FirebirdClient.FbDataReader CennikListaRead(ref int rowsCount, string firkod)
        {
            {

                DatabaseHelper mydb = new DatabaseHelper(parentControl);

                // Passing -1 leaves out ROWS, so the whole filtered list is queried.
                string zapytanie = CennikListaGetSqlString(-1, firkod);

                // The same query text goes to GetIntValue, and its result reaches the caller
                // through ref before any reader is opened.
                rowsCount = mydb.GetIntValue(zapytanie, fbConnection);
                // Zero or a negative value stops here. rowsCount still carries that value back,
                // but no reader is returned.
                if (rowsCount < 1) return null;

                return mydb.ExecuteReader(zapytanie, fbConnection);

            }
        }
    }
}
