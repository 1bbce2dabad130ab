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
            using (FbCommand command = (new FbCommand(sql, connection)))
            {
                try
                {
                    CommandExecuteNonQuery(command);
                }
                catch (FbException ex)
                {
                    log.Error(Resources.StringTable.GetString(0) + ExceptionMessage(ex) + Resources.StringTable.GetString(30) + ExceptionStackTrace(ex));
                    ShowMessage(owner, ExceptionMessage(ex));
                }
            }
        }
        internal void FillDataSet(string sql, DataSet dataSet, FbConnection connection)
        {
            using (FbCommand command = (new FbCommand(sql, connection)))
            {
                using (adapter = (new FbDataAdapter()))
                {
                    AdapterSetSelectCommand(adapter, command);
                    try
                    {
                        AdapterFill(adapter, dataSet);
                    }
                    catch (FbException ex)
                    {
                        log.Error(Resources.StringTable.GetString(0) + ExceptionMessage(ex) + Resources.StringTable.GetString(30) + ExceptionStackTrace(ex));
                        ShowMessage(owner, ExceptionMessage(ex));
                    }
                }
            }
        }
        internal void FillTable(string sql, string tableName, DataSet dataSet, FbConnection connection)
        {
            using (FbCommand command = (new FbCommand(sql, connection)))
            {
                using (adapter = (new FbDataAdapter()))
                {
                    AdapterSetSelectCommand(adapter, command);
                    try
                    {
                        AdapterFillTable(adapter, dataSet, tableName);
                    }
                    catch (FbException ex)
                    {
                        log.Error(Resources.StringTable.GetString(0) + ExceptionMessage(ex) + Resources.StringTable.GetString(30) + ExceptionStackTrace(ex));
                        ShowMessage(owner, ExceptionMessage(ex));
                    }
                }
            }
        }
        internal FbDataReader ExecuteReader(string sql, FbConnection connection)
        {
            FbCommand command = (new FbCommand(sql, connection));
            FbDataReader reader;
            try
            {
                reader = ((FbDataReader)(CommandExecuteReader(command)));
            }
            catch (FbException ex)
            {
                reader = (null);
                log.Error(Resources.StringTable.GetString(0) + ExceptionMessage(ex) + Resources.StringTable.GetString(30) + ExceptionStackTrace(ex));
                ShowMessage(owner, ExceptionMessage(ex));
            }
            return reader;
        }
        internal int GetIntValue(string sql, FbConnection connection)
        {
            int result = -1;
            sql = ((string)(Concat3(Resources.StringTable.GetString(36), sql, Resources.StringTable.GetString(94))));
            using (FbCommand command = (new FbCommand(sql, connection)))
            {
                try
                {
                    object value = CommandExecuteScalar(command);
                    if (value != System.DBNull.Value)
                    {
                        result = ToInt32(value);
                    }
                }
                catch (FbException ex)
                {
                    result = -1;
                    log.Error(Resources.StringTable.GetString(0) + ExceptionMessage(ex) + Resources.StringTable.GetString(30) + ExceptionStackTrace(ex));
                    ShowMessage(owner, ExceptionMessage(ex));
                }
            }
            return result;
        }
        internal static int CommandExecuteNonQuery(object o)
        {
            return ((System.Data.Common.DbCommand)o).ExecuteNonQuery();
        }
        internal static object ExceptionMessage(object o)
        {
            return ((System.Exception)o).Message;
        }
        internal static object ExceptionStackTrace(object o)
        {
            return ((System.Exception)o).StackTrace;
        }
        internal static object Concat4(object o, object v, object w, object x)
        {
            return string.Concat((string)o, (string)v, (string)w, (string)x);
        }
        internal static void LogError(object o, object v)
        {
            ((NLog.Logger)o).Error((string)v);
        }
        internal static DialogResult ShowMessage(object o, object v)
        {
            return System.Windows.Forms.MessageBox.Show((System.Windows.Forms.IWin32Window)o, (string)v);
        }
        internal static void DisposeComponent(object o)
        {
            ((System.ComponentModel.Component)o).Dispose();
        }
        internal static void AdapterSetSelectCommand(object o, object v)
        {
            ((FbDataAdapter)o).SelectCommand = (FbCommand)v;
        }
        internal static int AdapterFill(object o, object v)
        {
            return ((System.Data.Common.DataAdapter)o).Fill((System.Data.DataSet)v);
        }
        internal static int AdapterFillTable(object o, object v, object w)
        {
            return ((System.Data.Common.DbDataAdapter)o).Fill((System.Data.DataSet)v, (string)w);
        }
        internal static object CommandExecuteReader(object o)
        {
            return ((FbCommand)o).ExecuteReader();
        }
        internal static object Concat3(object o, object v, object w)
        {
            return string.Concat((string)o, (string)v, (string)w);
        }
        internal static object CommandExecuteScalar(object o)
        {
            return ((System.Data.Common.DbCommand)o).ExecuteScalar();
        }
        internal static int ToInt32(object o)
        {
            return System.Convert.ToInt32(o);
        }
        internal static object GetLogger(object o)
        {
            return LogManager.GetLogger((string)o);
        }
    }
}
