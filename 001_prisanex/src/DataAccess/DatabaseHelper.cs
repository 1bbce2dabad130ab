using System;
using System.Windows.Forms;
using NLog;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace DataAccess
{
    using Resources = prisanex.Resources;

    internal partial class DatabaseHelper
    {
        internal DatabaseHelper(Control parent)
        {
            owner = parent;
        }
        private static Logger log;
        private FbDataAdapter adapter;
        private Control owner;
        static DatabaseHelper()
        {
            log = LogManager.GetLogger(Resources.StringTable.GetString(100));
        }
        internal void ExecuteNonQuery(string sql, FbConnection connection)
        {
            using (FbCommand command = new FbCommand(sql, connection))
            {
                try
                {
                    command.ExecuteNonQuery();
                }
                catch (FbException ex)
                {
                    log.Error(Resources.StringTable.GetString(0) + ex.Message + Resources.StringTable.GetString(30) + ex.StackTrace);
                    MessageBox.Show(owner, ex.Message);
                }
            }
        }
        internal void FillDataSet(string sql, DataSet dataSet, FbConnection connection)
        {
            using (FbCommand command = new FbCommand(sql, connection))
            {
                using (adapter = new FbDataAdapter())
                {
                    adapter.SelectCommand = command;
                    try
                    {
                        adapter.Fill(dataSet);
                    }
                    catch (FbException ex)
                    {
                        log.Error(Resources.StringTable.GetString(0) + ex.Message + Resources.StringTable.GetString(30) + ex.StackTrace);
                        MessageBox.Show(owner, ex.Message);
                    }
                }
            }
        }
        internal void FillTable(string sql, string tableName, DataSet dataSet, FbConnection connection)
        {
            using (FbCommand command = new FbCommand(sql, connection))
            {
                using (adapter = new FbDataAdapter())
                {
                    adapter.SelectCommand = command;
                    try
                    {
                        adapter.Fill(dataSet, tableName);
                    }
                    catch (FbException ex)
                    {
                        log.Error(Resources.StringTable.GetString(0) + ex.Message + Resources.StringTable.GetString(30) + ex.StackTrace);
                        MessageBox.Show(owner, ex.Message);
                    }
                }
            }
        }
        internal FbDataReader ExecuteReader(string sql, FbConnection connection)
        {
            FbCommand command = new FbCommand(sql, connection);
            FbDataReader reader;
            try
            {
                reader = command.ExecuteReader();
            }
            catch (FbException ex)
            {
                reader = null;
                log.Error(Resources.StringTable.GetString(0) + ex.Message + Resources.StringTable.GetString(30) + ex.StackTrace);
                MessageBox.Show(owner, ex.Message);
            }
            return reader;
        }
        internal int GetIntValue(string sql, FbConnection connection)
        {
            int result = -1;
            sql = string.Concat(Resources.StringTable.GetString(36), sql, Resources.StringTable.GetString(94));
            using (FbCommand command = new FbCommand(sql, connection))
            {
                try
                {
                    object value = command.ExecuteScalar();
                    if (value != System.DBNull.Value)
                    {
                        result = Convert.ToInt32(value);
                    }
                }
                catch (FbException ex)
                {
                    result = -1;
                    log.Error(Resources.StringTable.GetString(0) + ex.Message + Resources.StringTable.GetString(30) + ex.StackTrace);
                    MessageBox.Show(owner, ex.Message);
                }
            }
            return result;
        }
    }
}
