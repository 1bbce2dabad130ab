using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using NLog;
using cendbclass = DataAccess.DatabaseHelper;

using sellarex;

namespace prisanex
{
    public partial class cendb
    {
        public string CennikListaGetSqlString(int ilosc, string firkod)
        {
            string zapytanie = "";

            {
                zapytanie += "SELECT ";
                zapytanie += "  cn.cnt_SquareA AS id , ";
                zapytanie += "  cn.cnt_SquareB AS ulica , ";
                zapytanie += "  p1.pos_Squareb AS producent , ";
                zapytanie += "  p2.pos_Squareb AS klasacenowa , ";
                zapytanie += "  p3.pos_Squareb AS kategoria , ";
                zapytanie += "  p5.pos_Squareb AS filtrowanie , ";
                zapytanie += "  sp1.csp_ValueNum AS srednia , ";
                zapytanie += "  sp2.csp_ValueNum AS mediana , ";
                zapytanie += "  sp3.csp_ValueNum AS q3 , ";
                zapytanie += "  sp4.csp_ValueNum AS q6 , ";
                zapytanie += "  cv1.cvs_ValueNum AS average , ";
                zapytanie += "  cv5.cvs_ValueNum AS median , ";
                zapytanie += "  cv2.cvs_ValueNum AS q3 , ";
                zapytanie += "  cv3.cvs_ValueNum AS q6 , ";
                zapytanie += "  cv4.cvs_ValueNum AS customvalue ";
                zapytanie += "FROM ";
                zapytanie += "  square_a cn ";
                zapytanie += "  LEFT JOIN square_b p1 ON (p1.pos_squarea = cn.cnt_squareayear AND p1.pos_squarebname = '\"751529\"~0' ) ";
                zapytanie += "  LEFT JOIN square_b p2 ON (p2.pos_squarea = cn.cnt_squareayear AND p2.pos_squarebname = '\"3114698\"~0' ) ";
                zapytanie += "  LEFT JOIN square_b p3 ON (p3.pos_squarea = cn.cnt_squareayear AND p3.pos_squarebname = '\"741403\"~0' ) ";
                zapytanie += "  LEFT JOIN square_b p5 ON (p5.pos_squarea = cn.cnt_squareayear AND p5.pos_squarebname = '\"652495\"~0' ) ";
                zapytanie += "  LEFT JOIN club_stats sp1 ON (sp1.csp_squarea = cn.cnt_squareayear AND sp1.csp_ValueType = 1) ";
                zapytanie += "  LEFT JOIN club_stats sp2 ON (sp2.csp_squarea = cn.cnt_squareayear AND sp2.csp_ValueType = 2) ";
                zapytanie += "  LEFT JOIN club_stats sp3 ON (sp3.csp_squarea = cn.cnt_squareayear AND sp3.csp_ValueType = 4) ";
                zapytanie += "  LEFT JOIN club_stats sp4 ON (sp4.csp_squarea = cn.cnt_squareayear AND sp4.csp_ValueType = 8) ";
                zapytanie += "  LEFT JOIN custom_value cv1 ON (cv1.cvs_squarea = cn.cnt_squareayear AND cvs_type = 1) ";
                zapytanie += "  LEFT JOIN custom_value cv2 ON (cv2.cvs_squarea = cn.cnt_squareayear AND cvs_type = 2) ";
                zapytanie += "  LEFT JOIN custom_value cv3 ON (cv3.cvs_squarea = cn.cnt_squareayear AND cvs_type = 4) ";
                zapytanie += "  LEFT JOIN custom_value cv4 ON (cv4.cvs_squarea = cn.cnt_squareayear AND cvs_type = 8) ";
                zapytanie += "  LEFT JOIN custom_value cv5 ON (cv5.cvs_squarea = cn.cnt_squareayear AND cvs_type = 16) ";
                zapytanie += "WHERE ";
                zapytanie += "    cn.cnt_active = True ";
                zapytanie += "ORDER BY cn.cnt_SquareB ";
                if (ilosc != -1) zapytanie += " ROWS " + ilosc.ToString() + " ";
            }


            return zapytanie;
        }

        public FirebirdSql.Data.FirebirdClient.FbDataReader CennikListaRead(ref int rowsCount, string firkod)
        {
            {

                cendbclass mydb = new cendbclass(in2EQwGX2);

                string zapytanie = CennikListaGetSqlString(-1, firkod);

                rowsCount = mydb.GetQueryResultCount(zapytanie, uHmsnJWMS);
                if (rowsCount < 1) return null;

                return (FirebirdSql.Data.FirebirdClient.FbDataReader)mydb.QueryWithReturn(zapytanie, uHmsnJWMS);

            }
        }
    }
}
