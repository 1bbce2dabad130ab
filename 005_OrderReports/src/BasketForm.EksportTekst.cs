/*
 * Writes the rows of ItemsView into two separator-joined text files in the given folder, one per
 * quantity column, and hands their paths back through the ref parameters. Each file name joins a
 * shared prefix, the order id padded to six digits and its own suffix. A row goes into a file only
 * when that file's quantity is positive, so one row can land in both. A file that ends up with no
 * data rows is deleted and its path returned empty, and the method returns false only when the
 * view has no rows.
 */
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
        private bool ExportText(string strZamId, string strFolder, ref string strFile1, ref string strFile2)
        {
            // PadLeft makes the id at least six digits, so "42" becomes "000042" while "1234567"
            // stays as it is.
            string strName1 = string.Concat(StringTable.GetString(7006), strZamId.PadLeft(6, '0'), StringTable.GetString(7012));
            string strName2 = string.Concat(StringTable.GetString(7006), strZamId.PadLeft(6, '0'), StringTable.GetString(7018));
            string strSep = StringTable.GetString(7670);
            string strLine;
            int iCount1;
            int iCount2;
            int iQty1;
            int iQty2;
            StreamWriter streamFile1;
            StreamWriter streamFile2;

            // Both paths are cleared first, so the early false return leaves the caller with two
            // empty paths.
            strFile1 = "";
            strFile2 = "";

            if (ItemsView.Count == 0)
            {
                string strMsg = LanguageForm.GetText(Name + StringTable.GetString(7024), StringTable.GetString(7064));
                string strTitle = LanguageForm.GetText(Name + StringTable.GetString(7024), StringTable.GetString(762));
                MessageBox.Show(strMsg, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // These calls use the same names and extension as the full paths built below.
            DeleteTempFile(strName1 + StringTable.GetString(7548), strFolder);
            DeleteTempFile(strName2 + StringTable.GetString(7548), strFolder);
            iCount1 = 0;
            iCount2 = 0;

            strFile1 = string.Concat(strFolder, StringTable.GetString(7560), strName1, StringTable.GetString(7548));
            strFile2 = string.Concat(strFolder, StringTable.GetString(7560), strName2, StringTable.GetString(7548));
            streamFile1 = new StreamWriter(strFile1, false);
            streamFile2 = new StreamWriter(strFile2, false);

            // Both files get the same first line before any rows, so it is not counted in iCount1
            // or iCount2.
            strLine = StringTable.GetString(7566);
            streamFile1.WriteLine(strLine);
            streamFile2.WriteLine(strLine);

            for (int i = 0; i < ItemsView.Count; i++)
            {
                DataRowView row = ItemsView[i];

                // A null quantity counts as 0, so that row is left out of the file for that
                // column.
                iQty1 = row[StringTable.GetString(2988)] != DBNull.Value ? Convert.ToInt32(row[StringTable.GetString(2988)]) : 0;
                iQty2 = row[StringTable.GetString(2974)] != DBNull.Value ? Convert.ToInt32(row[StringTable.GetString(2974)]) : 0;

                if (iQty1 > 0)
                {
                    iCount1++;
                    if (strFile1 != "")
                    {
                        // The line holds the same fields in the same order for both files, with
                        // Currency inserted as a fixed sixth value; only the quantity differs.
                        strLine = string.Join(strSep, row[StringTable.GetString(6230)].ToString(), iQty1.ToString(),
                            row[StringTable.GetString(7524)].ToString(), row[StringTable.GetString(2998)].ToString(),
                            row[StringTable.GetString(3020)].ToString(), Currency,
                            row[StringTable.GetString(7676)].ToString(), row[StringTable.GetString(6262)].ToString());
                        streamFile1.WriteLine(strLine);
                    }
                }

                if (iQty2 > 0)
                {
                    iCount2++;
                    if (strFile2 != "")
                    {
                        strLine = string.Join(strSep, row[StringTable.GetString(6230)].ToString(), iQty2.ToString(),
                            row[StringTable.GetString(7524)].ToString(), row[StringTable.GetString(2998)].ToString(),
                            row[StringTable.GetString(3020)].ToString(), Currency,
                            row[StringTable.GetString(7676)].ToString(), row[StringTable.GetString(6262)].ToString());
                        streamFile2.WriteLine(strLine);
                    }
                }
            }

            // The writers are closed before the files are checked, so the deletes below act on
            // finished files.
            streamFile2.Close();
            streamFile1.Close();

            // A count of 0 means the file holds only its first line, for example when every row's
            // first quantity is 0 or null, so it is removed and its path cleared.
            if (iCount1 == 0)
            {
                if (File.Exists(strFile1))
                    File.Delete(strFile1);
                strFile1 = "";
            }

            if (iCount2 == 0)
            {
                if (File.Exists(strFile2))
                    File.Delete(strFile2);
                strFile2 = "";
            }

            return true;
        }
    }
}
