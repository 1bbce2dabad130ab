using System;
using System.Windows.Forms;
using NLog;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace DataAccess
{
    internal partial class DatabaseHelper
    {
        internal DatabaseHelper(Control o)
        {
            InitializeRuntime();
            UXBoc3jylrrwVqQpiH(this);
            owner = o;
        }
        private static Logger log;
        private FbDataAdapter adapter;
        private Control owner;
        static DatabaseHelper()
        {
            XuTGhw26xr3oDaadwU.BcQGE2ESrZwLemtX45.uSQgj9qzMCHdi();
            log = LogManager.GetLogger(r1jGOaSEnyhRDIYNyK.wVHmnJmWMSSn2QwGX2.EhIYyYpvZ(100));
        }
        internal void ExecuteNonQuery(string o, FbConnection v)
        {
            using (FbCommand w = (new FbCommand(o, v)))
            {
                try
                {
                    CommandExecuteNonQuery(w);
                }
                catch (FbException ex)
                {
                    log.Error(r1jGOaSEnyhRDIYNyK.wVHmnJmWMSSn2QwGX2.EhIYyYpvZ(0) + ExceptionMessage(ex) + r1jGOaSEnyhRDIYNyK.wVHmnJmWMSSn2QwGX2.EhIYyYpvZ(30) + ExceptionStackTrace(ex));
                    ShowMessage(owner, ExceptionMessage(ex));
                }
            }
        }
        internal void FillDataSet(string o, DataSet v, FbConnection w)
        {
            using (FbCommand x = (new FbCommand(o, w)))
            {
                using (adapter = (new FbDataAdapter()))
                {
                    AdapterSetSelectCommand(adapter, x);
                    try
                    {
                        AdapterFill(adapter, v);
                    }
                    catch (FbException ex)
                    {
                        log.Error(r1jGOaSEnyhRDIYNyK.wVHmnJmWMSSn2QwGX2.EhIYyYpvZ(0) + ExceptionMessage(ex) + r1jGOaSEnyhRDIYNyK.wVHmnJmWMSSn2QwGX2.EhIYyYpvZ(30) + ExceptionStackTrace(ex));
                        ShowMessage(owner, ExceptionMessage(ex));
                    }
                }
            }
        }
        internal void FillTable(string o, string v, DataSet w, FbConnection x)
        {
            using (FbCommand y = (new FbCommand(o, x)))
            {
                using (adapter = (new FbDataAdapter()))
                {
                    AdapterSetSelectCommand(adapter, y);
                    try
                    {
                        AdapterFillTable(adapter, w, v);
                    }
                    catch (FbException ex)
                    {
                        log.Error(r1jGOaSEnyhRDIYNyK.wVHmnJmWMSSn2QwGX2.EhIYyYpvZ(0) + ExceptionMessage(ex) + r1jGOaSEnyhRDIYNyK.wVHmnJmWMSSn2QwGX2.EhIYyYpvZ(30) + ExceptionStackTrace(ex));
                        ShowMessage(owner, ExceptionMessage(ex));
                    }
                }
            }
        }
        internal FbDataReader ExecuteReader(string o, FbConnection v)
        {
            FbCommand w = (new FbCommand(o, v));
            FbDataReader x;
            try
            {
                x = ((FbDataReader)(CommandExecuteReader(w)));
            }
            catch (FbException ex)
            {
                x = (null);
                log.Error(r1jGOaSEnyhRDIYNyK.wVHmnJmWMSSn2QwGX2.EhIYyYpvZ(0) + ExceptionMessage(ex) + r1jGOaSEnyhRDIYNyK.wVHmnJmWMSSn2QwGX2.EhIYyYpvZ(30) + ExceptionStackTrace(ex));
                ShowMessage(owner, ExceptionMessage(ex));
            }
            return x;
        }
        internal int GetIntValue(string o, FbConnection v)
        {
            int result = -1;
            o = ((string)(Concat3(r1jGOaSEnyhRDIYNyK.wVHmnJmWMSSn2QwGX2.EhIYyYpvZ(36), o, r1jGOaSEnyhRDIYNyK.wVHmnJmWMSSn2QwGX2.EhIYyYpvZ(94))));
            using (FbCommand w = (new FbCommand(o, v)))
            {
                try
                {
                    object value = CommandExecuteScalar(w);
                    if (value != System.DBNull.Value)
                    {
                        result = ToInt32(value);
                    }
                }
                catch (FbException ex)
                {
                    result = -1;
                    log.Error(r1jGOaSEnyhRDIYNyK.wVHmnJmWMSSn2QwGX2.EhIYyYpvZ(0) + ExceptionMessage(ex) + r1jGOaSEnyhRDIYNyK.wVHmnJmWMSSn2QwGX2.EhIYyYpvZ(30) + ExceptionStackTrace(ex));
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
        internal static void InitializeRuntime()
        {
            XuTGhw26xr3oDaadwU.BcQGE2ESrZwLemtX45.uSQgj9qzMCHdi();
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
