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

using System.Runtime.CompilerServices;
using OrderReports.Resources;

namespace OrderReports
{
    #region BasketForm
    public sealed partial class BasketForm : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void UpdateItemRow(object owner, long documentId, long lineNumber, object name1, object name2, object name3, int quantity, int extraQuantity, double secondPriceA, double secondPriceB, double firstPriceA, double firstPriceB, object detail1, object detail2)
        {
            if (ItemsView == null
                || ItemsView.Count == 0
                || (int)ItemsView[0][StringTable.GetString(3274)] != documentId)
            {
                LoadItems(owner, documentId);
            }

            string previousSort = ItemsView.Sort;
            ItemsView.Sort = StringTable.GetString(3960);

            DataRowView row;
            int totalQuantity = quantity + extraQuantity;

            if (lineNumber != 0L)
            {
                int index = ItemsView.Find(lineNumber);
                if (index != -1)
                {
                    row = ItemsView[index];
                    row.BeginEdit();
                    row[StringTable.GetString(5608)] = quantity;
                    row[StringTable.GetString(5618)] = extraQuantity;
                    row[StringTable.GetString(5674)] = totalQuantity * Convert.ToDouble(row[StringTable.GetString(5656)]);
                    row[StringTable.GetString(5708)] = totalQuantity * Convert.ToDouble(row[StringTable.GetString(5692)]);
                    row.EndEdit();
                }
            }
            else
            {
                int order;
                if (ItemsView.Count != 0)
                    order = (short)ItemsView[ItemsView.Count - 1][StringTable.GetString(3960)] + 1;
                else
                    order = 1;

                row = ItemsView.AddNew();
                row.BeginEdit();
                row[StringTable.GetString(3274)] = documentId;
                row[StringTable.GetString(3960)] = order;
                row[StringTable.GetString(5554)] = name1;
                row[StringTable.GetString(5570)] = name2;
                row[StringTable.GetString(5586)] = name3;
                row[StringTable.GetString(5600)] = detail1;
                row[StringTable.GetString(5608)] = quantity;
                row[StringTable.GetString(5618)] = extraQuantity;
                row[StringTable.GetString(5632)] = detail2;

                if (PriceKind == StringTable.GetString(5650))
                {
                    row[StringTable.GetString(5656)] = firstPriceA;
                    row[StringTable.GetString(5674)] = totalQuantity * firstPriceA;
                    row[StringTable.GetString(5692)] = secondPriceA;
                    row[StringTable.GetString(5708)] = totalQuantity * secondPriceA;
                }
                else if (PriceKind == StringTable.GetString(5724))
                {
                    row[StringTable.GetString(5656)] = firstPriceB;
                    row[StringTable.GetString(5674)] = totalQuantity * firstPriceB;
                    row[StringTable.GetString(5692)] = secondPriceB;
                    row[StringTable.GetString(5708)] = totalQuantity * secondPriceB;
                }

                row.EndEdit();
            }

            ItemsView.Sort = previousSort;
        }

    }
    #endregion
}
