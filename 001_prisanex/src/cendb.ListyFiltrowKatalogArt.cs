/*
 * Builds DataViews over the Firebird CENNIK table, either as single-column value lists or as the
 * price rows matching a caller's catalog view. Each method empties a named table in the shared
 * dataSet, refills it through DatabaseHelper.FillTable and returns that table's DefaultView. Text
 * is passed through ConvertText when jezykNr is nonzero or NoTextConversion returns false.
 * CennikKatalogArtGetTable reads back the CCENYM table that CennikKatalogArtGet fills.
 */
using System;
using System.Data;
using Microsoft.Win32;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
#pragma warning disable 3021
#pragma warning disable 1591
#pragma warning disable 0168
#pragma warning disable 0458
#pragma warning disable 0219



namespace prisanex
{
    using sellarex;
    using DataAccess;

    #region dbo.ceceny
    public partial class cendb
    {
        public DataView CennikStatusGet()
        {
            DataView dt = null;

            DatabaseHelper query = new DatabaseHelper(this.parentControl);

            string sql = "";
            int i = 0;

            // Clearing drops rows left from an earlier call before the table is refilled.
            if (this.dataSet.Tables["CENNIK_STATUS"] != null)
                this.dataSet.Tables["CENNIK_STATUS"].Clear();

            // The row from RDB$DATABASE adds a blank value to the list. UNION removes duplicate
            // values, so each status appears once, and only statuses of company ostatniFirkod are
            // read.
            sql = @"SELECT ''  AS J FROM RDB$DATABASE" +
                  @" UNION" +
                  @" SELECT TRIM(CN_STATUS) AS J" +
                  @" FROM CENNIK";
            sql = sql + " WHERE CN_STATUS IS NOT NULL";
            sql = sql + " AND CN_FIRKOD='" + EscapeSql(this.ostatniFirkod) + "'";

            query.FillTable(sql, "CENNIK_STATUS", this.dataSet, this.fbConnection);

            if (this.dataSet.Tables["CENNIK_STATUS"] == null)
                return dt;

            dt = this.dataSet.Tables["CENNIK_STATUS"].DefaultView;

            // With jezykNr 0 the raw values are returned; otherwise each J is converted in place
            // in the view.
            if (this.jezykNr == 0)
                return dt;

            for (i = 0; i < dt.Count; i++)
            {
                dt[i]["J"] = ConvertText(dt[i]["J"].ToString());
            }

            return dt;
        }


        public DataView CennikAsortymentGet()
        {
            DataView dt = null;

            DatabaseHelper query = new DatabaseHelper(this.parentControl);

            string sql = "";
            int i = 0;

            if (this.dataSet.Tables["CENNIK"] != null)
                this.dataSet.Tables["CENNIK"].Clear();

            // Same pattern as CennikStatusGet, listing the CN_KOD3 values of the current company.
            sql = "         SELECT ''  AS J FROM RDB$DATABASE" + " UNION" + " SELECT TRIM(CN_KOD3) AS J" + " FROM cennik";
            sql = sql + " WHERE CN_KOD3 IS NOT NULL";
            sql = sql + " AND CN_FIRKOD='" + EscapeSql(this.ostatniFirkod) + "'";

            query.FillTable(sql, "CENNIK", this.dataSet, this.fbConnection);

            if (this.dataSet.Tables["CENNIK"] == null)
                return dt;

            dt = this.dataSet.Tables["CENNIK"].DefaultView;

            if (this.jezykNr == 0)
                return dt;

            for (i = 0; i < dt.Count; i++)
            {
                dt[i]["J"] = ConvertText(dt[i]["J"].ToString());
            }

            return dt;
        }


        public DataView CennikStanyLokalizacjeGet()
        {
            DataView dt = null;

            DatabaseHelper query = new DatabaseHelper(this.parentControl);

            string sql = "";

            if (this.dataSet.Tables["CENNIK_STLOKCO"] != null)
                this.dataSet.Tables["CENNIK_STLOKCO"].Clear();

            // Unlike the other lists, this has no company filter and no text conversion. The blank
            // row appears in two branches, but UNION keeps one copy, and PXW_POLSK sets the sort
            // order.
            sql = @"         SELECT J FROM (SELECT ''  AS J FROM RDB$DATABASE" +
                  " UNION" +
                  " SELECT DISTINCT TRIM(CN_STLOKCO) AS J" +
                  " FROM cennik" +
                  " UNION" +
                  " SELECT ''  AS J FROM RDB$DATABASE)" +
                  " ORDER BY J" +
                  " COLLATE PXW_POLSK";

            query.FillTable(sql, "CENNIK_STLOKCO", this.dataSet, this.fbConnection);

            if (this.dataSet.Tables["CENNIK_STLOKCO"] == null)
                return dt;

            dt = this.dataSet.Tables["CENNIK_STLOKCO"].DefaultView;

            return dt;
        }

