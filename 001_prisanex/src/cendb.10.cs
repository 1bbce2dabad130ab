using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql;
using FirebirdSql.Data.FirebirdClient;
using System.Runtime.CompilerServices;

namespace prisanex
{
    public partial class cendb
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
		public DataView KoszykCenyListaGet(Control parent, string kodtowList)
        {
            DataView dwResult = null;
            string SQL;
            DataSet ds = new DataSet();
            DataAccess.DatabaseHelper dp = new DataAccess.DatabaseHelper(parent);

            if (kodtowList == null || TekstDlugosc(kodtowList) == 0)
            {
                return null;
            }
            SQL = "select tbl3.kodtow ";
            SQL = SQL + ",tbl2.cena ";
            SQL = SQL + " from towar tbl3 ";
            SQL = SQL + " join ( ";
            SQL = SQL + "SELECT cen.cena, sym.techind, cen.id from SLDZIENNIKCENMAG sym ";
            SQL = SQL + "left join CEN on (SYM.TOWAR = CEN.TOWAR) ";
            SQL = SQL + "AND (CEN.NUMER = SYM.CENNIK) ";
            SQL = SQL + "WHERE sym.kontrahent = 1001432 ";
            SQL = SQL + "AND sym.transport = 2 ";
            SQL = SQL + "AND sym.dtod in (SELECT MAX(dtod) from SLDZIENNIKCENMAG where kontrahent = 1001432 and transport = 2  ";
            SQL = SQL + "and dtod <= 'NOW')";
            SQL = SQL + ") tbl2 on (tbl3.id = tbl2.id) ";
            SQL = SQL + " join cen tbl1 on (tbl1.techind = tbl2.techind) ";
            SQL = SQL + " where tbl1.numer = '" + Nb7flqxCv + "' ";
            SQL = SQL + " and tbl3.kodtow = '" + kodtowList.Replace("'", "''") + "'";
            dp.PerformStartP(SQL, "kodtow;", ds, uHmsnJWMS);
            if (ds.Tables.IndexOf("kodtow") != -1 && ds.Tables["kodtow"] != null)
            {
                dwResult = ds.Tables["kodtow"].DefaultView;

                for (int i = 0; i < dwResult.Count; i++)
                {
                    if (dwResult[i].Row["kodtow"] == System.DBNull.Value) continue;
                    dwResult[i].Row["kodtow"] = dwResult[i].Row["kodtow"].ToString().Trim();
                }
            }
            return dwResult;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		public DataView KoszykListaGet(Control parent, bool niewyslane, bool wyslane, string rodzajceny)
        {
            DataView dwResult = null;
            string SQL;
            DataSet ds = new DataSet();
            DataAccess.DatabaseHelper dp = new DataAccess.DatabaseHelper(parent);
            string rodzaj = (rodzajceny ?? "").Replace("'", "''");

            SQL = "select NUMERZAMOWIENIALISTY ,KODWWW ,SUMACENNAZAMOWIENIU ,DATAWPROWADZENIALISTY ,DATAWYSLANIA ,LITERWYSLANIA from SLDZIENNIKZAMOWIENIA_LC2 ";
            SQL = SQL + " where ((BLOKADA = 0 OR LOGGID > 2 and blokada = 1) and cenynbrutto = decode('" + rodzaj + "', 'netto', 0, 'brutto', 1, cenynbrutto) ";
            SQL = SQL + " OR (BLOKADA = 0 and LOGGID = 1 and cenynbrutto = decode('" + rodzaj + "', 'netto', 0, 'brutto', 1, cenynbrutto)) ";
            SQL = SQL + " OR LOGGSTAN = 80) ";
            if (niewyslane && !wyslane)
            {
                SQL = SQL + " AND DATAWYSLANIA IS NULL";
            }
            else if (!niewyslane && wyslane)
            {
                SQL = SQL + " AND DATAWYSLANIA IS NOT NULL";
            }
            else if (!niewyslane && !wyslane)
            {
                SQL = SQL + " AND 1 = 0";
            }
            dp.PerformStartP(SQL, "sldziennikzamowienia_lc2;", ds, uHmsnJWMS);
            if (ds.Tables.IndexOf("sldziennikzamowienia_lc2") != -1 && ds.Tables["sldziennikzamowienia_lc2"] != null)
            {
                dwResult = ds.Tables["sldziennikzamowienia_lc2"].DefaultView;
            }
            return dwResult;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		public DataView KoszykPozycjeListaGet(Control parent, long zamowienieid, string rodzajceny)
        {
            DataView dwResult = null;
            string SQL;
            DataSet ds = new DataSet();
            DataAccess.DatabaseHelper dp = new DataAccess.DatabaseHelper(parent);
            string rodzaj = (rodzajceny ?? "").Replace("'", "''");

            SQL = "select CENA, ILOSC, KODTOW ";
            SQL = SQL + ",decode('" + rodzaj + "', 'brutto', WARTOSCBRUTTO, WARTOSC) as WARTOSC ";
            SQL = SQL + ",decode('" + rodzaj + "', 'brutto', KURSWLUTY, KURS) as KURS ";
            SQL = SQL + " from SLDZIENNIKZAMOWIENIA_SC2 WHERE ";
            SQL = SQL + "CENNIK = '" + Nb7flqxCv + "' and ";
            SQL = SQL + "ZAMOWIENIE = " + zamowienieid;
            dp.PerformStartP(SQL, "sldziennikzamowienia_sc2;", ds, uHmsnJWMS);
            if (ds.Tables.IndexOf("sldziennikzamowienia_sc2") != -1 && ds.Tables["sldziennikzamowienia_sc2"] != null)
            {
                dwResult = ds.Tables["sldziennikzamowienia_sc2"].DefaultView;

                for (int i = 0; i < dwResult.Count; i++)
                {
                    if (dwResult[i].Row["KODTOW"] == System.DBNull.Value) continue;
                    dwResult[i].Row["KODTOW"] = dwResult[i].Row["KODTOW"].ToString().Trim();
                }
            }
            return dwResult;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
		public DataView KoszykRealizacjaListaGet(Control parent, long zamowienieid)
        {
            DataView dwResult = null;
            DataSet ds = new DataSet();
            DataAccess.DatabaseHelper dp = new DataAccess.DatabaseHelper(parent);

            string SQL = "select * from SLDZIENNIKZAMOWIENIA_LC2_RLZ WHERE NUMERZAMOWIENIALISTY = " + zamowienieid;

            dp.PerformStartP(SQL, "sldziennikzamowienia_lc2_rlz;", ds, uHmsnJWMS);
            if (ds.Tables.IndexOf("sldziennikzamowienia_lc2_rlz") != -1 && ds.Tables["sldziennikzamowienia_lc2_rlz"] != null)
            {
                dwResult = ds.Tables["sldziennikzamowienia_lc2_rlz"].DefaultView;
            }
            return dwResult;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
		public void ZamowienieDanePobierz(Control parent, ref DataSet ds, string zamowienieListaId)
        {
            string e;
            string SQL;
            DataAccess.DatabaseHelper dp = new DataAccess.DatabaseHelper(parent);
            string id = (zamowienieListaId ?? "").Replace("'", "''");

            SQL = "select * from SLDZIENNIKZAMOWIENIA_LC2 WHERE ";
            SQL = SQL + "NUMER = '" + id + "'";
            dp.PerformStartP(SQL, "sldziennikzamowienia_lc2;", ds, uHmsnJWMS);
            e = "select * from SLDZIENNIKZAMOWIENIA_LC2_RLZ WHERE ";
            e = e + "NUMERZAMOWIENIALISTY = '" + id + "'";
            dp.PerformStartP(e, "sldziennikzamowienia_lc2_rlz;", ds, uHmsnJWMS);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
		internal static int TekstDlugosc(object o)
        {
            return ((string)o).Length;
        }
        
    }
}
