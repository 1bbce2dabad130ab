/*
 * Builds the column layout for the realization grid, recomputes and writes back the totals of a
 * basket row, keeps item selection in step with grid cell changes, and exports the current basket
 * row to a folder the user picks. BuildRealizationColumns adds eleven text columns to
 * RealizationTableStyle in order, then attaches that style to RealizationGrid. RefreshBasketTotals
 * passes the id from column 1 of a basket row to GetKoszWart, rebinds ItemsGrid to ItemsView and
 * stores the three values it gets back in columns 7, 8 and 9 of that row. ExportToFolder picks
 * ExportOdbc or ExportText by matching the mode string against two string-table entries, and shows
 * a message only when the chosen export returns true.
 */
using System;
using System.Windows.Forms;


namespace OrderReports
{
    public sealed partial class BasketForm : System.Windows.Forms.Form
    {
        private void BuildRealizationColumns()
        {
            DataGridTextBoxColumn col;

            // A DataGrid table style is applied only when this MappingName matches the name of the
            // bound table, so the columns below take effect only for that table.
            RealizationTableStyle.MappingName = Resources.StringTable.GetString(6550);

            // kol 1
            col = new DataGridTextBoxColumn();
            col.MappingName = Resources.StringTable.GetString(3274);
            col.HeaderText = "";
            // A width of 0 keeps the column bound in the style but hides it; columns 1, 2, 3 and 9
            // are set up this way.
            col.Width = 0;
            col.Format = Resources.StringTable.GetString(650);
            col.NullText = "";
            RealizationTableStyle.GridColumnStyles.Add(col);
            // kol 2
            col = new DataGridTextBoxColumn();
            col.MappingName = Resources.StringTable.GetString(6134);
            col.HeaderText = Resources.StringTable.GetString(6154);
            col.Width = 0;
            col.Format = Resources.StringTable.GetString(5930);
            RealizationTableStyle.GridColumnStyles.Add(col);
            // kol 3
            col = new DataGridTextBoxColumn();
            col.MappingName = Resources.StringTable.GetString(6566);
            col.HeaderText = "";
            col.Width = 0;
            RealizationTableStyle.GridColumnStyles.Add(col);
            // kol 4
            col = new DataGridTextBoxColumn();
            col.MappingName = Resources.StringTable.GetString(6588);
            col.HeaderText = Resources.StringTable.GetString(6604);
            // Visible widths are integer fractions of ItemsGrid's width, not RealizationGrid's;
            // for a 600-pixel ItemsGrid the visible columns get 100, 85, 75, 75, 60, 75 and 100
            // pixels.
            col.Width = ItemsGrid.Width / 6;
            RealizationTableStyle.GridColumnStyles.Add(col);
            // kol 5
            col = new DataGridTextBoxColumn();
            col.MappingName = Resources.StringTable.GetString(6628);
            col.HeaderText = Resources.StringTable.GetString(6646);
            col.Width = ItemsGrid.Width / 7;
            col.NullText = "";
            RealizationTableStyle.GridColumnStyles.Add(col);
            // kol 6
            col = new DataGridTextBoxColumn();
            col.MappingName = Resources.StringTable.GetString(6668);
            col.HeaderText = Resources.StringTable.GetString(6684);
            col.Width = ItemsGrid.Width / 8;
            col.NullText = "";
            RealizationTableStyle.GridColumnStyles.Add(col);
            // kol 7
            col = new DataGridTextBoxColumn();
            col.MappingName = Resources.StringTable.GetString(6704);
            col.HeaderText = Resources.StringTable.GetString(6722);
            col.Width = ItemsGrid.Width / 8;
            col.NullText = "";
            RealizationTableStyle.GridColumnStyles.Add(col);
            // kol 8
            col = new DataGridTextBoxColumn();
            col.MappingName = Resources.StringTable.GetString(6742);
            col.HeaderText = Resources.StringTable.GetString(6756);
            col.Width = ItemsGrid.Width / 10;
            col.NullText = "";
            RealizationTableStyle.GridColumnStyles.Add(col);
            // kol 9
            col = new DataGridTextBoxColumn();
            col.MappingName = Resources.StringTable.GetString(6774);
            col.HeaderText = Resources.StringTable.GetString(6784);
            col.Width = 0;
            col.NullText = "";
            RealizationTableStyle.GridColumnStyles.Add(col);
            // kol 10
            col = new DataGridTextBoxColumn();
            col.MappingName = Resources.StringTable.GetString(6802);
            col.HeaderText = Resources.StringTable.GetString(6818);
            col.Width = ItemsGrid.Width / 8;
            col.NullText = "";
            RealizationTableStyle.GridColumnStyles.Add(col);
            // kol 11
            col = new DataGridTextBoxColumn();
            col.MappingName = Resources.StringTable.GetString(6846);
            col.HeaderText = Resources.StringTable.GetString(6860);
            col.Width = ItemsGrid.Width / 6;
            col.NullText = "";
            RealizationTableStyle.GridColumnStyles.Add(col);

            // The style is added only after all columns are in place, and the order of
            // GridColumnStyles sets the display order.
            RealizationGrid.TableStyles.Add(RealizationTableStyle);
        }

