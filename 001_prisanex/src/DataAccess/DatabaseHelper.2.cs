using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace DataAccess
{
    // Nazwy, pod ktorymi prisanex.cendb wola pomocnika bazy
    internal partial class DatabaseHelper
    {
        internal void Select(string o, string v, DataSet w, FbConnection x) { FillTable(o, v, w, x); }
        internal int GetQueryResultCount(string o, FbConnection v) { return GetIntValue(o, v); }
        internal FbDataReader QueryWithReturn(string o, FbConnection v) { return ExecuteReader(o, v); }
        internal void sqltodataset(string o, string v, DataSet w, FbConnection x) { FillTable(o, v, w, x); }
        internal FbDataReader GetReader(string o, FbConnection v) { return ExecuteReader(o, v); }
        internal void ExecuteQuery(string o, string v, DataSet w, FbConnection x) { FillTable(o, v, w, x); }
        internal void DrDataAdapterFill(string o, string v, DataSet w, FbConnection x) { FillTable(o, v, w, x); }
        internal void SQLexecCom(string o, string v, DataSet w, FbConnection x) { FillTable(o, v, w, x); }
        internal void Fill(string o, string v, DataSet w, FbConnection x) { FillTable(o, v, w, x); }
        internal void Execute(string o, FbConnection v) { ExecuteNonQuery(o, v); }
        internal void PerformStartP(string o, string v, DataSet w, FbConnection x) { FillTable(o, v.TrimEnd(';'), w, x); }
        internal static DataView tableView(DataTable o) { return o.DefaultView; }
        internal static void UXBoc3jylrrwVqQpiH(object o) { }
    }
}

namespace XuTGhw26xr3oDaadwU
{
    // start zaciemniacza: nic do zrobienia
    internal static class BcQGE2ESrZwLemtX45 { internal static void uSQgj9qzMCHdi() { } }
}
