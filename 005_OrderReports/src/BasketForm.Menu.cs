/*
 * Holds the basket form's menu handlers and the helpers they use to write order data to a Firebird
 * database through Connection and DataAccess. The mail handler exports the selected basket to
 * files with ExportOdbc and sends them with SendOrderMail. On success it writes a log row with
 * InsertLogEntry and stamps the grid. SaveConfirmation checks BasketExists, then runs one
 * parameterized command per confirmation row, and can update confirmation dates and re-select the
 * grid row. The stock handlers fill ItemsView through priceCalculator and rebind ItemsGrid to it.
 */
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
        private void SaveConfirmation(DataSet confirmation, long zamId, int row)
        {
            DataView view;
            FbCommand command;
            string sql;

            // Returns without writing anything unless both existence queries in BasketExists find
            // a record for zamId.
            if (!this.BasketExists(zamId))
                return;

            if (confirmation == null)
                return;

            // DataTableCollection.IndexOf returns -1 for a missing table name, so a confirmation
            // without that table writes nothing and never reaches the date update below.
            if (confirmation.Tables.IndexOf(StringTable.GetString(9930)) == -1)
                return;

            view = confirmation.Tables[StringTable.GetString(9930)].DefaultView;

            sql = "";
            // The SQL text is rebuilt from its first fragment on each pass, so statements never
            // pile up across rows. Each row gets its own command.
            for (int i = 0; i < view.Count; i++)
            {
                sql = StringTable.GetString(9948);
                sql = sql + StringTable.GetString(10182) + zamId.ToString() + StringTable.GetString(10200);
                sql = sql + StringTable.GetString(10258);
                // Nine placeholders, @p0 to @p8, sit between the same separator fragment and a
                // closing fragment. They are filled below in the same order from nine named
                // columns of the current row.
                sql = sql + "@p0" + StringTable.GetString(7516);
                sql = sql + "@p1" + StringTable.GetString(7516);
                sql = sql + "@p2" + StringTable.GetString(7516);
                sql = sql + "@p3" + StringTable.GetString(7516);
                sql = sql + "@p4" + StringTable.GetString(7516);
                sql = sql + "@p5" + StringTable.GetString(7516);
                sql = sql + "@p6" + StringTable.GetString(7516);
                sql = sql + "@p7" + StringTable.GetString(7516);
                sql = sql + "@p8" + StringTable.GetString(10322);
                sql = sql + StringTable.GetString(10350) + zamId.ToString();

                command = new FbCommand(sql, Connection);
                command.Parameters.AddWithValue("@p0", view[i][StringTable.GetString(6566)]);
                command.Parameters.AddWithValue("@p1", view[i][StringTable.GetString(6588)]);
                command.Parameters.AddWithValue("@p2", view[i][StringTable.GetString(6628)]);
                command.Parameters.AddWithValue("@p3", view[i][StringTable.GetString(6668)]);
                command.Parameters.AddWithValue("@p4", view[i][StringTable.GetString(6704)]);
                command.Parameters.AddWithValue("@p5", view[i][StringTable.GetString(10282)]);
                command.Parameters.AddWithValue("@p6", view[i][StringTable.GetString(10296)]);
                command.Parameters.AddWithValue("@p7", view[i][StringTable.GetString(10306)]);
                command.Parameters.AddWithValue("@p8", view[i][StringTable.GetString(6846)]);
                // Date and time go in as strings formatted from DateTime.Now. InsertLogEntry
                // passes a DateTime value for the same parameter name instead.
                command.Parameters.Add(StringTable.GetString(10410), FbDbType.Date).Value = DateTime.Now.ToString(StringTable.GetString(10430));
                command.Parameters.Add(StringTable.GetString(10454), FbDbType.Time).Value = DateTime.Now.ToString(StringTable.GetString(10476));

                DataAccess.ExecuteCommand(command);
                command.Dispose();
            }

            // The second table is optional. Only when it exists are the confirmation dates updated
            // and the grid selection refreshed.
            if (confirmation.Tables.IndexOf(StringTable.GetString(10496)) != -1)
            {
                this.UpdateConfirmationDate(zamId, confirmation.Tables[StringTable.GetString(10496)].DefaultView);
                // The stored row is reset to -1 before SelectRow, which is given the grid's
                // current cell row and not the row argument.
                this.CurrentBasketRow = -1;
                this.SelectRow(this.BasketGrid.CurrentCell.RowNumber);
            }

            // Column 13 of the passed row gets today's date in the same format as the date
            // parameter. This runs even when the optional table is absent.
            this.BasketGrid[row, 13] = DateTime.Now.ToString(StringTable.GetString(10430));
        }

        /// <summary>
        /// Runs one fixed statement with a date, two text values of up to 30 characters and the
        /// basket id. The mail handler passes DBNull for both text values.
        /// </summary>
        private void InsertLogEntry(long zamId, object nrDost, object dokZa)
        {
            string sql = StringTable.GetString(10512);
            FbCommand command = new FbCommand(sql, Connection);

            command.Parameters.Add(StringTable.GetString(10410), FbDbType.Date).Value = DateTime.Now;
            command.Parameters.Add(StringTable.GetString(10692), FbDbType.VarChar, 30).Value = nrDost;
            command.Parameters.Add(StringTable.GetString(10712), FbDbType.VarChar, 30).Value = dokZa;
            command.Parameters.Add(StringTable.GetString(3838), FbDbType.Integer).Value = zamId;

            DataAccess.ExecuteCommand(command);
            command.Dispose();
        }

        /// <summary>
        /// Two queries are built by appending zamId to fixed text. The second runs only if the
        /// first finds a record, and both must succeed.
        /// </summary>
        private bool BasketExists(long zamId)
        {
            string sql = StringTable.GetString(10730) + zamId.ToString();
            if (!DataAccess.RecordExists(sql))
                return false;

            sql = StringTable.GetString(10812) + zamId.ToString();
            if (!DataAccess.RecordExists(sql))
                return false;

            return true;
        }

        private void OnSendMailClick(object sender, System.EventArgs e)
        {
            string folder = "";
            string file1 = "";
            string file2 = "";
            long zamId = 0;
            string subject = "";
            string text = "";

            // Does nothing unless the selection is an unsent basket.
            if (!this.IsUnsentSelected())
                return;

            folder = ConfigurationSettings.AppSettings[StringTable.GetString(10886)];
            file1 = "";
            file2 = "";
            // Column 1 holds the basket id. Convert.ToInt64 throws if the cell is not numeric.
            zamId = Convert.ToInt64(this.BasketGrid[this.BasketGrid.CurrentRowIndex, 1]);

            // ExportOdbc reports the written file names through the two ref strings. If both stay
            // empty, nothing was exported and no mail is sent.
            this.ExportOdbc(this.BasketGrid[this.BasketGrid.CurrentRowIndex, 1].ToString(), folder, ref file1, ref file2);

            if (file1 == "" && file2 == "")
                return;

            subject = StringTable.GetString(6604);
            text = "";
            // The mail body is built from columns 1, 10, 9 and 3 of the current row, each followed
            // by a separator fragment.
            text = text + StringTable.GetString(10898) + this.BasketGrid[this.BasketGrid.CurrentRowIndex, 1].ToString() + StringTable.GetString(8532);
            text = text + StringTable.GetString(10940) + this.BasketGrid[this.BasketGrid.CurrentRowIndex, 10].ToString() + StringTable.GetString(8490);
            text = text + StringTable.GetString(10968) + this.BasketGrid[this.BasketGrid.CurrentRowIndex, 9].ToString() + StringTable.GetString(8490);
            text = text + StringTable.GetString(11000) + this.BasketGrid[this.BasketGrid.CurrentRowIndex, 3].ToString() + StringTable.GetString(8490);

            // The log row and the column 6 timestamp are written only when sending succeeds. The
            // file names are shown afterwards either way.
            if (this.SendOrderMail(file1, file2, subject, text))
            {
                this.InsertLogEntry(zamId, DBNull.Value, DBNull.Value);
                this.BasketGrid[this.BasketGrid.CurrentRowIndex, 6] = DateTime.Now;
            }

            if (!string.IsNullOrEmpty(file1))
                MessageBox.Show(file1);

            if (!string.IsNullOrEmpty(file2))
                MessageBox.Show(file2);

            // Clears CurrentBasketId when the basket just handled is the one currently loaded.
            if (zamId == this.CurrentBasketId)
                this.CurrentBasketId = 0;
        }

        private void OnStockLocalClick(object sender, System.EventArgs e)
        {
            if (priceCalculator == null)
                return;
            if (ItemsView == null)
                return;

            this.Cursor = Cursors.WaitCursor;
            // The column is added only on the first call, so repeated clicks do not add
            // duplicates.
            if (ItemsView.Table.Columns.IndexOf("STAN") == -1)
                ItemsView.Table.Columns.Add("STAN", typeof(string)); // GetTabStan wpisuje stan do kolumny STAN pozycji
            priceCalculator.GetTabStan(ref ItemsView, this.CompanyCode);
            // ItemsView is passed by ref and may be replaced, so the grid is rebound to whatever
            // view comes back.
            this.ItemsGrid.DataSource = ItemsView;
            this.ItemsGrid.Refresh();
            this.Cursor = Cursors.Default;
        }

        private void OnStockOnlineClick(object sender, System.EventArgs e)
        {
            if (priceCalculator == null)
                return;
            if (ItemsView == null)
                return;

            this.Cursor = Cursors.WaitCursor;
            // Unlike the local variant, this does not add the STAN column before the call.
            priceCalculator.GetTabStanOn(ref ItemsView, this.CompanyCode);
            this.ItemsGrid.DataSource = ItemsView;
            this.ItemsGrid.Refresh();
            this.Cursor = Cursors.Default;
        }

        private void OnSendWebClick(object sender, System.EventArgs e)
        {
            Log.Info(StringTable.GetString(11058));
            if (!this.IsUnsentSelected())
                return;

            Log.Info(StringTable.GetString(11142));
            // Passes both the basket id from column 1 and the row index, so SendOrderWeb can
            // address the grid row.
            this.SendOrderWeb(Convert.ToInt64(this.BasketGrid[this.BasketGrid.CurrentRowIndex, 1]), this.BasketGrid.CurrentRowIndex);
        }

        private void OnExportTextClick(object sender, System.EventArgs e)
        {
            // The export handlers differ only in the string passed to ExportToFolder.
            this.ExportToFolder(StringTable.GetString(6886));
        }

        private void OnExportOdbcClick(object sender, System.EventArgs e)
        {
            this.ExportToFolder(StringTable.GetString(6876));
        }

        private void OnExportClipboardClick(object sender, System.EventArgs e)
        {
            this.ExportClipboard();
        }
    }
}
