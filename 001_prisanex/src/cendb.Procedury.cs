/*
 * Calls Firebird stored procedures for price-list data and returns each result as the DefaultView
 * of a named table in the shared dataSet. Each method builds a SELECT with quoted arguments,
 * clears that table's rows and runs the query through DatabaseHelper.FillTable over fbConnection.
 * Because the returned view belongs to the table, a later call to the same method changes the rows
 * of a view already handed out. CennikZamiennikiGetTable runs no query and hands back the view
 * left by CennikZamiennikiGet.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace prisanex
{
    using DataAccess;
    /// <summary>
    /// Lista Cennika
    /// </summary>
    public partial class cendb
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a single-quoted SQL literal, e.g.
        /// O'Neil becomes O''Neil. Null stays null, and concatenating it gives nothing between the
        /// quotes.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null) return null;
            return value.Replace("\'", "\'\'");
        }

        /// <summary>
        /// Lista z cenami wg. Marek
        /// </summary>
        /// <param name="kodmarka">Kod marki</param>
        /// <returns>Zwraca liste cen dla wskazanej Marki</returns>
        public DataView CennikMarkaGet(string kodmarka)
        {
            DataView Temp = null;

            DatabaseHelper query = new DatabaseHelper(parentControl);
            // Removes rows left from the previous call before the table is refilled.
            if (dataSet.Tables["DCPP_CENNIKMARKAGET"] != null) dataSet.Tables["DCPP_CENNIKMARKAGET"].Clear();
            string Zapytanie = "SELECT * FROM PP_CENNIKMARKAGET(";

            // An empty code sends SQL NULL instead of an empty string. A null kodmarka throws at
            // Length.
            if (kodmarka.Length > 0)
                Zapytanie = Zapytanie + ("\'" + EscapeSql(kodmarka) + "\'");
            else
                Zapytanie = Zapytanie + "NULL";

            query.FillTable(Zapytanie + ")", "DCPP_CENNIKMARKAGET", dataSet, fbConnection);

            // If FillTable produced no such table, the method returns null.
            if (dataSet.Tables["DCPP_CENNIKMARKAGET"] != null)
            {
                Temp = dataSet.Tables["DCPP_CENNIKMARKAGET"].DefaultView;
                Temp.Sort = "LP";
            }
            return Temp;
        }

        /// <summary>
        /// Lista z cenami wg. Grup
        /// </summary>
        /// <param name="kodgrupa">Kod grupy</param>
        /// <returns>Zwraca liste cen dla wskazanej Grupy</returns>
        public DataView CennikGrupaGet(string kodgrupa)
        {
            DataView Temp = null;
            DatabaseHelper query = new DatabaseHelper(parentControl);
            if (dataSet.Tables["DCPP_CENNIKGRUPAGET"] != null)
            {
                dataSet.Tables["DCPP_CENNIKGRUPAGET"].Clear();
                // The sort is reset before refilling because the loop below rewrites LP by row
                // index. With an LP sort still active, rewriting LP would reorder the view while
                // the loop runs.
                dataSet.Tables["DCPP_CENNIKGRUPAGET"].DefaultView.Sort = "";
            }
            string Zapytanie = "SELECT * FROM PP_CENNIKGRUPAGET(";

            // The first argument is always ostatniFirkod, quoted. The group code follows as a
            // second argument, or NULL when it is empty.
            Zapytanie = Zapytanie + "\'" + EscapeSql(ostatniFirkod) + "\'";

            if (kodgrupa.Length > 0)
                Zapytanie = Zapytanie + ",\'" + EscapeSql(kodgrupa) + "\'";
            else
                Zapytanie = Zapytanie + ",NULL";

            query.FillTable(Zapytanie + ")", "DCPP_CENNIKGRUPAGET", dataSet, fbConnection);

            if (dataSet.Tables["DCPP_CENNIKGRUPAGET"] != null)
            {
                Temp = dataSet.Tables["DCPP_CENNIKGRUPAGET"].DefaultView;

                // When jezykNr is non-zero, each LP is replaced with ConvertText's result and the
                // view is sorted by LP. Otherwise it is sorted by NAZWA. The sort is set only
                // after the loop, so the indices stay stable while rows are rewritten.
                if (jezykNr != 0)
                {
                    int I;
                    for (I = 0; I < Temp.Count; I++)
                        Temp[I]["LP"] = ConvertText(Temp[I]["LP"].ToString());

                    Temp.Sort = "LP";
                }
                else
                    Temp.Sort = "NAZWA";
            }
            return Temp;
        }

        /// <summary>
        /// Lista producentow. Wykorzystywana w zamiennikach zeby nie pokazac sobie samemu
        /// </summary>
        /// <returns>Lista producentow</returns>
        public DataView CennikProducentGet()
        {
            DataView Temp = null;
            DatabaseHelper query = new DatabaseHelper(parentControl);
            if (dataSet.Tables["DCPP_CENNIKPRODUCENTGET"] != null)
            {
                dataSet.Tables["DCPP_CENNIKPRODUCENTGET"].Clear();
                // Clears any RowFilter a previous caller put on the shared view, so the reloaded
                // list starts unfiltered.
                dataSet.Tables["DCPP_CENNIKPRODUCENTGET"].DefaultView.RowFilter = "";
            }
            string Zapytanie = "SELECT * FROM PP_CENNIKPRODUCENTGET ";
            query.FillTable(Zapytanie, "DCPP_CENNIKPRODUCENTGET", dataSet, fbConnection);

            if (dataSet.Tables["DCPP_CENNIKPRODUCENTGET"] != null)
            {
                Temp = dataSet.Tables["DCPP_CENNIKPRODUCENTGET"].DefaultView;
                Temp.Sort = "NAZWA";
            }
            return Temp;
        }

        /// <summary>
        /// Lista Zamiennikow
        /// </summary>
        /// <param name="kodtow">Tow_ID odszukiwanej pozycji</param>
        /// <param name="firkod">firmakod -- wymagany do cenbylo</param>
        /// <returns>Zwraca liste zamiennikow</returns>
        public DataView CennikZamiennikiGet(string kodtow, string firkod)
        {
            DataView Temp = null;
            DatabaseHelper query = new DatabaseHelper(parentControl);
            if (dataSet.Tables["DCPP_CENNIKZAMIENNIKIGET"] != null)
            {
                dataSet.Tables["DCPP_CENNIKZAMIENNIKIGET"].Clear();
                // Columns are removed as well as rows, so the schema comes from the new result
                // rather than being kept from the previous one.
                dataSet.Tables["DCPP_CENNIKZAMIENNIKIGET"].Columns.Clear();
            }
            string Zapytanie = "SELECT * FROM PP_CENNIKZAMIENNIKIGET(";

            Zapytanie = Zapytanie + ("\'" + EscapeSql(kodtow) + "\'");
            // pAttIDCennik is passed as the middle argument only when NoTextConversion() is false.
            // The procedure therefore gets two or three arguments depending on that check.
            if (!NoTextConversion()) Zapytanie = Zapytanie + (",\'" + EscapeSql(pAttIDCennik) + "\'");
            Zapytanie = Zapytanie + (",\'" + EscapeSql(firkod) + "\'");

            query.FillTable(Zapytanie + ")", "DCPP_CENNIKZAMIENNIKIGET", dataSet, fbConnection);

            if (dataSet.Tables["DCPP_CENNIKZAMIENNIKIGET"] != null)
            {
                Temp = dataSet.Tables["DCPP_CENNIKZAMIENNIKIGET"].DefaultView;

                // This uses the same condition as the extra argument. Both LP and LPZAM of every
                // row go through ConvertText.
                if (!NoTextConversion())
                {
                    int I;
                    for (I = 0; I < Temp.Count; I++)
                    {
                        Temp[I]["LP"] = ConvertText(Temp[I]["LP"].ToString());
                        Temp[I]["LPZAM"] = ConvertText(Temp[I]["LPZAM"].ToString());
                    }
                }
            }
            return Temp;
        }

        /// <summary>
        /// Lista Zamiennikow
        /// </summary>
        /// <returns>Zwraca liste zamiennikow</returns>
        public DataView CennikZamiennikiGetTable()
        {
            // Runs no query. It returns whatever CennikZamiennikiGet last loaded, or null if that
            // table does not exist.
            DataView Temp = null;
            if (dataSet.Tables["DCPP_CENNIKZAMIENNIKIGET"] != null)
            {
                Temp = dataSet.Tables["DCPP_CENNIKZAMIENNIKIGET"].DefaultView;
            }
            return Temp;
        }

        /// <summary>
        /// Odpowiada za liste innych numerow katalogowych niz ten wybrany
        /// </summary>
        /// <param name="kodtow">tow_id wlasciwy</param>
        /// <param name="excludenr">numer wlasciwy ktory nalezy pominąc zeby go nie zwrocil na odwrot</param>
        /// <returns>lista innych numerow katalogowych niz ten wybrany</returns>
        public DataView CennikInneNrGet(string kodtow, string excludenr)
        {
            DataView Temp = null;
            DatabaseHelper query = new DatabaseHelper(parentControl);
            if (dataSet.Tables["DCPP_CENNIKINNENRGET"] != null) dataSet.Tables["DCPP_CENNIKINNENRGET"].Clear();
            string Zapytanie = "SELECT * FROM PP_CENNIKINNENRGET(";

            Zapytanie = Zapytanie + ("\'" + EscapeSql(kodtow) + "\'");
            // An empty excludenr is left out entirely, so the procedure gets one argument. Unlike
            // the other methods, no NULL is sent in its place.
            if (excludenr.Length > 0) Zapytanie = Zapytanie + (",\'" + EscapeSql(excludenr) + "\'");

            query.FillTable(Zapytanie + ")", "DCPP_CENNIKINNENRGET", dataSet, fbConnection);

            if (dataSet.Tables["DCPP_CENNIKINNENRGET"] != null)
                Temp = dataSet.Tables["DCPP_CENNIKINNENRGET"].DefaultView;
            return Temp;
        }
    }
}
