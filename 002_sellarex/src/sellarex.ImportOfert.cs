using System.Data;

namespace sellarex
{
    public sealed partial class sellarex
    {
        private const string TableMain = "STOK_OZEL";
        private const string TableSecond = "GCHSOFF";
        private const string TableThird = "FKHSOFF";

        private const string Column1 = "VARMEKOD";
        private const string Column2 = "VARMEADI";
        private const string Column3 = "CINS";
        private const string Column4 = "BARKOD01";
        private const string Column5 = "STOK_KODU";
        private const string Column6 = "KOD_4";
        private const string Column7 = "KOD_5";
        private const string Column8 = "FIAT1";
        private const string Column9 = "AD_4";
        private const string Column10 = "AD_5";
        private const string Column11 = "ISKFIAT1";
        private const string Column12 = "GC";
        private const string Column13 = "FIYATNO1";

        private const string SqlMainHead = "INSERT INTO STOK_OZEL (VARMEKOD,VARMEADI,CINS,BARKOD01,STOK_KODU,KOD_4,KOD_5,FIAT1)";
        private const string SqlSecondHead = "INSERT INTO GCHSOFF (VARMEKOD,VARMEADI,CINS,BARKOD01,STOK_KODU,KOD_4,AD_4,KOD_5,FIAT1,AD_5,ISKFIAT1,GC,FIYATNO1)";
        private const string SqlThirdHead = "INSERT INTO FKHSOFF (VARMEKOD,VARMEADI)";
        private const string SqlValuesOpen = " VALUES (";
        private const string SqlSeparator = ",";
        private const string SqlMissingValue = ",NULL";
        private const string SqlMissingMainValue = ",NULL";
        private const string SqlMissingColumn11 = ",0";
        private const string SqlMissingColumn13 = ",0";
        private const string SqlClose = ")";
        private const string SqlThirdClose = ")";

        private const string LogImportStart = "ImportDataSet: początek importu ofert";
        private const string LogMainEmpty = "ImportDataSet: brak nagłówka ofert (STOK_OZEL)";
        private const string LogPrepare = "ImportDataSet: przygotowanie danych";
        private const string LogDelete = "ImportDataSet: usunięcie dotychczasowych ofert kontrahenta";
        private const string LogMainRows = "ImportDataSet: zapis nagłówków ofert";
        private const string LogThirdRows = "ImportDataSet: zapis powiązań ofert";
        private const string LogSecondRows = "ImportDataSet: zapis pozycji ofert";
        private const string LogRemainder = "ImportDataSet: mapy, części i korzenie";
        private const string LogFinish = "ImportDataSet: koniec importu ofert";

        private void ImportDataSet(DataSet dSet)
        {
            string ss;
            int i;
            int ii;

            logger.Info(LogImportStart);

            DataView dvMain = dSet.Tables[TableMain].DefaultView;
            if (dvMain.Count == 0)
            {
                logger.Info(LogMainEmpty);
                return;
            }

            string code = dvMain[0][Column1].ToString();
            logger.Info(LogPrepare);
            PrepareImport(dSet);
            logger.Info(LogDelete);
            DelWarOdb(code, true);

            DataView dvSecond = dSet.Tables[TableSecond].DefaultView;
            PrepareSecondRows(dvSecond);
            logger.Info(LogMainRows);

            ss = "";
            int columnCount = dvMain.Table.Columns.Count;
            for (i = 0; i <= dvMain.Count - 1; i++)
            {
                ss = SqlMainHead;
                ss = ss + SqlValuesOpen + dataAccess.FormatText(dvMain[i][Column1]);
                ss = ss + SqlSeparator + dataAccess.FormatText(dvMain[i][Column2]);
                ss = ss + SqlSeparator + dataAccess.FormatText(dvMain[i][Column3]);
                ss = ss + SqlSeparator + dataAccess.FormatText(dvMain[i][Column4]);
                ss = ss + SqlSeparator + dataAccess.FormatText(dvMain[i][Column5]);
                ss = ss + SqlSeparator + dataAccess.FormatText(dvMain[i][Column6]);

                if (columnCount < 7)
                {
                    ss = ss + SqlMissingValue;
                }
                else
                {
                    ss = ss + SqlSeparator + dataAccess.FormatText(dvMain[i][Column7]);
                }

                if (columnCount < 8)
                {
                    ss = ss + SqlMissingMainValue;
                }
                else
                {
                    ss = ss + SqlSeparator + dataAccess.FormatNumber(dvMain[i][Column8]);
                }

                ss = ss + SqlClose;
                dataAccess.ExecuteSql(ss);
            }

            logger.Info(LogThirdRows);
            DataView dvThird = dSet.Tables[TableThird].DefaultView;
            for (ii = 0; ii <= dvThird.Count - 1; ii++)
            {
                ss = SqlThirdHead;
                ss = ss + SqlValuesOpen + dataAccess.FormatText(dvThird[ii][Column1]) + SqlSeparator;
                ss = ss + dataAccess.FormatText(dvThird[ii][Column2]) + SqlThirdClose;
                dataAccess.ExecuteSql(ss);
            }

            logger.Info(LogSecondRows);
            InsertSecondRows(dSet);
            logger.Info(LogRemainder);
            ImportRemainder(dSet);
            logger.Info(LogFinish);
            FinishImport(dSet);
        }

