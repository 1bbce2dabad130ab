using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
//
using sellarex;
using NLog;//biblioteka do logowania Nlog
using SqlTableUpdate = DataAccess.DatabaseHelper;
using rr = r1jGOaSEnyhRDIYNyK.wVHmnJmWMSSn2QwGX2;
namespace prisanex {
  public partial class cendb {
    //
    public bool CennikKoszBackupRead(string file) {
      DataSet w = new DataSet();
      //
      if (w.Tables[rr.EhIYyYpvZ(4010)] != null) w.Tables[rr.EhIYyYpvZ(4010)].Clear();
      if (w.Tables[rr.EhIYyYpvZ(8556)] != null) w.Tables[rr.EhIYyYpvZ(8556)].Clear();
      if (w.Tables[rr.EhIYyYpvZ(8620)] != null) w.Tables[rr.EhIYyYpvZ(8620)].Clear();
      //
      try { w.ReadXml(file, XmlReadMode.ReadSchema); logger.Info(string.Concat(rr.EhIYyYpvZ(8844), file)); }
      catch (FileLoadException ex) {
        logger.Error(string.Concat(rr.EhIYyYpvZ(8956), ex.Message, rr.EhIYyYpvZ(30), ex.StackTrace));
        MessageBox.Show(in2EQwGX2, ex.Message);
        return false;
      }
      catch (FileNotFoundException ex) {
        logger.Error(string.Concat(rr.EhIYyYpvZ(8956), ex.Message, rr.EhIYyYpvZ(30), ex.StackTrace));
        return false;
      }
      //
      if (w.Tables[rr.EhIYyYpvZ(4010)] != null) {
        if (!TableInsert(rr.EhIYyYpvZ(4010), w.Tables[rr.EhIYyYpvZ(4010)])) return false;
        if (w.Tables[rr.EhIYyYpvZ(8556)] != null) {
          if (!TableInsert(rr.EhIYyYpvZ(8556), w.Tables[rr.EhIYyYpvZ(8556)])) return false;
        }
        if (w.Tables[rr.EhIYyYpvZ(8620)] != null) {
          if (!TableInsert(rr.EhIYyYpvZ(8620), w.Tables[rr.EhIYyYpvZ(8620)])) return false;
        }
      }
      w.Clear();
      return true;
    }
    //
    bool TableInsert(string tableName, DataTable wTable) {
      SqlTableUpdate w = new SqlTableUpdate(in2EQwGX2);
      string lk, rl;
      for (int n = 0; n < wTable.Rows.Count; n++) {
        lk = string.Concat(rr.EhIYyYpvZ(9006), tableName, rr.EhIYyYpvZ(9034));
        rl = rr.EhIYyYpvZ(9042);
        for (int x = 0; x < wTable.Columns.Count; x++) {
          object o = wTable.DefaultView[n][x];
          if (o == DBNull.Value) continue;
          lk = lk + wTable.Columns[x].ColumnName;
          if (wTable.Columns[x].DataType == Type.GetType(rr.EhIYyYpvZ(9048)) || wTable.Columns[x].DataType == Type.GetType(rr.EhIYyYpvZ(9078)))
            rl = string.Concat(rl, rr.EhIYyYpvZ(312), Esc(o.ToString()), rr.EhIYyYpvZ(312));
          else
            rl = rl + o.ToString().Replace(',', '.');
          lk = lk + rr.EhIYyYpvZ(6108);
          rl = rl + rr.EhIYyYpvZ(6108);
        }
        lk = lk.Remove(lk.Length - 1, 1);//delete last character comma
        rl = rl.Remove(rl.Length - 1, 1);
        lk = lk + rr.EhIYyYpvZ(9112);
        rl = rl + rr.EhIYyYpvZ(94);
        //
        try { w.Execute(lk + rl, uHmsnJWMS); }
        catch (SqlException ex) {
          logger.Error(string.Concat(rr.EhIYyYpvZ(9134), ex.Message, rr.EhIYyYpvZ(30), ex.StackTrace));
          MessageBox.Show(in2EQwGX2, ex.Message);
          return false;
        }
      }
      return true;
    }
    //
    static string Esc(string s) {
      string q = rr.EhIYyYpvZ(312);
      if (string.IsNullOrEmpty(s) || string.IsNullOrEmpty(q)) return s;
      return s.Replace(q, q + q);
    }
    //
    public DataView CennikZastosWSamLoad(string kodtow){
      DataView wen = null;
      SqlTableUpdate k = new SqlTableUpdate(in2EQwGX2);
      string a;
      //
      if (r1j2GOaEn.Tables[rr.EhIYyYpvZ(9188)] != null) r1j2GOaEn.Tables[rr.EhIYyYpvZ(9188)].Clear();
      a = rr.EhIYyYpvZ(9208);
      a = a + rr.EhIYyYpvZ(9304);
      a = a + rr.EhIYyYpvZ(9332);
      a = string.Concat(a, rr.EhIYyYpvZ(9406), Esc(kodtow), rr.EhIYyYpvZ(312));
      k.Fill(a, rr.EhIYyYpvZ(9188), r1j2GOaEn, uHmsnJWMS);
      //
      if (r1j2GOaEn.Tables[rr.EhIYyYpvZ(9188)] == null) return wen;
      wen = r1j2GOaEn.Tables[rr.EhIYyYpvZ(9188)].DefaultView;
      wen.RowFilter = rr.EhIYyYpvZ(9444);
      return wen;
    }
    
    public DataView CennikZastosWSamGet(string kodmarka) {
      DataView wen = null;
      //
      if (r1j2GOaEn.Tables[rr.EhIYyYpvZ(9188)] == null) return wen;
      wen = r1j2GOaEn.Tables[rr.EhIYyYpvZ(9188)].DefaultView;
      wen.RowFilter = string.Concat(rr.EhIYyYpvZ(9466), Esc(kodmarka), rr.EhIYyYpvZ(312));
      return wen;
    }
    //
    public bool CennikZastosWSamChildIs(string kodmarka) {
      DataView wen; string filter, sort; bool wi = false; int wit;
      //
      if (r1j2GOaEn.Tables[rr.EhIYyYpvZ(9188)] == null) return wi;
      wen = r1j2GOaEn.Tables[rr.EhIYyYpvZ(9188)].DefaultView;
      filter = wen.RowFilter;
      wen.RowFilter = "";
      sort = wen.Sort;
      wen.Sort = rr.EhIYyYpvZ(9476);
      wit = wen.Find(kodmarka);
      if (wit <= -1) wi = false; else wi = true;
      wen.RowFilter = filter;
      wen.Sort = sort;
      return wi;
    }
    //
  }
}