        private void RefreshBasketTotals(int rownum)
        {
            int ilePoz = 0;
            double warDet = 0, warSp = 0;

            // Convert.ToInt64 throws if column 1 of the row cannot be converted, so rownum must
            // point at a filled basket row.
            GetKoszWart(Convert.ToInt64(BasketGrid[rownum, 1]), PriceKind, Currency, ref ilePoz, ref warDet, ref warSp);
            ItemsGrid.DataSource = ItemsView;
            // The row header is kept at 1% of the grid width, for example 5 pixels for a 500-pixel
            // grid.
            ItemsTableStyle.RowHeaderWidth = ItemsGrid.Width / 100;
            // Selecting row 0 is skipped for an empty view, where there would be no row to select.
            if (ItemsView.Count > 0)
            {
                SelectItemRow(0);
            }
            // The totals are stored as text via ToString, so their format follows the current
            // culture.
            BasketGrid[rownum, 7] = warDet.ToString();
            BasketGrid[rownum, 8] = warSp.ToString();
            BasketGrid[rownum, 9] = ilePoz.ToString();
        }

        private void OnBasketCellChanged(object sender, System.EventArgs e)
        {
            // Keeps the selected basket row in step with the grid's current cell.
            SelectRow(BasketGrid.CurrentCell.RowNumber);
        }

        private void OnItemsGridClick(object sender, System.EventArgs e)
        {
            // Recomputes the row header width on each click, in case the grid width has changed.
            ItemsTableStyle.RowHeaderWidth = ItemsGrid.Width / 100;
        }

        private void OnItemsCellChanged(object sender, System.EventArgs e)
        {
            SelectItemRow(ItemsGrid.CurrentCell.RowNumber);
        }

        private void ExportToFolder(string tryb)
        {
            string katalog;
            string sciezka1;
            string sciezka2;
            bool wykonano;
            string tekst;
            string tytul;

            // -1 means the basket grid has no current row, so there is nothing to export.
            if (BasketGrid.CurrentRowIndex == -1)
            {
                return;
            }
            if (FolderPicker.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            katalog = FolderPicker.SelectedPath;
            sciezka1 = "";
            sciezka2 = "";
            wykonano = false;
            // An empty path from the picker ends the export without writing anything.
            if (katalog == "")
            {
                return;
            }
            if (tryb.Length <= 0)
            {
                return;
            }

            // If tryb matches neither entry, wykonano stays false and the method returns without a
            // message.
            if (tryb == Resources.StringTable.GetString(6876))
            {
                // The id is read from column 1 of the current basket row as text.
                wykonano = ExportOdbc(BasketGrid[BasketGrid.CurrentRowIndex, 1].ToString(), katalog, ref sciezka1, ref sciezka2);
            }
            else if (tryb == Resources.StringTable.GetString(6886))
            {
                wykonano = ExportText(BasketGrid[BasketGrid.CurrentRowIndex, 1].ToString(), katalog, ref sciezka1, ref sciezka2);
            }

            if (!wykonano)
            {
                return;
            }
            // Text and caption are both looked up by the form's Name joined with the same
            // string-table suffix.
            tekst = Convert.ToString(LanguageForm.GetText(this.Name + Resources.StringTable.GetString(6896), Resources.StringTable.GetString(6932)));
            tytul = Convert.ToString(LanguageForm.GetCaption(this.Name + Resources.StringTable.GetString(6896), ""));
            MessageBox.Show(tekst, tytul, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
