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
    using Resources2;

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

            if (e.Tables.IndexOf(StringTable.Get(9930)) == -1)
                return;

            u = e.Tables[StringTable.Get(9930)].DefaultView;

            w = "";
            for (int x = 0; x < u.Count; x++)
            {
                w = StringTable.Get(9948);
                w = w + StringTable.Get(10182) + o.ToString() + StringTable.Get(10200);
                w = w + StringTable.Get(10258);
                w = w + "@p0" + StringTable.Get(7516);
                w = w + "@p1" + StringTable.Get(7516);
                w = w + "@p2" + StringTable.Get(7516);
                w = w + "@p3" + StringTable.Get(7516);
                w = w + "@p4" + StringTable.Get(7516);
                w = w + "@p5" + StringTable.Get(7516);
                w = w + "@p6" + StringTable.Get(7516);
                w = w + "@p7" + StringTable.Get(7516);
                w = w + "@p8" + StringTable.Get(10322);
                w = w + StringTable.Get(10350) + o.ToString();

                v = new FbCommand(w, Connection);
                v.Parameters.AddWithValue("@p0", u[x][StringTable.Get(6566)]);
                v.Parameters.AddWithValue("@p1", u[x][StringTable.Get(6588)]);
                v.Parameters.AddWithValue("@p2", u[x][StringTable.Get(6628)]);
                v.Parameters.AddWithValue("@p3", u[x][StringTable.Get(6668)]);
                v.Parameters.AddWithValue("@p4", u[x][StringTable.Get(6704)]);
                v.Parameters.AddWithValue("@p5", u[x][StringTable.Get(10282)]);
                v.Parameters.AddWithValue("@p6", u[x][StringTable.Get(10296)]);
                v.Parameters.AddWithValue("@p7", u[x][StringTable.Get(10306)]);
                v.Parameters.AddWithValue("@p8", u[x][StringTable.Get(6846)]);
                v.Parameters.Add(StringTable.Get(10410), FbDbType.Date).Value = DateTime.Now.ToString(StringTable.Get(10430));
                v.Parameters.Add(StringTable.Get(10454), FbDbType.Time).Value = DateTime.Now.ToString(StringTable.Get(10476));

                DataAccess.ExecuteCommand(v);
                v.Dispose();
            }

            if (e.Tables.IndexOf(StringTable.Get(10496)) != -1)
            {
                this.UpdateDetails(o, e.Tables[StringTable.Get(10496)].DefaultView);
                this.spMOpN5doc = -1;
                this.SelectRow(this.BasketGrid.CurrentCell.RowNumber);
            }

            this.BasketGrid[t, 13] = DateTime.Now.ToString(StringTable.Get(10430));
        }

        private void InsertLogEntry(long e, object o, object t)
        {
            string u = StringTable.Get(10512);
            FbCommand v = new FbCommand(u, Connection);

            v.Parameters.Add(StringTable.Get(10410), FbDbType.Date).Value = DateTime.Now;
            v.Parameters.Add(StringTable.Get(10692), FbDbType.VarChar, 30).Value = o;
            v.Parameters.Add(StringTable.Get(10712), FbDbType.VarChar, 30).Value = t;
            v.Parameters.Add(StringTable.Get(3838), FbDbType.Integer).Value = e;

            DataAccess.ExecuteCommand(v);
            v.Dispose();
        }

        private bool IsValidCode(long e)
        {
            string o = StringTable.Get(10730) + e.ToString();
            if (!DataAccess.RecordExists(o))
                return false;

            o = StringTable.Get(10812) + e.ToString();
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

            t = ConfigurationSettings.AppSettings[StringTable.Get(10886)];
            u = "";
            v = "";
            w = Convert.ToInt64(this.BasketGrid[this.BasketGrid.CurrentRowIndex, 1]);

            this.ExecuteOdbcBatch(this.BasketGrid[this.BasketGrid.CurrentRowIndex, 1].ToString(), t, ref u, ref v);

            if (u == "" && v == "")
                return;

            x = StringTable.Get(6604);
            y = "";
            y = y + StringTable.Get(10898) + this.BasketGrid[this.BasketGrid.CurrentRowIndex, 1].ToString() + StringTable.Get(8532);
            y = y + StringTable.Get(10940) + this.BasketGrid[this.BasketGrid.CurrentRowIndex, 10].ToString() + StringTable.Get(8490);
            y = y + StringTable.Get(10968) + this.BasketGrid[this.BasketGrid.CurrentRowIndex, 9].ToString() + StringTable.Get(8490);
            y = y + StringTable.Get(11000) + this.BasketGrid[this.BasketGrid.CurrentRowIndex, 3].ToString() + StringTable.Get(8490);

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
            Log.Info(StringTable.Get(11058));
            if (!this.ValidateSelection())
                return;

            Log.Info(StringTable.Get(11142));
            this.LoadOrders(Convert.ToInt64(this.BasketGrid[this.BasketGrid.CurrentRowIndex, 1]), this.BasketGrid.CurrentRowIndex);
        }

        private void OnHelpClick(object e, System.EventArgs o)
        {
            this.SelectTrashFolder(StringTable.Get(6886));
        }

        private void OnExitClick(object e, System.EventArgs o)
        {
            this.SelectTrashFolder(StringTable.Get(6876));
        }

        private void OnPrintClick(object e, System.EventArgs o)
        {
            this.ProcessRecords();
        }
    }
}
