using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using NLog;

namespace DataAccess
{
    /// <summary>
    /// Dostęp do bazy dla importu cennika (frmImpCennik): polecenia SQL i paczki wierszy importu.
    /// </summary>
    public class DataModule
    {
        private static Logger logger = LogManager.GetLogger("DataModule");
        private FbConnection conn;

        /// <summary>
        /// Wynik wykonania paczki poleceń importu
        /// </summary>
        public class ImportResult
        {
            private string errMessage;

            public ImportResult(string errMessage)
            {
                this.errMessage = errMessage;
            }

            public bool IsOk()
            {
                return errMessage == null;
            }

            public string FErrMessage()
            {
                return errMessage;
            }
        }

        public DataModule(FbConnection conn)
        {
            this.conn = conn;
        }

        /// <summary>
        /// Wykonuje polecenie SQL; błąd zapisuje w logu i pokazuje użytkownikowi
        /// </summary>
        public bool ExecSql(Control parent, string sql)
        {
            try
            {
                using (FbCommand cmd = new FbCommand(sql, conn))
                {
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (FbException ex)
            {
                logger.Error("ExecSql: " + ex.Message + " SQL: " + sql);
                if (parent != null && parent.InvokeRequired)
                    parent.Invoke(new MethodInvoker(delegate { MessageBox.Show(parent, ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand); }));
                else
                    MessageBox.Show(parent, ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Wykonuje paczkę poleceń importu w jednej transakcji (puste miejsca tablicy są pomijane);
        /// przy błędzie wycofuje paczkę i zwraca komunikat błędu z numerem polecenia
        /// </summary>
        public ImportResult ImportNCN(string[] lines)
        {
            int i = 0;
            FbTransaction tr = conn.BeginTransaction();
            try
            {
                using (FbCommand cmd = new FbCommand("", conn, tr))
                {
                    for (i = 0; i < lines.Length; i++)
                    {
                        if (lines[i] == null) continue;
                        cmd.CommandText = lines[i];
                        cmd.ExecuteNonQuery();
                    }
                }
                tr.Commit();
                return new ImportResult(null);
            }
            catch (FbException ex)
            {
                tr.Rollback();
                logger.Error("ImportNCN: " + ex.Message + " SQL: " + lines[i]);
                return new ImportResult(ex.Message + "\n" + lines[i]);
            }
        }

        /// <summary>
        /// Tekst w apostrofach dla SQL
        /// </summary>
        public string QuotedStr(string value)
        {
            return "'" + value.Replace("'", "''") + "'";
        }
    }
}
