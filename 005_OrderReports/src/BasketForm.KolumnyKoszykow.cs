/*
 * Sets up the column layout of the basket grid. BuildBasketsColumns fills BasketsTableStyle with
 * BasketsFirstColumn plus thirteen text-box column styles, then attaches that style to BasketGrid.
 * Each column's MappingName and header come from StringTable by number, so a column only binds
 * when the data source uses the same names. Widths are fractions of BasketGrid.Width read at call
 * time, so the grid should already have its final size when this runs.
 */
using System.Windows.Forms;
using OrderReports.Resources;

namespace OrderReports
{
	public sealed partial class BasketForm : Form
	{
        private void BuildBasketsColumns()
        {
            DataGridTextBoxColumn column1, column2, column3,
                column4, column5, column6, column7,
                column8, column9, column10, column11,
                column12, column13;

            // Creation order has no effect. The grid shows columns in the order they are added to
            // GridColumnStyles below: BasketsFirstColumn, then column1 through column13.
            column2 = new DataGridTextBoxColumn();
            column1 = new DataGridTextBoxColumn();
            column3 = new DataGridTextBoxColumn();
            column4 = new DataGridTextBoxColumn();
            column5 = new DataGridTextBoxColumn();
            column6 = new DataGridTextBoxColumn();
            column7 = new DataGridTextBoxColumn();
            column8 = new DataGridTextBoxColumn();
            column9 = new DataGridTextBoxColumn();
            column10 = new DataGridTextBoxColumn();
            column11 = new DataGridTextBoxColumn();
            column12 = new DataGridTextBoxColumn();
            column13 = new DataGridTextBoxColumn();

            // The style only applies to a bound table whose name equals this looked-up
            // MappingName.
            BasketsTableStyle.MappingName = StringTable.GetString(5730);
            // All widths use integer division and truncate. For a grid 850 pixels wide, this gives
            // a preferred width of 8, a tenth-width column gets 85, and an eighth-width column
            // gets 106.
            BasketsTableStyle.PreferredColumnWidth = BasketGrid.Width / 100;

            BasketsFirstColumn.HeaderText = StringTable.GetString(5740);
            // A width of zero keeps the column bound in the style but leaves it invisible. The
            // same is done for column4 and column10 to column12.
            BasketsFirstColumn.Width = 0;
            BasketsFirstColumn.NullText = "";
            BasketsTableStyle.GridColumnStyles.Add(BasketsFirstColumn);

            column1.MappingName = StringTable.GetString(3274);
            column1.HeaderText = StringTable.GetString(5760);
            column1.Width = BasketGrid.Width / 10;
            // Only column1 is marked read-only. All the other column styles keep the default and
            // stay editable.
            column1.ReadOnly = true;
            column1.Format = StringTable.GetString(5774);
            column1.Alignment = HorizontalAlignment.Right;
            BasketsTableStyle.GridColumnStyles.Add(column1);

            column2.MappingName = StringTable.GetString(2872);
            column2.HeaderText = StringTable.GetString(5790);
            column2.Width = BasketGrid.Width / 10;
            BasketsTableStyle.GridColumnStyles.Add(column2);

            column3.MappingName = StringTable.GetString(5806);
            column3.HeaderText = StringTable.GetString(5822);
            column3.Width = BasketGrid.Width / 8;
            // Setting NullText to an empty string makes null cells show blank instead of the
            // column style's default placeholder text.
            column3.NullText = "";
            BasketsTableStyle.GridColumnStyles.Add(column3);

            column4.MappingName = StringTable.GetString(5842);
            column4.HeaderText = StringTable.GetString(5860);
            column4.Width = 0;
            column4.NullText = "";
            BasketsTableStyle.GridColumnStyles.Add(column4);

            column5.MappingName = StringTable.GetString(5884);
            column5.HeaderText = StringTable.GetString(5902);
            column5.Width = BasketGrid.Width / 10;
            column5.Format = StringTable.GetString(5930);
            column5.NullText = "";
            BasketsTableStyle.GridColumnStyles.Add(column5);

            column6.MappingName = StringTable.GetString(5954);
            column6.HeaderText = StringTable.GetString(5972);
            column6.Width = BasketGrid.Width / 10;
            column6.NullText = "";
            column6.Format = StringTable.GetString(5930);
            BasketsTableStyle.GridColumnStyles.Add(column6);

            column7.MappingName = StringTable.GetString(2890);
            column7.HeaderText = StringTable.GetString(5996);
            column7.Width = BasketGrid.Width / 10;
            column7.Format = StringTable.GetString(6024);
            // Format and NullText come from the same lookup, so a null cell displays exactly that
            // string.
            column7.NullText = StringTable.GetString(6024);
            column7.Alignment = HorizontalAlignment.Right;
            BasketsTableStyle.GridColumnStyles.Add(column7);

            column8.MappingName = StringTable.GetString(2908);
            column8.HeaderText = StringTable.GetString(6036);
            column8.Width = BasketGrid.Width / 10;
            column8.Format = StringTable.GetString(6024);
            column8.NullText = StringTable.GetString(6024);
            column8.Alignment = HorizontalAlignment.Right;
            BasketsTableStyle.GridColumnStyles.Add(column8);

            column9.MappingName = StringTable.GetString(6066);
            // This header uses the same lookup as BasketsFirstColumn's header.
            column9.HeaderText = StringTable.GetString(5740);
            column9.Width = BasketGrid.Width / 10;
            column9.Format = StringTable.GetString(650);
            column9.NullText = StringTable.GetString(650);
            column9.Alignment = HorizontalAlignment.Right;
            BasketsTableStyle.GridColumnStyles.Add(column9);

            column10.MappingName = StringTable.GetString(6076);
            column10.HeaderText = "";
            column10.Width = 0;
            // This NullText uses the same lookup that column1 uses as its Format.
            column10.NullText = StringTable.GetString(5774);
            column10.Alignment = HorizontalAlignment.Right;
            BasketsTableStyle.GridColumnStyles.Add(column10);

            column11.MappingName = StringTable.GetString(6092);
            column11.HeaderText = "";
            column11.Width = 0;
            column11.NullText = "";
            column11.Alignment = HorizontalAlignment.Right;
            BasketsTableStyle.GridColumnStyles.Add(column11);

            column12.MappingName = StringTable.GetString(6108);
            column12.HeaderText = "";
            column12.Width = 0;
            column12.NullText = "";
            column12.Alignment = HorizontalAlignment.Right;
            BasketsTableStyle.GridColumnStyles.Add(column12);

            column13.MappingName = StringTable.GetString(6134);
            column13.HeaderText = StringTable.GetString(6154);
            column13.Width = BasketGrid.Width / 8;
            column13.Format = StringTable.GetString(5930);
            column13.NullText = "";
            BasketsTableStyle.GridColumnStyles.Add(column13);

            // The table style is attached last, once every column style is already in its
            // collection.
            this.BasketGrid.TableStyles.Add(BasketsTableStyle);
        }
    }
}
