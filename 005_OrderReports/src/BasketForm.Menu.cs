namespace OrderReports
{
    using System;
    using System.Configuration;
    using System.Data;
    using System.Windows.Forms;
    using FirebirdSql.Data.FirebirdClient;
    using sellarex;
    using NLog;
    using DataGateway;
    using Resources;

    /// <summary>
    /// Summary description for BasketForm.
    /// </summary>
    public sealed partial class BasketForm : Form
    {
        private void SaveRows(DataSet e, long o, int t)
        {
            DataView u;
            FbCommand v;
            string w;

            if (!this.IsValidCode(o))
                return;

            if (e == null)
                return;

            if (e.Tables.IndexOf(StringTable.GetString(9930)) == -1)
                return;

            u = e.Tables[StringTable.GetString(9930)].DefaultView;

            w = "";
            for (int x = 0; x < u.Count; x++)
            {
                w = StringTable.GetString(9948);
                w = w + StringTable.GetString(10182) + o.ToString() + StringTable.GetString(10200);
                w = w + StringTable.GetString(10258);
                w = w + "@p0" + StringTable.GetString(7516);
                w = w + "@p1" + StringTable.GetString(7516);
                w = w + "@p2" + StringTable.GetString(7516);
                w = w + "@p3" + StringTable.GetString(7516);
                w = w + "@p4" + StringTable.GetString(7516);
                w = w + "@p5" + StringTable.GetString(7516);
                w = w + "@p6" + StringTable.GetString(7516);
                w = w + "@p7" + StringTable.GetString(7516);
                w = w + "@p8" + StringTable.GetString(10322);
                w = w + StringTable.GetString(10350) + o.ToString();

                v = new FbCommand(w, Connection);
                v.Parameters.AddWithValue("@p0", u[x][StringTable.GetString(6566)]);
                v.Parameters.AddWithValue("@p1", u[x][StringTable.GetString(6588)]);
                v.Parameters.AddWithValue("@p2", u[x][StringTable.GetString(6628)]);
                v.Parameters.AddWithValue("@p3", u[x][StringTable.GetString(6668)]);
                v.Parameters.AddWithValue("@p4", u[x][StringTable.GetString(6704)]);
                v.Parameters.AddWithValue("@p5", u[x][StringTable.GetString(10282)]);
                v.Parameters.AddWithValue("@p6", u[x][StringTable.GetString(10296)]);
                v.Parameters.AddWithValue("@p7", u[x][StringTable.GetString(10306)]);
                v.Parameters.AddWithValue("@p8", u[x][StringTable.GetString(6846)]);
                v.Parameters.Add(StringTable.GetString(10410), FbDbType.Date).Value = DateTime.Now.ToString(StringTable.GetString(10430));
                v.Parameters.Add(StringTable.GetString(10454), FbDbType.Time).Value = DateTime.Now.ToString(StringTable.GetString(10476));

                DataAccess.ExecuteCommand(v);
                v.Dispose();
            }

            if (e.Tables.IndexOf(StringTable.GetString(10496)) != -1)
            {
                this.UpdateDetails(o, e.Tables[StringTable.GetString(10496)].DefaultView);
                this.spMOpN5doc = -1;
                this.SelectRow(this.BasketGrid.CurrentCell.RowNumber);
            }

            this.BasketGrid[t, 13] = DateTime.Now.ToString(StringTable.GetString(10430));
        }

        private void InsertLogEntry(long e, object o, object t)
        {
            string u = StringTable.GetString(10512);
            FbCommand v = new FbCommand(u, Connection);

            v.Parameters.Add(StringTable.GetString(10410), FbDbType.Date).Value = DateTime.Now;
            v.Parameters.Add(StringTable.GetString(10692), FbDbType.VarChar, 30).Value = o;
            v.Parameters.Add(StringTable.GetString(10712), FbDbType.VarChar, 30).Value = t;
            v.Parameters.Add(StringTable.GetString(3838), FbDbType.Integer).Value = e;

            DataAccess.ExecuteCommand(v);
            v.Dispose();
        }

        private bool IsValidCode(long e)
        {
            string o = StringTable.GetString(10730) + e.ToString();
            if (!DataAccess.RecordExists(o))
                return false;

            o = StringTable.GetString(10812) + e.ToString();
            if (!DataAccess.RecordExists(o))
                return false;

            return true;
        }

        private void OnSelectionChanged(object e, System.EventArgs o)
        {
            string t = "";
            string u = "";
            string v = "";
            long w = 0;
            string x = "";
            string y = "";

            if (!this.ValidateSelection())
                return;

            t = ConfigurationSettings.AppSettings[StringTable.GetString(10886)];
            u = "";
            v = "";
            w = Convert.ToInt64(this.BasketGrid[this.BasketGrid.CurrentRowIndex, 1]);

            this.ExecuteOdbcBatch(this.BasketGrid[this.BasketGrid.CurrentRowIndex, 1].ToString(), t, ref u, ref v);

            if (u == "" && v == "")
                return;

            x = StringTable.GetString(6604);
            y = "";
            y = y + StringTable.GetString(10898) + this.BasketGrid[this.BasketGrid.CurrentRowIndex, 1].ToString() + StringTable.GetString(8532);
            y = y + StringTable.GetString(10940) + this.BasketGrid[this.BasketGrid.CurrentRowIndex, 10].ToString() + StringTable.GetString(8490);
            y = y + StringTable.GetString(10968) + this.BasketGrid[this.BasketGrid.CurrentRowIndex, 9].ToString() + StringTable.GetString(8490);
            y = y + StringTable.GetString(11000) + this.BasketGrid[this.BasketGrid.CurrentRowIndex, 3].ToString() + StringTable.GetString(8490);

            if (this.SendOrderMail(u, v, x, y))
            {
                this.InsertLogEntry(w, DBNull.Value, DBNull.Value);
                this.BasketGrid[this.BasketGrid.CurrentRowIndex, 6] = DateTime.Now;
            }

            if (!string.IsNullOrEmpty(u))
                MessageBox.Show(u);

            if (!string.IsNullOrEmpty(v))
                MessageBox.Show(v);

            if (w == this.LastRowId)
                this.LastRowId = 0;
        }

        private void OnTabLoad(object e, System.EventArgs o)
        {
            if (priceCalculator == null)
                return;
            if (CachedView == null)
                return;

            this.Cursor = Cursors.WaitCursor;
            if (CachedView.Table.Columns.IndexOf("STAN") == -1)
                CachedView.Table.Columns.Add("STAN", typeof(string)); // GetTabStan wpisuje stan do kolumny STAN pozycji
            priceCalculator.GetTabStan(ref CachedView, this.TabName);
            this.DetailGrid.DataSource = CachedView;
            this.DetailGrid.Refresh();
            this.Cursor = Cursors.Default;
        }

        private void OnTabActivated(object e, System.EventArgs o)
        {
            if (priceCalculator == null)
                return;
            if (CachedView == null)
                return;

            this.Cursor = Cursors.WaitCursor;
            priceCalculator.GetTabStanOn(ref CachedView, this.TabName);
            this.DetailGrid.DataSource = CachedView;
            this.DetailGrid.Refresh();
            this.Cursor = Cursors.Default;
        }

        private void OnRowRefresh(object e, System.EventArgs o)
        {
            Log.Info(StringTable.GetString(11058));
            if (!this.ValidateSelection())
                return;

            Log.Info(StringTable.GetString(11142));
            this.LoadOrders(Convert.ToInt64(this.BasketGrid[this.BasketGrid.CurrentRowIndex, 1]), this.BasketGrid.CurrentRowIndex);
        }

        private void OnHelpClick(object e, System.EventArgs o)
        {
            this.SelectTrashFolder(StringTable.GetString(6886));
        }

        private void OnExitClick(object e, System.EventArgs o)
        {
            this.SelectTrashFolder(StringTable.GetString(6876));
        }

        private void OnPrintClick(object e, System.EventArgs o)
        {
            this.ProcessRecords();
        }
    }
}
