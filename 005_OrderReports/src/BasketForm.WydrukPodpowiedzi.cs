/*
 * Copies DataTable rows into a database table through one parameterised command, opens a report
 * preview for a single basket, checks that the selected basket row has no value in its seventh
 * column, and shows column header text as a tooltip for three grids. SaveTableRows builds its
 * command text from string-table fragments and the table's column names, then runs it once per row
 * inside the caller's transaction. The three mouse handlers share the single HintTip, and each
 * keeps its own tip-column field, where -1 means no header tip is showing for that grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace OrderReports
{
    public sealed partial class BasketForm : Form
    {
        /// <summary>
        /// Returns false for a null table without building a command; it never commits or rolls
        /// back the transaction it is given.
        /// </summary>
        private bool SaveTableRows(string tableName, DataTable table, FbTransaction transaction)
        {
            if (table == null)
            {
                return false;
            }

            FbCommand command = new FbCommand();
            command.Connection = Connection;
            command.Transaction = transaction;

            // The command text is built in two halves: a column list that starts with the table
            // name, and a value list with one named parameter per column. For columns A and B, the
            // halves grow to A then separator then B then separator, and to prefix plus A,
            // separator, prefix plus B, separator.
            string columns = Resources.StringTable.GetString(7458) + tableName + Resources.StringTable.GetString(11484);
            string values = Resources.StringTable.GetString(11492);

            for (int column = 0; column < table.Columns.Count; column++)
            {
                string columnName = table.Columns[column].ColumnName;
                columns = columns + columnName + Resources.StringTable.GetString(4758);
                values = string.Concat(values, Resources.StringTable.GetString(11498), columnName, Resources.StringTable.GetString(4758));

                Type dataType = table.Columns[column].DataType;
                FbDbType dbType;
                // Type.GetType returns null for a name it cannot resolve, so that comparison is
                // false and the column falls through to the next check or to the final VarChar
                // default.
                if (dataType == Type.GetType(Resources.StringTable.GetString(11504)))
                {
                    dbType = FbDbType.VarChar;
                }
                else if (dataType == Type.GetType(Resources.StringTable.GetString(11534)))
                {
                    dbType = FbDbType.Date;
                }
                else if (dataType == Type.GetType(Resources.StringTable.GetString(11568)))
                {
                    dbType = FbDbType.Integer;
                }
                else if (dataType == Type.GetType(Resources.StringTable.GetString(11596)))
                {
                    dbType = FbDbType.SmallInt;
                }
                else if (dataType == Type.GetType(Resources.StringTable.GetString(11622)))
                {
                    dbType = FbDbType.BigInt;
                }
                else if (dataType == Type.GetType(Resources.StringTable.GetString(11650)))
                {
                    dbType = FbDbType.Double;
                }
                else
                {
                    dbType = FbDbType.VarChar;
                }

                // The parameter name is the same prefix plus the column name used in the value
                // list, and the row loop below finds the parameter again by that name.
                command.Parameters.Add(Resources.StringTable.GetString(11498) + columnName, dbType);
            }

            // Each half ends with the separator added after its last column, so one trailing
            // character is removed before the closing fragments are appended.
            columns = columns.Remove(columns.Length - 1, 1);
            values = values.Remove(values.Length - 1, 1);
            columns = columns + Resources.StringTable.GetString(11680);
            values = values + Resources.StringTable.GetString(11702);
            command.CommandText = columns + values;

            // The command and its parameters are built once and reused: only the parameter values
            // change for each row. With zero rows nothing runs and the method returns true.
            for (int row = 0; row < table.Rows.Count; row++)
            {
                for (int column = 0; column < table.Columns.Count; column++)
                {
                    command.Parameters[Resources.StringTable.GetString(11498) + table.Columns[column].ColumnName].Value = table.Rows[row][column];
                }

                // The first row that fails stops the loop and returns false, and rows already
                // written stay pending in the transaction. What happens to them depends on the
                // caller.
                if (!DataAccess.ExecuteCommand(command))
                {
                    command.Dispose();
                    return false;
                }
            }

            command.Dispose();
            return true;
        }

        private void PrintOrder(long id)
        {
            this.Cursor = Cursors.WaitCursor;
            crepZam report = new crepZam();
            DataSet dataSet = new DataSet();
            // The report data set is filled from the database first, and then two local tables are
            // added to it: the filtered basket rows and the item rows.
            DataAccess.FillDataSet(Resources.StringTable.GetString(11708), dataSet, Resources.StringTable.GetString(11762));

            // The row filter is a string-table fragment followed by the id, and the sort order is
            // also taken from the string table. Copies are added because a DataTable can belong to
            // only one DataSet.
            DataView view = new DataView(BasketsView.ToTable(), Resources.StringTable.GetString(11772) + id.ToString(), Resources.StringTable.GetString(3274), DataViewRowState.CurrentRows);
            dataSet.Tables.Add(view.ToTable().Copy());
            dataSet.Tables.Add(ItemsView.ToTable().Copy());

            report.SetDataSource(dataSet);
            ReportViewing.ReportViewerForm viewer = new ReportViewing.ReportViewerForm();
            // The cursor is set back to the default before the viewer is shown, so the user is not
            // left with the wait cursor while an error message or the preview is on screen.
            this.Cursor = Cursors.Default;

            try
            {
                viewer.ShowReport(report);
            }
            catch (Exception ex)
            {
                string message = ex.Message;
                string caption = LanguageForm.GetText(this.Name + Resources.StringTable.GetString(5432), Resources.StringTable.GetString(850));
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Returns false when no row is current. Returns true only when the seventh grid column of
        /// the current row is DBNull. In every other case it shows a warning and returns false.
        /// </summary>
        private bool IsUnsentSelected()
        {
            if (BasketGrid.CurrentRowIndex == -1)
            {
                return false;
            }

            if (BasketGrid[BasketGrid.CurrentRowIndex, 6] == DBNull.Value)
            {
                return true;
            }

            string message = LanguageForm.GetMessage(this.Name + Resources.StringTable.GetString(11794), Resources.StringTable.GetString(11830));
            string caption = LanguageForm.GetText(this.Name + Resources.StringTable.GetString(11794), Resources.StringTable.GetString(762));
            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return false;
        }

        private void HandleBasketMouseDown(object sender, MouseEventArgs e)
        {
            DataGrid.HitTestInfo hit = BasketGrid.HitTest(e.X, e.Y);

            // A click anywhere other than a column header hides an active tip and clears this
            // grid's tip column, so the next header click shows the tip again.
            if (hit.Type != DataGrid.HitTestType.ColumnHeader && HintTip != null && HintTip.Active)
            {
                HintTip.Active = false;
                BasketsTipColumn = -1;
            }

            if (hit.Type != DataGrid.HitTestType.ColumnHeader)
            {
                return;
            }

            // A second click on the header that is already tipped does nothing, which keeps the
            // tip from being set again.
            if (BasketsTipColumn == hit.Column)
            {
                return;
            }

            string text = BasketsTableStyle.GridColumnStyles[hit.Column].HeaderText;
            // A header with no text shows no tip and clears the stored column, so a later click on
            // that header is checked again.
            if (text == null || text.Length <= 0)
            {
                BasketsTipColumn = -1;
                return;
            }

            BasketsTipColumn = hit.Column;
            HintTip.SetToolTip(BasketGrid, text);
            HintTip.Active = true;
        }

        private void HandleRealizationMouseDown(object sender, MouseEventArgs e)
        {
            // The same logic as the basket grid handler, applied to the realization grid with its
            // own table style and tip-column field.
            DataGrid.HitTestInfo hit = RealizationGrid.HitTest(e.X, e.Y);

            if (hit.Type != DataGrid.HitTestType.ColumnHeader && HintTip != null && HintTip.Active)
            {
                HintTip.Active = false;
                RealizationTipColumn = -1;
            }

            if (hit.Type != DataGrid.HitTestType.ColumnHeader)
            {
                return;
            }

            if (RealizationTipColumn == hit.Column)
            {
                return;
            }

            string text = RealizationTableStyle.GridColumnStyles[hit.Column].HeaderText;
            if (text == null || text.Length <= 0)
            {
                RealizationTipColumn = -1;
                return;
            }

            RealizationTipColumn = hit.Column;
            HintTip.SetToolTip(RealizationGrid, text);
            HintTip.Active = true;
        }

        private void HandleItemsMouseDown(object sender, MouseEventArgs e)
        {
            // The same logic as the basket grid handler, applied to the items grid with its own
            // table style and tip-column field.
            DataGrid.HitTestInfo hit = ItemsGrid.HitTest(e.X, e.Y);

            if (hit.Type != DataGrid.HitTestType.ColumnHeader && HintTip != null && HintTip.Active)
            {
                HintTip.Active = false;
                ItemsTipColumn = -1;
            }

            if (hit.Type != DataGrid.HitTestType.ColumnHeader)
            {
                return;
            }

            if (ItemsTipColumn == hit.Column)
            {
                return;
            }

            string text = ItemsTableStyle.GridColumnStyles[hit.Column].HeaderText;
            if (text == null || text.Length <= 0)
            {
                ItemsTipColumn = -1;
                return;
            }

            ItemsTipColumn = hit.Column;
            HintTip.SetToolTip(ItemsGrid, text);
            HintTip.Active = true;
        }
    }
}
