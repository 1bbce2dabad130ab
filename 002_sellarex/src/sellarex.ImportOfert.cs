/*
 * Imports an offer data set into database tables by turning each row of three DataTables into its
 * own INSERT statement, run through dataAccess.ExecuteSql. ImportDataSet drives the sequence. It
 * stops early when STOK_OZEL has no rows. Otherwise it makes sure GCHSOFF and FKHSOFF exist with
 * the columns the inserts read, calls DelWarOdb with the first header row's VARMEKOD, and then
 * writes the STOK_OZEL, FKHSOFF and GCHSOFF rows in that order. Optional Map, Parts and Root
 * tables are passed to their own writers afterwards, and AcceptChanges is called on the data set
 * last.
 */
using System.Data;

namespace sellarex
{
    public sealed partial class sellarex
    {
        /// <summary>
        /// Names of the three source tables in the incoming DataSet; each matches the target table
        /// in its INSERT head below.
        /// </summary>
        private const string TableMain = "STOK_OZEL";
        private const string TableSecond = "GCHSOFF";
        private const string TableThird = "FKHSOFF";

        /// <summary>
        /// Columns are read by name through the DataRowView indexer, which throws for an absent
        /// name, so any column not guaranteed present is either added beforehand or checked before
        /// it is read.
        /// </summary>
        private const string ColumnVarmekod = "VARMEKOD";
        private const string ColumnVarmeadi = "VARMEADI";
        private const string ColumnCins = "CINS";
        private const string ColumnBarkod01 = "BARKOD01";
        private const string ColumnStokKodu = "STOK_KODU";
        private const string ColumnKod4 = "KOD_4";
        private const string ColumnKod5 = "KOD_5";
        private const string ColumnFiat1 = "FIAT1";
        private const string ColumnAd4 = "AD_4";
        private const string ColumnAd5 = "AD_5";
        private const string ColumnIskfiat1 = "ISKFIAT1";
        private const string ColumnGc = "GC";
        private const string ColumnFiyatno1 = "FIYATNO1";

        /// <summary>
        /// Each head lists target columns in the exact order the loops append values; a builder
        /// that skips or reorders a value shifts every later value into the wrong column.
        /// </summary>
        private const string SqlMainHead = "INSERT INTO STOK_OZEL (VARMEKOD,VARMEADI,CINS,BARKOD01,STOK_KODU,KOD_4,KOD_5,FIAT1)";
        private const string SqlSecondHead = "INSERT INTO GCHSOFF (VARMEKOD,VARMEADI,CINS,BARKOD01,STOK_KODU,KOD_4,AD_4,KOD_5,FIAT1,AD_5,ISKFIAT1,GC,FIYATNO1)";
        private const string SqlThirdHead = "INSERT INTO FKHSOFF (VARMEKOD,VARMEADI)";
        private const string SqlValuesOpen = " VALUES (";
        private const string SqlSeparator = ",";
        /// <summary>
        /// These placeholders carry their own leading comma because each one replaces a separator
        /// plus a value when a source column is absent.
        /// </summary>
        private const string SqlMissingValue = ",NULL";
        private const string SqlMissingMainValue = ",NULL";
        private const string SqlMissingIskfiat1 = ",0";
        private const string SqlMissingFiyatno1 = ",0";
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

        /// <summary>
        /// STOK_OZEL must be in dSet: the Tables indexer returns null for an absent name, and
        /// reading DefaultView would then throw before the empty check.
        /// </summary>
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

            // Only the first header row's VARMEKOD is used, and DelWarOdb runs before any INSERT,
            // so it acts before this import's rows are written.
            string code = dvMain[0][ColumnVarmekod].ToString();
            logger.Info(LogPrepare);
            // Must run before the GCHSOFF and FKHSOFF lookups below, which would otherwise get
            // null from the Tables indexer and throw on DefaultView.
            PrepareImport(dSet);
            logger.Info(LogDelete);
            DelWarOdb(code, true);

            DataView dvSecond = dSet.Tables[TableSecond].DefaultView;
            // Adds any of the ten base GCHSOFF columns that InsertSecondRows reads by name; in
            // rows that already exist, an added column holds DBNull.
            PrepareSecondRows(dvSecond);
            logger.Info(LogMainRows);

            ss = "";
            // Optional KOD_5 and FIAT1 are judged by column count, not by name, so they are
            // expected to be the seventh and eighth columns. With 7 columns, KOD_5 is written and
            // FIAT1 becomes NULL; with 6 or fewer, both become NULL, which keeps eight values for
            // the eight head columns.
            int columnCount = dvMain.Table.Columns.Count;
            for (i = 0; i <= dvMain.Count - 1; i++)
            {
                ss = SqlMainHead;
                ss = ss + SqlValuesOpen + dataAccess.FormatText(dvMain[i][ColumnVarmekod]);
                ss = ss + SqlSeparator + dataAccess.FormatText(dvMain[i][ColumnVarmeadi]);
                ss = ss + SqlSeparator + dataAccess.FormatText(dvMain[i][ColumnCins]);
                ss = ss + SqlSeparator + dataAccess.FormatText(dvMain[i][ColumnBarkod01]);
                ss = ss + SqlSeparator + dataAccess.FormatText(dvMain[i][ColumnStokKodu]);
                ss = ss + SqlSeparator + dataAccess.FormatText(dvMain[i][ColumnKod4]);

                if (columnCount < 7)
                {
                    ss = ss + SqlMissingValue;
                }
                else
                {
                    ss = ss + SqlSeparator + dataAccess.FormatText(dvMain[i][ColumnKod5]);
                }

                if (columnCount < 8)
                {
                    ss = ss + SqlMissingMainValue;
                }
                else
                {
                    ss = ss + SqlSeparator + dataAccess.FormatNumber(dvMain[i][ColumnFiat1]);
                }

                ss = ss + SqlClose;
                dataAccess.ExecuteSql(ss);
            }

