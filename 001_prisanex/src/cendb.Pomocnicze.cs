using System;
using System.Data;
using System.IO;

namespace prisanex
{
    public partial class cendb
    {
        //! czy teksty z bazy pokazywac bez konwersji strony kodowej (jezyk polski)
        private bool NoTextConversion()
        {
            return jezykNr == 0;
        }

        private static void DirFileDelete(string file)
        {
            if (File.Exists(file)) File.Delete(file);
        }

        private static string MessageErrFinall(Exception e)
        {
            return e.InnerException != null ? e.Message + " " + e.InnerException.Message : e.Message;
        }

        //! widok biezacej listy cennika (dla koszyka)
        public DataView GetView()
        {
            return datasetCennik.CENNIK.DefaultView;
        }

        //! cena, waluta i marza wiersza dla sellarex.GetCenRow
        private void CennikCenaSet(sellarex.DatasetCennik.CENNIKRow row)
        {
            row.idcennik = Convert.ToDouble(cennikReader["IDCENNIK"]);
            row.ZMODYF = cennikReader["ZMODYF"].ToString();
            row.MARZA = Convert.ToDouble(cennikReader["MARZA"]);
        }
    }
}
