using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
//
using sellarex;
using NLog;//biblioteka do logowania Nlog
using DataAccess;
using prisanex.Resources;
namespace prisanex {
  public partial class cendb {
    //
    public bool CennikKoszBackupRead(string file) {
      DataSet w = new DataSet();
      //
      if (w.Tables[StringTable.GetString(4010)] != null) w.Tables[StringTable.GetString(4010)].Clear();
      if (w.Tables[StringTable.GetString(8556)] != null) w.Tables[StringTable.GetString(8556)].Clear();
      if (w.Tables[StringTable.GetString(8620)] != null) w.Tables[StringTable.GetString(8620)].Clear();
      //
      try { w.ReadXml(file, XmlReadMode.ReadSchema); logger.Info(string.Concat(StringTable.GetString(8844), file)); }
      catch (FileLoadException ex) {
        logger.Error(string.Concat(StringTable.GetString(8956), ex.Message, StringTable.GetString(30), ex.StackTrace));
        MessageBox.Show(parentControl, ex.Message);
        return false;
      }
      catch (FileNotFoundException ex) {
        logger.Error(string.Concat(StringTable.GetString(8956), ex.Message, StringTable.GetString(30), ex.StackTrace));
        return false;
      }
      //
      if (w.Tables[StringTable.GetString(4010)] != null) {
        if (!TableInsert(StringTable.GetString(4010), w.Tables[StringTable.GetString(4010)])) return false;
        if (w.Tables[StringTable.GetString(8556)] != null) {
          if (!TableInsert(StringTable.GetString(8556), w.Tables[StringTable.GetString(8556)])) return false;
        }
        if (w.Tables[StringTable.GetString(8620)] != null) {
          if (!TableInsert(StringTable.GetString(8620), w.Tables[StringTable.GetString(8620)])) return false;
        }
      }
      w.Clear();
      return true;
    }
    //
    bool TableInsert(string tableName, DataTable wTable) {
      DatabaseHelper w = new DatabaseHelper(parentControl);
      string lk, rl;
      for (int n = 0; n < wTable.Rows.Count; n++) {
        lk = string.Concat(StringTable.GetString(9006), tableName, StringTable.GetString(9034));
        rl = StringTable.GetString(9042);
        for (int x = 0; x < wTable.Columns.Count; x++) {
          object o = wTable.DefaultView[n][x];
          if (o == DBNull.Value) continue;
          lk = lk + wTable.Columns[x].ColumnName;
          if (wTable.Columns[x].DataType == Type.GetType(StringTable.GetString(9048)) || wTable.Columns[x].DataType == Type.GetType(StringTable.GetString(9078)))
            rl = string.Concat(rl, StringTable.GetString(312), Esc(o.ToString()), StringTable.GetString(312));
          else
            rl = rl + o.ToString().Replace(',', '.');
          lk = lk + StringTable.GetString(6108);
          rl = rl + StringTable.GetString(6108);
        }
        lk = lk.Remove(lk.Length - 1, 1);//delete last character comma
        rl = rl.Remove(rl.Length - 1, 1);
        lk = lk + StringTable.GetString(9112);
        rl = rl + StringTable.GetString(94);
        //
        try { w.ExecuteNonQuery(lk + rl, fbConnection); }
        catch (SqlException ex) {
          logger.Error(string.Concat(StringTable.GetString(9134), ex.Message, StringTable.GetString(30), ex.StackTrace));
          MessageBox.Show(parentControl, ex.Message);
          return false;
        }
      }
      return true;
    }
    //
    static string Esc(string s) {
      string q = StringTable.GetString(312);
      if (string.IsNullOrEmpty(s) || string.IsNullOrEmpty(q)) return s;
      return s.Replace(q, q + q);
    }
    //
    public DataView CennikZastosWSamLoad(string kodtow){
      DataView wen = null;
      DatabaseHelper k = new DatabaseHelper(parentControl);
      string a;
      //
      if (dataSet.Tables[StringTable.GetString(9188)] != null) dataSet.Tables[StringTable.GetString(9188)].Clear();
      a = StringTable.GetString(9208);
      a = a + StringTable.GetString(9304);
      a = a + StringTable.GetString(9332);
      a = string.Concat(a, StringTable.GetString(9406), Esc(kodtow), StringTable.GetString(312));
      k.FillTable(a, StringTable.GetString(9188), dataSet, fbConnection);
      //
      if (dataSet.Tables[StringTable.GetString(9188)] == null) return wen;
      wen = dataSet.Tables[StringTable.GetString(9188)].DefaultView;
      wen.RowFilter = StringTable.GetString(9444);
      return wen;
    }
    
    public DataView CennikZastosWSamGet(string kodmarka) {
      DataView wen = null;
      //
      if (dataSet.Tables[StringTable.GetString(9188)] == null) return wen;
      wen = dataSet.Tables[StringTable.GetString(9188)].DefaultView;
      wen.RowFilter = string.Concat(StringTable.GetString(9466), Esc(kodmarka), StringTable.GetString(312));
      return wen;
    }
    //
    public bool CennikZastosWSamChildIs(string kodmarka) {
      DataView wen; string filter, sort; bool wi = false; int wit;
      //
      if (dataSet.Tables[StringTable.GetString(9188)] == null) return wi;
      wen = dataSet.Tables[StringTable.GetString(9188)].DefaultView;
      filter = wen.RowFilter;
      wen.RowFilter = "";
      sort = wen.Sort;
      wen.Sort = StringTable.GetString(9476);
      wit = wen.Find(kodmarka);
      if (wit <= -1) wi = false; else wi = true;
      wen.RowFilter = filter;
      wen.Sort = sort;
      return wi;
    }
    //
  }
}
