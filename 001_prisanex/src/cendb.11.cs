using System;
using System.Data;
using System.IO;

namespace prisanex
{
    public partial class cendb
    {
        //! czy teksty z bazy pokazywac bez konwersji strony kodowej (jezyk polski)
        private bool hVJb93MEY()
        {
            return wNR8lnxIV == 0;
        }

        private bool NoTextConversion() { return hVJb93MEY(); }

        private bool IsFbird() { return hVJb93MEY(); }

        //! konwersja tekstu z bazy na strone kodowa wybranego jezyka
        private string uLlNCDRki(string o)
        {
            return KonwertujTekst(o);
        }

        private string ConvertText(string o) { return uLlNCDRki(o); }

        private string StrToUniCode(string o) { return uLlNCDRki(o); }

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
            return Jr39oDaad.CENNIK.DefaultView;
        }

        //! cena, waluta i marza wiersza dla sellarex.GetCenRow
        private void CennikCenaSet(sellarex.DatasetCennik.CENNIKRow row)
        {
            row.idcennik = Convert.ToDouble(lJuITGhw6["IDCENNIK"]);
            row.ZMODYF = lJuITGhw6["ZMODYF"].ToString();
            row.MARZA = Convert.ToDouble(lJuITGhw6["MARZA"]);
        }
    }
}
