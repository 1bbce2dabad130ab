using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Common;

using FenleTor;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using NLog;
using FirebirdSql.Data.FirebirdClient;
using OrderReports.Resources;

namespace OrderReports
{
    public sealed partial class BasketForm : Form
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool ExportText(string strApp, string strConfig, ref string bat, ref string sql)
        {
            string strName1 = string.Concat(StringTable.GetString(7006), strApp.PadLeft(6, '0'), StringTable.GetString(7012));
            string strName2 = string.Concat(StringTable.GetString(7006), strApp.PadLeft(6, '0'), StringTable.GetString(7018));
            string strSep = StringTable.GetString(7670);
            string strLine;
            int iCount1;
            int iCount2;
            int iQty1;
            int iQty2;
            StreamWriter StreamBat;
            StreamWriter StreamSql;

            bat = "";
            sql = "";

            if (ItemsView.Count == 0)
            {
                string strMsg = LanguageForm.Trans(Name + StringTable.GetString(7024), StringTable.GetString(7064));
                string strTitle = LanguageForm.Trans(Name + StringTable.GetString(7024), StringTable.GetString(762));
                MessageBox.Show(strMsg, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            DeleteTempFile(strName1 + StringTable.GetString(7548), strConfig);
            DeleteTempFile(strName2 + StringTable.GetString(7548), strConfig);
            iCount1 = 0;
            iCount2 = 0;

            bat = string.Concat(strConfig, StringTable.GetString(7560), strName1, StringTable.GetString(7548));
            sql = string.Concat(strConfig, StringTable.GetString(7560), strName2, StringTable.GetString(7548));
            StreamBat = new StreamWriter(bat, false);
            StreamSql = new StreamWriter(sql, false);

            strLine = StringTable.GetString(7566);
            StreamBat.WriteLine(strLine);
            StreamSql.WriteLine(strLine);

            for (int i = 0; i < ItemsView.Count; i++)
            {
                DataRowView row = ItemsView[i];

                iQty1 = row[StringTable.GetString(2988)] != DBNull.Value ? Convert.ToInt32(row[StringTable.GetString(2988)]) : 0;
                iQty2 = row[StringTable.GetString(2974)] != DBNull.Value ? Convert.ToInt32(row[StringTable.GetString(2974)]) : 0;

                if (iQty1 > 0)
                {
                    iCount1++;
                    if (bat != "")
                    {
                        strLine = string.Join(strSep, row[StringTable.GetString(6230)].ToString(), iQty1.ToString(),
                            row[StringTable.GetString(7524)].ToString(), row[StringTable.GetString(2998)].ToString(),
                            row[StringTable.GetString(3020)].ToString(), Currency,
                            row[StringTable.GetString(7676)].ToString(), row[StringTable.GetString(6262)].ToString());
                        StreamBat.WriteLine(strLine);
                    }
                }

                if (iQty2 > 0)
                {
                    iCount2++;
                    if (sql != "")
                    {
                        strLine = string.Join(strSep, row[StringTable.GetString(6230)].ToString(), iQty2.ToString(),
                            row[StringTable.GetString(7524)].ToString(), row[StringTable.GetString(2998)].ToString(),
                            row[StringTable.GetString(3020)].ToString(), Currency,
                            row[StringTable.GetString(7676)].ToString(), row[StringTable.GetString(6262)].ToString());
                        StreamSql.WriteLine(strLine);
                    }
                }
            }

            StreamSql.Close();
            StreamBat.Close();

            if (iCount1 == 0)
            {
                if (File.Exists(bat))
                    File.Delete(bat);
                bat = "";
            }

            if (iCount2 == 0)
            {
                if (File.Exists(sql))
                    File.Delete(sql);
                sql = "";
            }

            return true;
        }
    }
}