            logger.Info(LogThirdRows);
            // If PrepareImport created this table it has no rows, so the loop is skipped and its
            // missing columns are never read.
            DataView dvThird = dSet.Tables[TableThird].DefaultView;
            for (ii = 0; ii <= dvThird.Count - 1; ii++)
            {
                ss = SqlThirdHead;
                ss = ss + SqlValuesOpen + dataAccess.FormatText(dvThird[ii][ColumnVarmekod]) + SqlSeparator;
                ss = ss + dataAccess.FormatText(dvThird[ii][ColumnVarmeadi]) + SqlThirdClose;
                dataAccess.ExecuteSql(ss);
            }

            logger.Info(LogSecondRows);
            InsertSecondRows(dSet);
            logger.Info(LogRemainder);
            ImportRemainder(dSet);
            logger.Info(LogFinish);
            FinishImport(dSet);
        }

        /// <summary>
        /// Writes one GCHSOFF insert per row with thirteen values; the first ten columns are
        /// guaranteed only by PrepareSecondRows, so this must run after it.
        /// </summary>
        private void InsertSecondRows(DataSet dSet)
        {
            string ss = "";
            int i;

            DataView dvSecond = dSet.Tables[TableSecond].DefaultView;
            DataColumnCollection columns = dvSecond.Table.Columns;
            for (i = 0; i <= dvSecond.Count - 1; i++)
            {
                ss = SqlSecondHead;
                ss = ss + SqlValuesOpen + dataAccess.FormatText(dvSecond[i][ColumnVarmekod]);
                ss = ss + SqlSeparator + dataAccess.FormatText(dvSecond[i][ColumnVarmeadi]);
                ss = ss + SqlSeparator + dataAccess.FormatText(dvSecond[i][ColumnCins]);
                ss = ss + SqlSeparator + dataAccess.FormatText(dvSecond[i][ColumnBarkod01]);
                ss = ss + SqlSeparator + dataAccess.FormatText(dvSecond[i][ColumnStokKodu]);
                ss = ss + SqlSeparator + dataAccess.FormatText(dvSecond[i][ColumnKod4]);
                ss = ss + SqlSeparator + dataAccess.FormatText(dvSecond[i][ColumnAd4]);
                ss = ss + SqlSeparator + dataAccess.FormatDate(dvSecond[i][ColumnKod5]);
                ss = ss + SqlSeparator + dataAccess.FormatDate(dvSecond[i][ColumnFiat1]);
                ss = ss + SqlSeparator + dataAccess.FormatText(dvSecond[i][ColumnAd5]);

                // ISKFIAT1, GC and FIYATNO1 are optional and looked up by name. An absent ISKFIAT1
                // or FIYATNO1 is written as 0 and an absent GC as NULL, so the value count stays
                // at thirteen either way.
                if (columns.IndexOf(ColumnIskfiat1) == -1)
                {
                    ss = ss + SqlMissingIskfiat1;
                }
                else
                {
                    ss = ss + SqlSeparator + dataAccess.FormatNumber(dvSecond[i][ColumnIskfiat1]);
                }

                if (columns.IndexOf(ColumnGc) == -1)
                {
                    ss = ss + SqlMissingValue;
                }
                else
                {
                    ss = ss + SqlSeparator + dataAccess.FormatText(dvSecond[i][ColumnGc]);
                }

                if (columns.IndexOf(ColumnFiyatno1) == -1)
                {
                    ss = ss + SqlMissingFiyatno1;
                }
                else
                {
                    ss = ss + SqlSeparator + dataAccess.FormatNumber(dvSecond[i][ColumnFiyatno1]);
                }

                ss = ss + SqlClose;
                dataAccess.ExecuteSql(ss);
            }
        }
            // Kroki importu: tabele pomocnicze bywają w pliku, ale nie muszą.
        private void PrepareImport(DataSet dSet) { foreach (string t in new string[] { TableSecond, TableThird }) if (dSet.Tables.IndexOf(t) == -1) dSet.Tables.Add(t); }
        /// <summary>
        /// Added columns get the default string type; ISKFIAT1, GC and FIYATNO1 are left out
        /// because InsertSecondRows checks for them itself.
        /// </summary>
        private void PrepareSecondRows(DataView dvSecond) { foreach (string c in new string[] { ColumnVarmekod, ColumnVarmeadi, ColumnCins, ColumnBarkod01, ColumnStokKodu, ColumnKod4, ColumnKod5, ColumnFiat1, ColumnAd4, ColumnAd5 }) if (dvSecond.Table.Columns.IndexOf(c) == -1) dvSecond.Table.Columns.Add(c); }
        /// <summary>
        /// Each optional table is written only when it is present, in the order Map, Parts, Root.
        /// </summary>
        private void ImportRemainder(DataSet dSet) { if (dSet.Tables.IndexOf("Map") != -1) InsertMapRows(dSet); if (dSet.Tables.IndexOf("Parts") != -1) InsertPartRows(dSet); if (dSet.Tables.IndexOf("Root") != -1) ReplaceRootRows(dSet); }
        /// <summary>
        /// Runs only after every insert has been issued, marking all rows in the data set as
        /// unchanged.
        /// </summary>
        private void FinishImport(DataSet dSet) { dSet.AcceptChanges(); }
    }
}
