using System.Data;

namespace sellarex
{
    public sealed partial class sellarex
    {
        private const string TableMain = "TABLE_MAIN";
        private const string TableSecond = "TABLE_SECOND";
        private const string TableThird = "TABLE_THIRD";

        private const string Column1 = "COLUMN_1";
        private const string Column2 = "COLUMN_2";
        private const string Column3 = "COLUMN_3";
        private const string Column4 = "COLUMN_4";
        private const string Column5 = "COLUMN_5";
        private const string Column6 = "COLUMN_6";
        private const string Column7 = "COLUMN_7";
        private const string Column8 = "COLUMN_8";
        private const string Column9 = "COLUMN_9";
        private const string Column10 = "COLUMN_10";
        private const string Column11 = "COLUMN_11";
        private const string Column12 = "COLUMN_12";
        private const string Column13 = "COLUMN_13";

        private const string SqlMainHead = "SQL_MAIN_HEAD";
        private const string SqlSecondHead = "SQL_SECOND_HEAD";
        private const string SqlThirdHead = "SQL_THIRD_HEAD";
        private const string SqlValuesOpen = "SQL_VALUES_OPEN";
        private const string SqlSeparator = "SQL_SEPARATOR";
        private const string SqlMissingValue = "SQL_MISSING_VALUE";
        private const string SqlMissingMainValue = "SQL_MISSING_MAIN_VALUE";
        private const string SqlMissingColumn11 = "SQL_MISSING_COLUMN_11";
        private const string SqlMissingColumn13 = "SQL_MISSING_COLUMN_13";
        private const string SqlClose = "SQL_CLOSE";
        private const string SqlThirdClose = "SQL_THIRD_CLOSE";

        private const string LogImportStart = "LOG_IMPORT_START";
        private const string LogMainEmpty = "LOG_MAIN_EMPTY";
        private const string LogPrepare = "LOG_PREPARE";
        private const string LogDelete = "LOG_DELETE";
        private const string LogMainRows = "LOG_MAIN_ROWS";
        private const string LogThirdRows = "LOG_THIRD_ROWS";
        private const string LogSecondRows = "LOG_SECOND_ROWS";
        private const string LogRemainder = "LOG_REMAINDER";
        private const string LogFinish = "LOG_FINISH";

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
                ss = ss + SqlValuesOpen + YHQRt2oPtS.FormatText(dvMain[i][Column1]);
                ss = ss + SqlSeparator + YHQRt2oPtS.FormatText(dvMain[i][Column2]);
                ss = ss + SqlSeparator + YHQRt2oPtS.FormatText(dvMain[i][Column3]);
                ss = ss + SqlSeparator + YHQRt2oPtS.FormatText(dvMain[i][Column4]);
                ss = ss + SqlSeparator + YHQRt2oPtS.FormatText(dvMain[i][Column5]);
                ss = ss + SqlSeparator + YHQRt2oPtS.FormatText(dvMain[i][Column6]);

                if (columnCount <= 7)
                {
                    ss = ss + SqlMissingValue;
                }
                else
                {
                    ss = ss + SqlSeparator + YHQRt2oPtS.FormatText(dvMain[i][Column7]);
                }

                if (columnCount <= 8)
                {
                    ss = ss + SqlMissingMainValue;
                }
                else
                {
                    ss = ss + SqlSeparator + YHQRt2oPtS.FormatNumber(dvMain[i][Column8]);
                }

                ss = ss + SqlClose;
                YHQRt2oPtS.ExecuteSql(ss);
            }

            logger.Info(LogThirdRows);
            DataView dvThird = dSet.Tables[TableThird].DefaultView;
            for (ii = 0; ii <= dvThird.Count - 1; ii++)
            {
                ss = SqlThirdHead;
                ss = ss + SqlValuesOpen + YHQRt2oPtS.FormatText(dvThird[ii][Column1]) + SqlSeparator;
                ss = ss + YHQRt2oPtS.FormatText(dvThird[ii][Column2]) + SqlThirdClose;
                YHQRt2oPtS.ExecuteSql(ss);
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
                ss = ss + SqlValuesOpen + dvSecond[i][Column1].ToString();
                ss = ss + SqlSeparator + dvSecond[i][Column2].ToString();
                ss = ss + SqlSeparator + YHQRt2oPtS.FormatText(dvSecond[i][Column3]);
                ss = ss + SqlSeparator + YHQRt2oPtS.FormatText(dvSecond[i][Column4]);
                ss = ss + SqlSeparator + YHQRt2oPtS.FormatText(dvSecond[i][Column5]);
                ss = ss + SqlSeparator + YHQRt2oPtS.FormatText(dvSecond[i][Column6]);
                ss = ss + SqlSeparator + YHQRt2oPtS.FormatText(dvSecond[i][Column9]);
                ss = ss + SqlSeparator + YHQRt2oPtS.FormatDate(dvSecond[i][Column7]);
                ss = ss + SqlSeparator + YHQRt2oPtS.FormatDate(dvSecond[i][Column8]);
                ss = ss + SqlSeparator + YHQRt2oPtS.FormatText(dvSecond[i][Column10]);

                if (columns.IndexOf(Column11) == -1)
                {
                    ss = ss + SqlMissingColumn11;
                }
                else
                {
                    ss = ss + SqlSeparator + YHQRt2oPtS.FormatNumber(dvSecond[i][Column11]);
                }

                if (columns.IndexOf(Column12) == -1)
                {
                    ss = ss + SqlMissingValue;
                }
                else
                {
                    ss = ss + SqlSeparator + YHQRt2oPtS.FormatText(dvSecond[i][Column12]);
                }

                if (columns.IndexOf(Column13) == -1)
                {
                    ss = ss + SqlMissingColumn13;
                }
                else
                {
                    ss = ss + SqlSeparator + YHQRt2oPtS.FormatNumber(dvSecond[i][Column13]);
                }

                ss = ss + SqlClose;
                YHQRt2oPtS.ExecuteSql(ss);
            }
        }
    }
}
