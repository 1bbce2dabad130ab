/*
 * Copies rows from an XML backup into database tables, and reads rows for one product code into a
 * table of the shared dataSet for filtered views. CennikKoszBackupRead loads the XML file with its
 * schema into a local DataSet, then passes each table it knows to TableInsert, which runs one
 * INSERT per row on fbConnection. The last three methods share one dataSet table through its
 * DefaultView: CennikZastosWSamLoad fills it, CennikZastosWSamGet refilters it, and
 * CennikZastosWSamChildIs searches it and restores its filter and sort.
 */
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
      DataSet ds = new DataSet();
      //
      if (ds.Tables[StringTable.GetString(4010)] != null) ds.Tables[StringTable.GetString(4010)].Clear();
      if (ds.Tables[StringTable.GetString(8556)] != null) ds.Tables[StringTable.GetString(8556)].Clear();
      if (ds.Tables[StringTable.GetString(8620)] != null) ds.Tables[StringTable.GetString(8620)].Clear();
      //
      try { ds.ReadXml(file, XmlReadMode.ReadSchema); logger.Info(string.Concat(StringTable.GetString(8844), file)); }
      catch (FileLoadException ex) {
        // A load failure is logged and shown to the user, a missing file is only logged, and both
        // return false before anything is inserted.
        logger.Error(string.Concat(StringTable.GetString(8956), ex.Message, StringTable.GetString(30), ex.StackTrace));
        MessageBox.Show(parentControl, ex.Message);
        return false;
      }
      catch (FileNotFoundException ex) {
        logger.Error(string.Concat(StringTable.GetString(8956), ex.Message, StringTable.GetString(30), ex.StackTrace));
        return false;
      }
      //
      if (ds.Tables[StringTable.GetString(4010)] != null) {
        if (!TableInsert(StringTable.GetString(4010), ds.Tables[StringTable.GetString(4010)])) return false;
        if (ds.Tables[StringTable.GetString(8556)] != null) {
          if (!TableInsert(StringTable.GetString(8556), ds.Tables[StringTable.GetString(8556)])) return false;
        }
        if (ds.Tables[StringTable.GetString(8620)] != null) {
          if (!TableInsert(StringTable.GetString(8620), ds.Tables[StringTable.GetString(8620)])) return false;
        }
      }
      ds.Clear();
      return true;
    }
    //
    bool TableInsert(string tableName, DataTable table) {
      DatabaseHelper query = new DatabaseHelper(parentControl);
      string kolumny, wartosci;
      // Each row gets its own statement, built as a column list and a value list in step. Rows are
      // read through DefaultView, so their order follows the view.
      for (int wiersz = 0; wiersz < table.Rows.Count; wiersz++) {
        kolumny = string.Concat(StringTable.GetString(9006), tableName, StringTable.GetString(9034));
        wartosci = StringTable.GetString(9042);
        for (int kolumna = 0; kolumna < table.Columns.Count; kolumna++) {
          object wartosc = table.DefaultView[wiersz][kolumna];
          // Null values are skipped, so that column is left out of the INSERT.
          if (wartosc == DBNull.Value) continue;
          kolumny = kolumny + table.Columns[kolumna].ColumnName;
          // Values of the two types named by the string table are quoted and escaped. Other values
          // use ToString with commas turned into dots, so 12,5 becomes 12.5.
          if (table.Columns[kolumna].DataType == Type.GetType(StringTable.GetString(9048)) || table.Columns[kolumna].DataType == Type.GetType(StringTable.GetString(9078)))
            wartosci = string.Concat(wartosci, StringTable.GetString(312), EscapeSql(wartosc.ToString()), StringTable.GetString(312));
          else
            wartosci = wartosci + wartosc.ToString().Replace(',', '.');
          kolumny = kolumny + StringTable.GetString(6108);
          wartosci = wartosci + StringTable.GetString(6108);
        }
        // Both lists end with the separator added after their last column, so one character is cut
        // from each.
        kolumny = kolumny.Remove(kolumny.Length - 1, 1);//delete last character comma
        wartosci = wartosci.Remove(wartosci.Length - 1, 1);
        kolumny = kolumny + StringTable.GetString(9112);
        wartosci = wartosci + StringTable.GetString(94);
        //
        try { query.ExecuteNonQuery(kolumny + wartosci, fbConnection); }
        catch (SqlException ex) {
          logger.Error(string.Concat(StringTable.GetString(9134), ex.Message, StringTable.GetString(30), ex.StackTrace));
          MessageBox.Show(parentControl, ex.Message);
          return false;
        }
      }
      return true;
    }
    //
    public DataView CennikZastosWSamLoad(string kodtow){
      DataView view = null;
      DatabaseHelper query = new DatabaseHelper(parentControl);
      string sql;
      //
      if (dataSet.Tables[StringTable.GetString(9188)] != null) dataSet.Tables[StringTable.GetString(9188)].Clear();
      // The product code is escaped before it is joined into the query.
      sql = StringTable.GetString(9208);
      sql = sql + StringTable.GetString(9304);
      sql = sql + StringTable.GetString(9332);
      sql = string.Concat(sql, StringTable.GetString(9406), EscapeSql(kodtow), StringTable.GetString(312));
      query.FillTable(sql, StringTable.GetString(9188), dataSet, fbConnection);
      //
      if (dataSet.Tables[StringTable.GetString(9188)] == null) return view;
      // The returned view is the table's DefaultView, so a later Get or ChildIs call changes what
      // it shows.
      view = dataSet.Tables[StringTable.GetString(9188)].DefaultView;
      view.RowFilter = StringTable.GetString(9444);
      return view;
    }
    
    /// <summary>
    /// Works only on rows a previous Load put in the table, and returns null if no Load has created
    /// it.
    /// </summary>
    public DataView CennikZastosWSamGet(string kodmarka) {
      DataView view = null;
      //
      if (dataSet.Tables[StringTable.GetString(9188)] == null) return view;
      view = dataSet.Tables[StringTable.GetString(9188)].DefaultView;
      view.RowFilter = string.Concat(StringTable.GetString(9466), EscapeSql(kodmarka), StringTable.GetString(312));
      return view;
    }
    //
    public bool CennikZastosWSamChildIs(string kodmarka) {
      DataView view; string filter, sort; bool jest = false; int index;
      //
      if (dataSet.Tables[StringTable.GetString(9188)] == null) return jest;
      view = dataSet.Tables[StringTable.GetString(9188)].DefaultView;
      filter = view.RowFilter;
      // The filter is cleared and the sort key is set so that Find searches every loaded row. Find
      // returns -1 when nothing matches.
      view.RowFilter = "";
      sort = view.Sort;
      view.Sort = StringTable.GetString(9476);
      index = view.Find(kodmarka);
      if (index <= -1) jest = false; else jest = true;
      // The old filter and sort are put back so that views handed out earlier keep showing the
      // same rows.
      view.RowFilter = filter;
      view.Sort = sort;
      return jest;
    }
    //
  }
}