        private DataView KatalogArtGet(DataView katart, string firkod, string tableName)
        {
            DataView dt = null;

            string kategorie = "";
            string kody = "";
            string sort;
            string filter;
            string kod;
            int kat, lastKat, i, j;

            string sql = "";

            DatabaseHelper query = new DatabaseHelper(this.parentControl);

            // Rows, filter, sort and columns are all reset, so the table's columns come only from
            // the new query, whose column list changes with NoTextConversion.
            if (this.dataSet.Tables[tableName] != null)
            {
                this.dataSet.Tables[tableName].Clear();
                this.dataSet.Tables[tableName].DefaultView.RowFilter = "";
                this.dataSet.Tables[tableName].DefaultView.Sort = "";
                this.dataSet.Tables[tableName].Columns.Clear();
            }

            // An empty catalog view gives null, not an empty view.
            if (katart.Count <= 0)
                return null;

            // The caller's filter is lifted so every row is read. Sorting by category puts equal
            // categories next to each other, which lets lastKat skip repeats: 3,3,5 becomes
            // "3,5,".
            filter = katart.RowFilter;
            katart.RowFilter = "";
            sort = katart.Sort;
            katart.Sort = "PXZLNOTGKAT";

            lastKat = -1;
            kategorie = "";
            kody = "";

            for (i = 0; i < katart.Count; i++)
            {
                if (katart[i]["PXZLNOTGKAT"] != DBNull.Value)
                {
                    // The cast requires PXZLNOTGKAT to hold a short; any other type throws here.
                    kat = (short)katart[i]["PXZLNOTGKAT"];

                    if (kat != lastKat)
                    {
                        kategorie = kategorie + kat.ToString() + ",";
                        lastKat = kat;
                    }
                }

                if (katart[i]["KA_KOD"] != DBNull.Value)
                {
                    kod = (string)katart[i]["KA_KOD"];
                    // Codes are not deduplicated. Each is escaped and quoted, so A and B give
                    // "'A','B',".
                    kody = kody + "'" + EscapeSql(kod) + "',";
                }
            }

            // The trailing comma is removed, turning "3,5," into "3,5".
            if (kategorie.Length > 0)
                kategorie = kategorie.Remove(kategorie.Length - 1, 1);

            // The shortest entry, "'',", has three characters, so a length above 2 means at least
            // one code was added.
            if (kody.Length > 2)
                kody = kody.Remove(kody.Length - 1, 1);

            // The caller's sort and filter are restored before either early return below.
            katart.Sort = sort;
            katart.RowFilter = filter;

            if (kategorie.Length == 0)
                return null;

            // After trimming, a single empty code leaves "''" (length 2), and that case also
            // returns null.
            if (kody.Length <= 2)
                return null;

            sql = "SELECT CN_KOD3";
            sql = sql + ", CN_WARTIND";
            sql = sql + ", CN_INDIWGR";
            sql = sql + ", PXZLNOTGKAT";

            // CN_STLOKCO is both selected and matched against pAttIDCennik only when text
            // conversion applies.
            if (!NoTextConversion())
                sql = sql + ", CN_STLOKCO";

            sql = sql + " FROM cennik";
            sql = sql + " WHERE 1=1";
            sql = sql + " AND PXZLNOTGKAT IN (" + kategorie + ")";
            sql = sql + " AND CN_KOD3 IN (" + kody + ")";
            sql = sql + " AND CN_WARTIND IS NOT NULL";
            sql = sql + " AND CN_INDIWGR IS NOT NULL";
            sql = sql + " AND CN_FIRKOD='" + EscapeSql(firkod) + "'";

            if (!NoTextConversion())
                sql = sql + " AND CN_STLOKCO='" + EscapeSql(this.pAttIDCennik) + "'";

            query.FillTable(sql, tableName, this.dataSet, this.fbConnection);

            if (this.dataSet.Tables[tableName] == null)
                return dt;

            dt = this.dataSet.Tables[tableName].DefaultView;

            if (NoTextConversion())
                return dt;

            // Only CN_KOD3 and CN_WARTIND are converted; the other columns keep their raw values.
            for (j = 0; j < dt.Count; j++)
            {
                dt[j]["CN_KOD3"] = ConvertText(dt[j]["CN_KOD3"].ToString());
                dt[j]["CN_WARTIND"] = ConvertText(dt[j]["CN_WARTIND"].ToString());
            }

            return dt;
        }


        /// <summary>
        /// Results go to CCENYM, the table that CennikKatalogArtGetTable later reads.
        /// </summary>
        public DataView CennikKatalogArtGet(DataView katart, string firkod)
        {
            return KatalogArtGet(katart, firkod, "CCENYM");
        }

        /// <summary>
        /// Uses its own table, CCENYM1, so it leaves the CCENYM results intact.
        /// </summary>
        public DataView CennikKatalogArtSkladGet(DataView katartsklad, string firkod)
        {
            return KatalogArtGet(katartsklad, firkod, "CCENYM1");
        }


        /// <summary>
        /// Returns null if CCENYM has not been filled yet. Clearing RowFilter on the shared
        /// DefaultView also changes the view already held by any earlier caller.
        /// </summary>
        public DataView CennikKatalogArtGetTable()
        {
            DataView dt = null;

            if (this.dataSet.Tables["CCENYM"] == null)
                return dt;

            dt = this.dataSet.Tables["CCENYM"].DefaultView;
            dt.RowFilter = "";

            return dt;
        }
    }
    #endregion
}
