/*
 * Handles the basket form's actions: it deletes and re-edits items of the selected basket,
 * refreshes when the sent/unsent filters change, fetches an order confirmation, dispatches toolbar
 * clicks by button index, and writes or restores a three-table backup as an XML file. Most
 * handlers read the current row of BasketGrid or ItemsGrid and return early when it is -1, which
 * means no row is selected. Column 1 of BasketGrid holds the basket id used throughout. Handlers
 * that change items finish with RefreshBasketTotals so the totals follow the change. The backup
 * read saves all tables in one Firebird transaction on Connection and then moves the ZAM_ID
 * generator past the restored ids.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using FirebirdSql.Data.FirebirdClient;

namespace OrderReports
{
    public sealed partial class BasketForm : Form
    {
        /// <summary>
        /// Runs a statement built from string-table fragments and the current item's values, then
        /// removes the matching row from the local view so the grid updates without a reload.
        /// </summary>
        private void OnDeleteItemClick(object sender, EventArgs e)
        {
            string sql;
            string towKod;
            int row;

            if (ItemsGrid.CurrentRowIndex == -1)
            {
                return;
            }
            sql = "";
            // The item code from column 3 is kept unescaped for the view lookup below and is
            // escaped only where it goes into SQL.
            towKod = ItemsGrid[ItemsGrid.CurrentRowIndex, 3].ToString();
            sql = sql + Resources.StringTable.GetString(11250);
            // Single quotes are doubled in both values so they stay inside SQL string literals,
            // e.g. O'Brien becomes O''Brien.
            sql = sql + Resources.StringTable.GetString(5374) + ItemsGrid[ItemsGrid.CurrentRowIndex, 1].ToString().Replace("'", "''") + Resources.StringTable.GetString(3386);
            sql = sql + Resources.StringTable.GetString(11294) + towKod.Replace("'", "''") + "'";
            DataAccess.ExecuteSql(sql);
            // DataView.Find searches on the sort key, so the sort must be set before Find is
            // called.
            ItemsView.Sort = Resources.StringTable.GetString(5554);
            row = ItemsView.Find(towKod);
            // Find returns -1 when no row has the code, and then nothing is deleted locally.
            if (row != -1)
            {
                ItemsView.Delete(row);
            }
            RefreshBasketTotals(BasketGrid.CurrentRowIndex);
        }

        /// <summary>
        /// Reopens the selected item through AddPoz while the basket chosen in BasketGrid is made
        /// current for the call.
        /// </summary>
        private void OnEditItemClick(object sender, EventArgs e)
        {
            long savedBasketId;

            if (ItemsGrid.CurrentRowIndex == -1)
            {
                return;
            }
            SelectItemRow(ItemsGrid.CurrentRowIndex);
            // The previous CurrentBasketId is saved here and restored at the end, so the basket
            // that was current before the edit stays current.
            savedBasketId = CurrentBasketId;
            CurrentBasketId = Convert.ToInt64(BasketGrid[BasketGrid.CurrentRowIndex, 1]);
            int minimum = 0;
            int multiple = 0;
            // Unboxing to int works only when the cell holds an int, so DBNull or another numeric
            // type throws and the value falls back to 0.
            try
            {
                minimum = (int)ItemsGrid[ItemsGrid.CurrentRowIndex, 14];
            }
            catch
            {
                minimum = 0;
            }

            try
            {
                multiple = (int)ItemsGrid[ItemsGrid.CurrentRowIndex, 15];
            }
            catch
            {
                multiple = 0;
            }
            // Passes the item code and columns 4 and 5 as strings, zero amounts, BaseCurrency, and
            // the minimum and multiple read above.
            AddPoz(ItemsGrid[ItemsGrid.CurrentRowIndex, 3].ToString(), 0, 0, ItemsGrid[ItemsGrid.CurrentRowIndex, 4].ToString(), ItemsGrid[ItemsGrid.CurrentRowIndex, 5].ToString(), 0d, 0d, 0d, 0d, Resources.StringTable.GetString(11326), false, BaseCurrency, "", minimum, multiple);
            RefreshBasketTotals(BasketGrid.CurrentRowIndex);
            CurrentBasketId = savedBasketId;
        }

        /// <summary>
        /// Each filter box reloads everything so the basket list matches the checked states.
        /// </summary>
        private void OnUnsentCheckedChanged(object sender, EventArgs e)
        {
            RefreshAll();
        }

        private void OnSentCheckedChanged(object sender, EventArgs e)
        {
            RefreshAll();
        }

        private void OnFetchConfirmationClick(object sender, EventArgs e)
        {
            int row;
            long zamId;

            if (BasketGrid.CurrentRowIndex == -1)
            {
                return;
            }
            row = BasketGrid.CurrentRowIndex;
            zamId = Convert.ToInt64(BasketGrid[row, 1]);
            // Columns 11 and 12 of the basket row are passed as they are, with the row index, and
            // the realization is reloaded only when FetchConfirmation returns true.
            if (FetchConfirmation(zamId, BasketGrid[BasketGrid.CurrentRowIndex, 11], BasketGrid[BasketGrid.CurrentRowIndex, 12], row))
            {
                LoadRealization(zamId);
            }
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            RefreshAll();
        }

        #region Toolbar button click

        /// <summary>
        /// Dispatches on the button's position in MainToolBar.Buttons, so reordering the buttons
        /// changes which case runs.
        /// </summary>
        private void OnToolBarButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            long zamId;
            Rectangle rect;

            switch (MainToolBar.Buttons.IndexOf(e.Button))
            {
                case 0:
                    AddKosz(Currency, CustomerCode);
                    LoadBasketData();
                    if (BasketsView.Count > 0)
                    {
                        // The stored row is reset before SelectRow, and Find returns -1 when the
                        // id is not in the sorted view.
                        CurrentBasketRow = -1;
                        SelectRow(BasketsView.Find(CurrentBasketId));
                    }
                    break;
                case 1:
                    // Works only on an unsent basket, and setting DialogResult to OK closes the
                    // modal form so the caller can read the basket id and customer code.
                    if (IsUnsentSelected())
                    {
                        CurrentBasketId = Convert.ToInt64(BasketGrid[BasketGrid.CurrentRowIndex, 1]);
                        CustomerCode = BasketGrid[BasketGrid.CurrentRowIndex, 10].ToString();
                        this.DialogResult = DialogResult.OK;
                    }
                    break;
                case 2:
                    if (BasketGrid.CurrentRowIndex != -1)
                    {
                        DeleteKosz(Convert.ToInt64(BasketGrid[BasketGrid.CurrentRowIndex, 1]));
                    }
                    break;
                case 3:
                    // The menu opens at the button's left edge at the toolbar's height, just below
                    // the button.
                    rect = SendButton.Rectangle;
                    SendMenu.Show(MainToolBar, new Point(rect.X, rect.Height));
                    break;
                case 4:
                    rect = ExportButton.Rectangle;
                    ExportMenu.Show(MainToolBar, new Point(rect.X, rect.Height));
                    break;
                case 5:
                    if (IsUnsentSelected())
                    {
                        zamId = Convert.ToInt64(BasketGrid[BasketGrid.CurrentRowIndex, 1]);

                        var itemState = new KoszItemState(zamId, CustomerCode, Currency, PriceKind);
                        // The dialog is modal, so once it closes the basket row is selected again
                        // with the stored row reset and the totals recomputed, since items may
                        // have changed.
                        itemState.ShowDialog();
                        itemState.Dispose();
                        CurrentBasketRow = -1;
                        SelectRow(BasketGrid.CurrentRowIndex);
                        RefreshBasketTotals(BasketGrid.CurrentRowIndex);
                    }
                    break;
                case 6:
                    rect = StockButton.Rectangle;
                    StockMenu.Show(MainToolBar, new Point(rect.X, rect.Height));
                    break;
                case 7:
                    if (BasketGrid.CurrentRowIndex != -1)
                    {
                        PrintOrder(Convert.ToInt64(BasketGrid[BasketGrid.CurrentRowIndex, 1]));
                    }
                    break;
            }
        }

        #endregion

        #region Backup

        /// <summary>
        /// Fills three tables from string-table queries into a new DataSet and writes them to one
        /// XML file, returning false after showing the exception text if writing fails.
        /// </summary>
        public bool CennikKoszBackupWrite(string file)
        {
            DataSet ds;
            string query;

            ds = new DataSet();
            if (ds.Tables[Resources.StringTable.GetString(5730)] != null)
            {
                ds.Tables[Resources.StringTable.GetString(5730)].Clear();
            }
            query = Resources.StringTable.GetString(11336);
            DataAccess.FillDataSet(query, ds, Resources.StringTable.GetString(5730));
            if (ds.Tables[Resources.StringTable.GetString(6176)] != null)
            {
                ds.Tables[Resources.StringTable.GetString(6176)].Clear();
            }
            query = Resources.StringTable.GetString(11374);
            DataAccess.FillDataSet(query, ds, Resources.StringTable.GetString(6176));
            if (ds.Tables[Resources.StringTable.GetString(11420)] != null)
            {
                ds.Tables[Resources.StringTable.GetString(11420)].Clear();
            }
            query = Resources.StringTable.GetString(11438);
            DataAccess.FillDataSet(query, ds, Resources.StringTable.GetString(11420));
            try
            {
                // File.Delete does not throw for a missing file, so a first backup works, and the
                // inline schema lets CennikKoszBackupRead restore column types with ReadSchema.
                File.Delete(file);
                ds.WriteXml(file, XmlWriteMode.WriteSchema);
            }
            catch (Exception ex)
            {
                string text = Convert.ToString(ex);
                string caption = LanguageForm.GetText(Convert.ToString(Tag) + Resources.StringTable.GetString(5432), Resources.StringTable.GetString(850));
                MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            ds.Dispose();
            return true;
        }

        /// <summary>
        /// Loads a file written by CennikKoszBackupWrite and saves its three tables through
        /// SaveTableRows inside one transaction, returning true only after the commit.
        /// </summary>
        public bool CennikKoszBackupRead(string file)
        {
            DataSet ds;
            FbTransaction trans;

            ds = new DataSet();
            if (ds.Tables[Resources.StringTable.GetString(5730)] != null)
            {
                ds.Tables[Resources.StringTable.GetString(5730)].Clear();
            }
            if (ds.Tables[Resources.StringTable.GetString(6176)] != null)
            {
                ds.Tables[Resources.StringTable.GetString(6176)].Clear();
            }
            if (ds.Tables[Resources.StringTable.GetString(11420)] != null)
            {
                ds.Tables[Resources.StringTable.GetString(11420)].Clear();
            }
            try
            {
                // With DTD processing prohibited and no resolver, the file cannot pull in external
                // entities or documents.
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                using (XmlReader reader = XmlReader.Create(file, settings))
                {
                    ds.ReadXml(reader, XmlReadMode.ReadSchema);
                }
            }
            catch (FileLoadException ex)
            {
                string text = Convert.ToString(ex);
                string caption = LanguageForm.GetText(Convert.ToString(this.Tag) + Resources.StringTable.GetString(5432), Resources.StringTable.GetString(850));
                MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            catch (FileNotFoundException)
            {
                return false;
            }
            // The tables are saved in the order they were written, and a failure in any of them
            // rolls back all three so no partial restore is committed.
            trans = Connection.BeginTransaction();
            if (!SaveTableRows(Resources.StringTable.GetString(5730), ds.Tables[Resources.StringTable.GetString(5730)], trans))
            {
                trans.Rollback();
                return false;
            }
            if (!SaveTableRows(Resources.StringTable.GetString(6176), ds.Tables[Resources.StringTable.GetString(6176)], trans))
            {
                trans.Rollback();
                return false;
            }
            if (!SaveTableRows(Resources.StringTable.GetString(11420), ds.Tables[Resources.StringTable.GetString(11420)], trans))
            {
                trans.Rollback();
                return false;
            }
            ds.Dispose();
            trans.Commit();
            // generator ZAM_ID nie poniżej odtworzonych numerów: następny koszyk (AddKosz) dostaje wolny numer
            DataAccess.GetScalar("SELECT GEN_ID(ZAM_ID, MAXVALUE(COALESCE(MAX(ZAM_ID), 0) - GEN_ID(ZAM_ID, 0), 0)) FROM ZAM");
            return true;
        }

        #endregion
    }
}
