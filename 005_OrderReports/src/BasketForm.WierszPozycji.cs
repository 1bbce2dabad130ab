/*
 * Adds or updates one line of an order in the shared ItemsView. The view is reloaded through
 * LoadItems when it is empty or holds another order. It is then sorted by the line-number column,
 * so a line can be found with Find or numbered after the last one, and the caller's sort is put
 * back at the end. Existing lines get new quantities and totals. New lines get every field, with
 * unit prices picked by PriceKind.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Media;

// CrystalReports
using CrystalDecisions;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

// NLog
using NLog;
using NLog.Config;
using NLog.Targets;
using SmtpDotNet;
using System.Net.Mail;

using System.Drawing.Printing;
using CrystalDecisions.Windows.Forms;

using System.Timers;
using OrderReports.Resources;

namespace OrderReports
{
    #region BasketForm
    public sealed partial class BasketForm : Form
    {
        static void UpdateItemRow(object owner, long zamId, long lp, object towKod, object towInd, object towNaz, int quantity, int packageQuantity, double cenSpBr, double cenSpNet, double cenDetBr, double cenDetNet, object jm, object vatKod)
        {
            // Only the first row's order id is checked, so the view must hold rows of one order
            // only.
            if (ItemsView == null
                || ItemsView.Count == 0
                || (int)ItemsView[0][StringTable.GetString(3274)] != zamId)
            {
                LoadItems(owner, zamId);
            }

            string previousSort = ItemsView.Sort;
            // DataView.Find searches the current sort key, so the sort must be set before the
            // lookup and before reading the last row.
            ItemsView.Sort = StringTable.GetString(3960);

            DataRowView row;
            // Line totals use both quantities together, e.g. 3 + 2 = 5 units at a unit price of
            // 4.0 gives 20.0.
            int totalQuantity = quantity + packageQuantity;

            // An lp of zero means the line is new.
            if (lp != 0L)
            {
                int index = ItemsView.Find(lp);
                // When lp is not found, the view is left unchanged.
                if (index != -1)
                {
                    row = ItemsView[index];
                    row.BeginEdit();
                    row[StringTable.GetString(5608)] = quantity;
                    row[StringTable.GetString(5618)] = packageQuantity;
                    // Totals are recomputed from the unit prices already stored in the row, not
                    // from the prices passed in.
                    row[StringTable.GetString(5674)] = totalQuantity * Convert.ToDouble(row[StringTable.GetString(5656)]);
                    row[StringTable.GetString(5708)] = totalQuantity * Convert.ToDouble(row[StringTable.GetString(5692)]);
                    row.EndEdit();
                }
            }
            else
            {
                int order;
                // With the view sorted by line number, the last row holds the highest one, e.g. 7
                // gives 8. An empty view starts at 1.
                if (ItemsView.Count != 0)
                    order = (short)ItemsView[ItemsView.Count - 1][StringTable.GetString(3960)] + 1;
                else
                    order = 1;

                row = ItemsView.AddNew();
                row.BeginEdit();
                row[StringTable.GetString(3274)] = zamId;
                row[StringTable.GetString(3960)] = order;
                row[StringTable.GetString(5554)] = towKod;
                row[StringTable.GetString(5570)] = towInd;
                row[StringTable.GetString(5586)] = towNaz;
                row[StringTable.GetString(5600)] = jm;
                row[StringTable.GetString(5608)] = quantity;
                row[StringTable.GetString(5618)] = packageQuantity;
                row[StringTable.GetString(5632)] = vatKod;

                // If PriceKind matches neither value, the price and total columns stay unset.
                if (PriceKind == StringTable.GetString(5650))
                {
                    row[StringTable.GetString(5656)] = cenDetBr;
                    row[StringTable.GetString(5674)] = totalQuantity * cenDetBr;
                    row[StringTable.GetString(5692)] = cenSpBr;
                    row[StringTable.GetString(5708)] = totalQuantity * cenSpBr;
                }
                else if (PriceKind == StringTable.GetString(5724))
                {
                    row[StringTable.GetString(5656)] = cenDetNet;
                    row[StringTable.GetString(5674)] = totalQuantity * cenDetNet;
                    row[StringTable.GetString(5692)] = cenSpNet;
                    row[StringTable.GetString(5708)] = totalQuantity * cenSpNet;
                }

                row.EndEdit();
            }

            // This restores the caller's ordering of ItemsView.
            ItemsView.Sort = previousSort;
        }

    }
    #endregion
}
