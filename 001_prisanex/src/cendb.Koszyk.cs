/*
 * Each method builds a Firebird SQL query as a string, fills a new DataSet through
 * DataAccess.DatabaseHelper on the class's fbConnection, and returns that table's DefaultView, or
 * null when the table is absent. Text arguments have single quotes doubled before they are placed
 * inside quoted literals, while long ids are concatenated as digits. KoszykListaGet and
 * KoszykPozycjeListaGet price ZAM_POZ items with brutto or netto columns chosen by rodzajceny.
 * ZamowienieDanePobierz instead fills two tables into a DataSet supplied by the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql;
using FirebirdSql.Data.FirebirdClient;
namespace prisanex
{
    public partial class cendb
    {
		public DataView KoszykCenyListaGet(Control parent, string kodtowList)
        {
            DataView dwResult = null;
            string SQL;
            DataSet ds = new DataSet();
            DataAccess.DatabaseHelper dp = new DataAccess.DatabaseHelper(parent);

            // Null or empty kodtowList returns null before any query runs; the null test must come
            // first because TekstDlugosc reads Length on the cast string.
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
            // Only rows whose dtod equals the latest dtod not later than now, for the same
            // kontrahent and transport, are joined; if several rows share that maximum, all of
            // them pass.
            SQL = SQL + "AND sym.dtod in (SELECT MAX(dtod) from SLDZIENNIKCENMAG where kontrahent = 1001432 and transport = 2  ";
            SQL = SQL + "and dtod <= 'NOW')";
            SQL = SQL + ") tbl2 on (tbl3.id = tbl2.id) ";
            SQL = SQL + " join cen tbl1 on (tbl1.techind = tbl2.techind) ";
            // The price list number comes from the class member pAttIDCennik and is compared as a
            // string literal.
            SQL = SQL + " where tbl1.numer = '" + pAttIDCennik + "' ";
            // kodtowList is matched with = as one code, so a value O'K becomes the literal 'O''K'.
            SQL = SQL + " and tbl3.kodtow = '" + kodtowList.Replace("'", "''") + "'";
            dp.FillTable(SQL, "kodtow", ds, fbConnection);
            if (ds.Tables.IndexOf("kodtow") != -1 && ds.Tables["kodtow"] != null)
            {
                dwResult = ds.Tables["kodtow"].DefaultView;

                // Trims kodtow in place because Firebird CHAR values come back padded with spaces;
                // DBNull rows are skipped so they stay DBNull rather than becoming empty strings.
                for (int i = 0; i < dwResult.Count; i++)
                {
                    if (dwResult[i].Row["kodtow"] == System.DBNull.Value) continue;
                    dwResult[i].Row["kodtow"] = dwResult[i].Row["kodtow"].ToString().Trim();
                }
            }
            return dwResult;
        }

		public DataView KoszykListaGet(Control parent, bool niewyslane, bool wyslane, string rodzajceny)
        {
            DataView dwResult = null;
            string SQL;
            DataSet ds = new DataSet();
            DataAccess.DatabaseHelper dp = new DataAccess.DatabaseHelper(parent);
            // A null rodzajceny becomes an empty string, and any value other than B makes decode
            // choose the netto columns.
            string rodzaj = (rodzajceny ?? "").Replace("'", "''");

            SQL = "select Z.ZAM_ID ,Z.WAL_KOD ,Z.NR_ODB ,Z.NR_DOST ,Z.DAT_UTW ,Z.DAT_WYS ";
            // For example, with rodzaj B, an item with DET_BRUTTO 10, ILE 3 and ILE_P null gives
            // 10 * (3 + 0) = 30, summed over the order's items; an order with no items gets null.
            SQL = SQL + ",(select sum(decode('" + rodzaj + "', 'B', P.DET_BRUTTO, P.DET_NETTO) * (coalesce(P.ILE, 0) + coalesce(P.ILE_P, 0))) from ZAM_POZ P where P.ZAM_ID = Z.ZAM_ID) as WAR_DET ";
            SQL = SQL + ",(select sum(decode('" + rodzaj + "', 'B', P.SP_BRUTTO, P.SP_NETTO) * (coalesce(P.ILE, 0) + coalesce(P.ILE_P, 0))) from ZAM_POZ P where P.ZAM_ID = Z.ZAM_ID) as WAR_SP ";
            SQL = SQL + ",(select count(*) from ZAM_POZ P where P.ZAM_ID = Z.ZAM_ID) as POZ ,Z.KH_ODB ,Z.DOK_ZA ,Z.DOK_ZA_GUID ,Z.DAT_POTW from ZAM Z where 1 = 1 ";
            // Only niewyslane keeps unsent orders (DAT_WYS null), and only wyslane keeps sent
            // ones. With neither flag set, 1 = 0 returns an empty table with its columns. With
            // both set, no filter is added.
            if (niewyslane && !wyslane)
            {
                SQL = SQL + " AND Z.DAT_WYS IS NULL";
            }
            else if (!niewyslane && wyslane)
            {
                SQL = SQL + " AND Z.DAT_WYS IS NOT NULL";
            }
            else if (!niewyslane && !wyslane)
            {
                SQL = SQL + " AND 1 = 0";
            }
            dp.FillTable(SQL, "ZAM", ds, fbConnection);
            if (ds.Tables.IndexOf("ZAM") != -1 && ds.Tables["ZAM"] != null)
            {
                dwResult = ds.Tables["ZAM"].DefaultView;
            }
            return dwResult;
        }

		public DataView KoszykPozycjeListaGet(Control parent, long zamowienieid, string rodzajceny)
        {
            DataView dwResult = null;
            string SQL;
            DataSet ds = new DataSet();
            DataAccess.DatabaseHelper dp = new DataAccess.DatabaseHelper(parent);
            string rodzaj = (rodzajceny ?? "").Replace("'", "''");

            SQL = "select ZAM_ID, LP, TOWKOD, INDEKS, NAZWA, ILE, ILE_P ";
            SQL = SQL + ",decode('" + rodzaj + "', 'B', DET_BRUTTO, DET_NETTO) as CEN_DET ";
            SQL = SQL + ",decode('" + rodzaj + "', 'B', SP_BRUTTO, SP_NETTO) as CEN_SP ";
            // WAR_SP and WAR_DET give each item's line value, the same expression that
            // KoszykListaGet sums per order.
            SQL = SQL + ",decode('" + rodzaj + "', 'B', SP_BRUTTO, SP_NETTO) * (coalesce(ILE, 0) + coalesce(ILE_P, 0)) as WAR_SP ";
            SQL = SQL + ",JM, SP_NETTO, SP_BRUTTO, ILE_MIN, ILE_KROT ";
            SQL = SQL + ",decode('" + rodzaj + "', 'B', DET_BRUTTO, DET_NETTO) * (coalesce(ILE, 0) + coalesce(ILE_P, 0)) as WAR_DET ";
            SQL = SQL + ",VAT_KOD from ZAM_POZ WHERE ";
            SQL = SQL + "ZAM_ID = " + zamowienieid;
            dp.FillTable(SQL, "ZAM_POZ", ds, fbConnection);
            if (ds.Tables.IndexOf("ZAM_POZ") != -1 && ds.Tables["ZAM_POZ"] != null)
            {
                dwResult = ds.Tables["ZAM_POZ"].DefaultView;

                for (int i = 0; i < dwResult.Count; i++)
                {
                    if (dwResult[i].Row["TOWKOD"] == System.DBNull.Value) continue;
                    dwResult[i].Row["TOWKOD"] = dwResult[i].Row["TOWKOD"].ToString().Trim();
                }
            }
            return dwResult;
        }
        
		public DataView KoszykRealizacjaListaGet(Control parent, long zamowienieid)
        {
            DataView dwResult = null;
            DataSet ds = new DataSet();
            DataAccess.DatabaseHelper dp = new DataAccess.DatabaseHelper(parent);

            // Returns every ZAMPOT column for the order; zamowienieid is a long, so it is inserted
            // as plain digits.
            string SQL = "select * from ZAMPOT WHERE ZAM_ID = " + zamowienieid;

            dp.FillTable(SQL, "ZAMPOT", ds, fbConnection);
            if (ds.Tables.IndexOf("ZAMPOT") != -1 && ds.Tables["ZAMPOT"] != null)
            {
                dwResult = ds.Tables["ZAMPOT"].DefaultView;
            }
            return dwResult;
        }
        
		public void ZamowienieDanePobierz(Control parent, ref DataSet ds, string zamowienieListaId)
        {
            string sqlPoz;
            string SQL;
            DataAccess.DatabaseHelper dp = new DataAccess.DatabaseHelper(parent);
            // The id arrives as text and is compared as a quoted literal in both queries below.
            string id = (zamowienieListaId ?? "").Replace("'", "''");

            // DOK_ZA is returned twice, the second time under the name DOKZALIST.
            SQL = "select Z.*, Z.DOK_ZA as DOKZALIST from ZAM Z WHERE ";
            SQL = SQL + "Z.ZAM_ID = '" + id + "'";
            dp.FillTable(SQL, "NAGL", ds, fbConnection);
            sqlPoz = "select * from ZAM_POZ WHERE ";
            sqlPoz = sqlPoz + "ZAM_ID = '" + id + "' order by LP";
            // The header goes into table NAGL and the items into table POZ of the same DataSet,
            // with items ordered by LP.
            dp.FillTable(sqlPoz, "POZ", ds, fbConnection);
        }
        
		internal static int TekstDlugosc(object tekst)
        {
            // A null argument throws NullReferenceException, and a non-string argument throws
            // InvalidCastException.
            return ((string)tekst).Length;
        }
        
    }
}
