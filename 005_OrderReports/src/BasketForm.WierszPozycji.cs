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
        static void FillRowValues(object owner, long documentId, long lineNumber, object name1, object name2, object name3, int quantity, int extraQuantity, double secondPriceA, double secondPriceB, double firstPriceA, double firstPriceB, object detail1, object detail2)
        {
            if (CachedView == null
                || CachedView.Count == 0
                || (int)CachedView[0][StringTable.GetString(3274)] != documentId)
            {
                LoadView(owner, documentId);
            }

            string previousSort = CachedView.Sort;
            CachedView.Sort = StringTable.GetString(3960);

            DataRowView row;
            int totalQuantity = quantity + extraQuantity;

            if (lineNumber != 0L)
            {
                int index = CachedView.Find(lineNumber);
                if (index != -1)
                {
                    row = CachedView[index];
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
                if (CachedView.Count != 0)
                    order = (short)CachedView[CachedView.Count - 1][StringTable.GetString(3960)] + 1;
                else
                    order = 1;

                row = CachedView.AddNew();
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

                if (FilterText2 == StringTable.GetString(5650))
                {
                    row[StringTable.GetString(5656)] = firstPriceA;
                    row[StringTable.GetString(5674)] = totalQuantity * firstPriceA;
                    row[StringTable.GetString(5692)] = secondPriceA;
                    row[StringTable.GetString(5708)] = totalQuantity * secondPriceA;
                }
                else if (FilterText2 == StringTable.GetString(5724))
                {
                    row[StringTable.GetString(5656)] = firstPriceB;
                    row[StringTable.GetString(5674)] = totalQuantity * firstPriceB;
                    row[StringTable.GetString(5692)] = secondPriceB;
                    row[StringTable.GetString(5708)] = totalQuantity * secondPriceB;
                }

                row.EndEdit();
            }

            CachedView.Sort = previousSort;
        }

    }
    #endregion
}
