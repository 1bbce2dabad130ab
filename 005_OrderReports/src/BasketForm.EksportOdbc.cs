/*
 * Exports the basket's rows through ODBC into up to two tables in the given directory, one fed by
 * the first quantity column and one by the second. ExportOdbc deletes earlier copies, opens one
 * connection, has CreateOdbcTable make each table the first time a row needs it, and sends one
 * statement per row and positive quantity through ExecuteNonQuery. The two ref paths tell the
 * caller which tables were actually produced.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Linq;
using System.Windows.Forms;
using FenleTor;
using System.Security.Cryptography;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using NLog;
using NLog.Config;
using NLog.Targets;
using FirebirdSql.Data.FirebirdClient;
using prisanex;
using sellarex;
using OrderReports.Resources;

namespace OrderReports
{
    public sealed partial class BasketForm
    {
        //funkcje i procedury

        private bool ExportOdbc(string zamId, string katalog, ref string sciezka1, ref string sciezka2)
        {
            string plik1, plik2, komunikat, tytul, polaczenie;

            string SQL;

            int ilosc1, ilosc2, il;

            OdbcConnection cn = null;

            // Both names share a prefix and the order id padded to six digits, for example "42"
            // becomes "000042", and differ only in their suffix, so each order gets two distinct
            // tables.
            plik1 = StringTable.GetString(7006) + zamId.PadLeft(6, '0') + StringTable.GetString(7012);

            plik2 = StringTable.GetString(7006) + zamId.PadLeft(6, '0') + StringTable.GetString(7018);

            // Paths are cleared first so the caller sees "" for any table not created, including
            // after an early false return.
            sciezka1 = "";

            sciezka2 = "";

            // With no rows, a warning is shown and false is returned before anything is deleted or
            // any connection is opened.
            if (ItemsView.Count == 0)
            {
                komunikat = LanguageForm.GetText(this.Name + StringTable.GetString(7024), StringTable.GetString(7064));

                tytul = LanguageForm.GetCaption(this.Name + StringTable.GetString(7024), StringTable.GetString(762));

                MessageBox.Show(komunikat, tytul, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return false;
            }

            // Earlier exports of the same order are removed so the tables can be created anew.
            DeleteTempFile(plik1 + StringTable.GetString(7118), katalog);

            DeleteTempFile(plik2 + StringTable.GetString(7118), katalog);

            polaczenie = StringTable.GetString(7130) + katalog + StringTable.GetString(7312);

            cn = new OdbcConnection(polaczenie);

            try
            {
                // If opening fails, the driver's message is shown and false is returned, with both
                // paths still empty.
                cn.Open();
            }
            catch (OdbcException ex)
            {
                string opis = ex.Message;

                string naglowek = LanguageForm.GetCaption(this.Name + StringTable.GetString(5432), StringTable.GetString(850));

                MessageBox.Show(opis, naglowek, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }

            il = 0;

            while (il < ItemsView.Count)
            {
                DataRowView wiersz = ItemsView[il];

                // DBNull counts as zero, so such a row adds nothing to that table.
                if (wiersz[StringTable.GetString(2988)] != DBNull.Value)
                    ilosc1 = Convert.ToInt32(wiersz[StringTable.GetString(2988)]);
                else
                    ilosc1 = 0;

                if (wiersz[StringTable.GetString(2974)] != DBNull.Value)
                    ilosc2 = Convert.ToInt32(wiersz[StringTable.GetString(2974)]);
                else
                    ilosc2 = 0;

                if (ilosc1 > 0)
                {
                    // The table is created on the first row with a positive quantity; if
                    // CreateOdbcTable returns "", that row is skipped and the next qualifying row
                    // tries again.
                    if (sciezka1 == "")
                        sciezka1 = CreateOdbcTable(plik1, katalog, ref cn);

                    if (sciezka1 != "")
                    {
                        SQL = StringTable.GetString(7458) + plik1 + StringTable.GetString(3386);

                        // Single quotes are doubled so text values stay inside their SQL literals,
                        // for example O'Neil becomes O''Neil.
                        SQL += StringTable.GetString(7486) + wiersz[StringTable.GetString(6230)].ToString().Replace("'", "''") + StringTable.GetString(7506);

                        SQL += ilosc1.ToString() + StringTable.GetString(7516);

                        SQL += StringTable.GetString(5138) + wiersz[StringTable.GetString(7524)].ToString().Replace("'", "''") + StringTable.GetString(7532);

                        // These two values go in unquoted after one character replacement, unlike
                        // the quoted text values.
                        SQL += wiersz[StringTable.GetString(2998)].ToString().Replace(StringTable.GetString(4758), StringTable.GetString(4764)) + StringTable.GetString(7516);

                        SQL += wiersz[StringTable.GetString(3020)].ToString().Replace(StringTable.GetString(4758), StringTable.GetString(4764)) + StringTable.GetString(7516);

                        SQL += StringTable.GetString(5138) + Currency.Replace("'", "''") + StringTable.GetString(5138);

                        SQL += StringTable.GetString(7540);

                        ExecuteNonQuery(SQL, ref cn);
                    }
                }

                // One row feeds both tables when both of its quantities are positive.
                if (ilosc2 > 0)
                {
                    if (sciezka2 == "")
                        sciezka2 = CreateOdbcTable(plik2, katalog, ref cn);

                    if (sciezka2 != "")
                    {
                        SQL = StringTable.GetString(7458) + plik2 + StringTable.GetString(3386);

                        SQL += StringTable.GetString(7486) + wiersz[StringTable.GetString(6230)].ToString().Replace("'", "''") + StringTable.GetString(7506);

                        SQL += ilosc2.ToString() + StringTable.GetString(7516);

                        SQL += StringTable.GetString(5138) + wiersz[StringTable.GetString(7524)].ToString().Replace("'", "''") + StringTable.GetString(7532);

                        SQL += wiersz[StringTable.GetString(2998)].ToString().Replace(StringTable.GetString(4758), StringTable.GetString(4764)) + StringTable.GetString(7516);

                        SQL += wiersz[StringTable.GetString(3020)].ToString().Replace(StringTable.GetString(4758), StringTable.GetString(4764)) + StringTable.GetString(7516);

                        SQL += StringTable.GetString(5138) + Currency.Replace("'", "''") + StringTable.GetString(5138);

                        SQL += StringTable.GetString(7540);

                        ExecuteNonQuery(SQL, ref cn);
                    }
                }

                ++il;
            }

            // The connection is closed only after every row; true is returned even when no row had
            // a positive quantity, leaving both paths "".
            cn.Close();

            cn.Dispose();

            return true;
        }
    }
}