        private void InsertSecondRows(DataSet dSet)
        {
            string ss = "";
            int i;

            DataView dvSecond = dSet.Tables[TableSecond].DefaultView;
            DataColumnCollection columns = dvSecond.Table.Columns;
            for (i = 0; i <= dvSecond.Count - 1; i++)
            {
                ss = SqlSecondHead;
                ss = ss + SqlValuesOpen + dataAccess.FormatText(dvSecond[i][Column1]);
                ss = ss + SqlSeparator + dataAccess.FormatText(dvSecond[i][Column2]);
                ss = ss + SqlSeparator + dataAccess.FormatText(dvSecond[i][Column3]);
                ss = ss + SqlSeparator + dataAccess.FormatText(dvSecond[i][Column4]);
                ss = ss + SqlSeparator + dataAccess.FormatText(dvSecond[i][Column5]);
                ss = ss + SqlSeparator + dataAccess.FormatText(dvSecond[i][Column6]);
                ss = ss + SqlSeparator + dataAccess.FormatText(dvSecond[i][Column9]);
                ss = ss + SqlSeparator + dataAccess.FormatDate(dvSecond[i][Column7]);
                ss = ss + SqlSeparator + dataAccess.FormatDate(dvSecond[i][Column8]);
                ss = ss + SqlSeparator + dataAccess.FormatText(dvSecond[i][Column10]);

                if (columns.IndexOf(Column11) == -1)
                {
                    ss = ss + SqlMissingColumn11;
                }
                else
                {
                    ss = ss + SqlSeparator + dataAccess.FormatNumber(dvSecond[i][Column11]);
                }

                if (columns.IndexOf(Column12) == -1)
                {
                    ss = ss + SqlMissingValue;
                }
                else
                {
                    ss = ss + SqlSeparator + dataAccess.FormatText(dvSecond[i][Column12]);
                }

                if (columns.IndexOf(Column13) == -1)
                {
                    ss = ss + SqlMissingColumn13;
                }
                else
                {
                    ss = ss + SqlSeparator + dataAccess.FormatNumber(dvSecond[i][Column13]);
                }

                ss = ss + SqlClose;
                dataAccess.ExecuteSql(ss);
            }
        }
            // Kroki importu: tabele pomocnicze bywają w pliku, ale nie muszą.
        private void PrepareImport(DataSet dSet) { foreach (string t in new string[] { TableSecond, TableThird }) if (dSet.Tables.IndexOf(t) == -1) dSet.Tables.Add(t); }
        private void PrepareSecondRows(DataView dvSecond) { foreach (string c in new string[] { Column1, Column2, Column3, Column4, Column5, Column6, Column7, Column8, Column9, Column10 }) if (dvSecond.Table.Columns.IndexOf(c) == -1) dvSecond.Table.Columns.Add(c); }
        private void ImportRemainder(DataSet dSet) { if (dSet.Tables.IndexOf("Map") != -1) InsertMapRows(dSet); if (dSet.Tables.IndexOf("Parts") != -1) InsertPartRows(dSet); if (dSet.Tables.IndexOf("Root") != -1) ReplaceRootRows(dSet); }
        private void FinishImport(DataSet dSet) { dSet.AcceptChanges(); }
    }
}
