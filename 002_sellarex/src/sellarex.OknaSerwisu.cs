/*
 * Shows the user's receivables, invoices and contracts and starts price-list import, price-list
 * export and online drawing lookups, mostly through the ServCennik web service. The web-service
 * methods follow one pattern. They create a ServCennik proxy and point it at a server with
 * SelectServiceUrl, using workDirectory or the passed cfg. They then call a web method with usrKod
 * and sesjaId, and show any errmsg or exception text in a message box. The instance methods that
 * open forms or call the service check UserZalogowany first, except the drawing lookup. The static
 * dataset getters return null after any failure, so callers must test for null.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Web.Services;
using System.Web.Services.Protocols;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using csUtility;
using sellarex.WebCennik;
using FirebirdSql.Data.FirebirdClient;
using NLog;
using SevenZip;

using FenleTor;

namespace sellarex
{
    public sealed partial class sellarex
    {
        /// <summary>
        /// Loads receivables plus an optional client header from one web call and shows them in a
        /// modal frmNaleznosci. It returns with no message when the result has no "naleznosci"
        /// table.
        /// </summary>
        public void NaleznosciShow(System.Windows.Forms.Control parent, string appname)
        {
            if (!UserZalogowany(parent))
            {
                return;
            }

            // The service fills this DataSet through the ref parameter, so it starts empty.
            System.Data.DataSet dsDane = new System.Data.DataSet();
            string errmsg = "";

            try
            {
                var swww = new WebCennik.ServCennik();
                // On false, errmsg holds the reason. The error is logged and shown over parent,
                // and no service call is made.
                if (!SelectServiceUrl(swww, workDirectory, ref errmsg))
                {
                    logger.Error("Webservice Error: GetNaleznosci: " + errmsg);
                    MessageBox.Show(parent, errmsg, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // usrKod and sesjaId identify the logged-in session to the server. A false result
                // leaves the reason in errmsg.
                if (!swww.GetNaleznosci(ref dsDane, ref errmsg, usrKod, sesjaId))
                {
                    MessageBox.Show(errmsg, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            catch (System.Exception exc)
            {
                MessageBox.Show(exc.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // A reply without the "naleznosci" table ends here with no form and no message, unlike
            // the error paths above.
            if (dsDane.Tables.IndexOf("naleznosci") == -1)
            {
                return;
            }
            if (dsDane.Tables["naleznosci"].DefaultView == null)
            {
                return;
            }

            frmNaleznosci frmnal = new frmNaleznosci(languageForm, appname);
            frmnal.pUzytkownikData = pUsrData;
            // The sort is set before FakturyLoadData so the form gets the rows ordered by
            // "termin", ascending because no direction is given.
            dsDane.Tables["naleznosci"].DefaultView.Sort = "termin";
            frmnal.FakturyLoadData(dsDane.Tables["naleznosci"].DefaultView);

            // The client fields are set only when a "klient" table exists and has at least one
            // row. Only its first row is read.
            if (dsDane.Tables.IndexOf("klient") != -1
                && dsDane.Tables["klient"].DefaultView != null
                && dsDane.Tables["klient"].DefaultView.Count > 0)
            {
                // dane klienta
                System.Data.DataView dv = dsDane.Tables["klient"].DefaultView;

                // DBNull is mapped to an empty string so the form never receives the text of a
                // null column.
                if (dv[0]["nazwa"] == System.DBNull.Value)
                {
                    frmnal.KlientNazwa = "";
                }
                else
                {
                    frmnal.KlientNazwa = dv[0]["nazwa"].ToString();
                }

                if (dv[0]["adres"] == System.DBNull.Value)
                {
                    frmnal.KlientAdres = "";
                }
                else
                {
                    frmnal.KlientAdres = dv[0]["adres"].ToString();
                }

                if (dv[0]["miasto"] == System.DBNull.Value)
                {
                    frmnal.KlientMiasto = "";
                }
                else
                {
                    frmnal.KlientMiasto = dv[0]["miasto"].ToString();
                }

                if (dv[0]["nip"] == System.DBNull.Value)
                {
                    frmnal.KlientNip = "";
                }
                else
                {
                    frmnal.KlientNip = dv[0]["nip"].ToString();
                }

                // salda i termin płatności klienta
                frmnal.pNaleznosciSaldo = dv[0]["saldo"].ToString();
                // These values skip the DBNull check. DBNull.ToString returns an empty string, so
                // nulls still become "" here.
                frmnal.pNaleznosciPrzet = dv[0]["przet"].ToString();
                frmnal.pNaleznosciPrzet07 = dv[0]["przet07"].ToString();
                frmnal.pNaleznosciPrzet30 = dv[0]["przet30"].ToString();
                frmnal.pTerminPlatnosci = dv[0]["termin"].ToString();
            }

            // The call is modal, so the method returns only after the user closes the form.
            frmnal.ShowDialog(parent);
        }

        /// <summary>
        /// Opens the invoice list modally after the login check, passing the list colours and
        /// workDirectory.
        /// </summary>
        public void FakturyShow(System.Windows.Forms.Control parent)
        {
            if (!UserZalogowany(parent))
            {
                return;
            }

            // The static connection is assigned before the form is constructed, so the new form
            // sees the current connection.
            frmFaktury.polaczenie = connection;
            frmFaktury frmf = new frmFaktury(languageForm, listColorOdd, listColorEven, listColorBackground, listColorGridLine, workDirectory);
            frmf.ShowDialog(parent);
        }

        /// <summary>
        /// Forwards to the full overload with iAppendWBMode set to -1.
        /// </summary>
        internal static System.Data.DataSet GetFakturyDS(System.DateTime dFrom, System.DateTime dTo, object cfg)
        {
            return GetFakturyDS(dFrom, dTo, -1, cfg);
        }

        /// <summary>
        /// Fetches invoices for the dFrom–dTo range from the service, passing iAppendWBMode through
        /// unchanged. It returns the filled DataSet, or null after showing a message when URL
        /// selection, the call or the proxy fails.
        /// </summary>
        internal static System.Data.DataSet GetFakturyDS(System.DateTime dFrom, System.DateTime dTo, int iAppendWBMode, object cfg)
        {
            string errmsg = "";
            System.Data.DataSet ds;
            ds = new System.Data.DataSet();
            try
            {
                var swww = new WebCennik.ServCennik();
                if (!SelectServiceUrl(swww, cfg, ref errmsg))
                {
                    logger.Error("Webservice Error: FormatkiWebService.GetFaktury: " + errmsg);
                    MessageBox.Show(errmsg, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return null;
                }
                // Success needs no extra work; ds already holds the service's data.
                if (swww.GetFaktury(ref ds, ref errmsg, usrKod, sesjaId, dFrom, dTo, iAppendWBMode))
                {
                    // wszystko poszlo o.k.
                }
                else
                {
                    MessageBox.Show(errmsg, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return null;
                }
            }
            catch (System.Exception exc)
            {
                MessageBox.Show(exc.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return null;
            }

            return ds;
        }

        /// <summary>
        /// Same pattern as GetFakturyDS for contracts via UmowyPobierz. It returns null after
        /// showing a message on any failure.
        /// </summary>
        internal static System.Data.DataSet GetUmoweDS(object cfg)
        {
            string errmsg = "";
            System.Data.DataSet dsDane;
            dsDane = new System.Data.DataSet();
            try
            {
                var swww = new WebCennik.ServCennik();
                if (!SelectServiceUrl(swww, cfg, ref errmsg))
                {
                    logger.Error("Pobieranie Umów Webservice Error: WebService.UmowyPobierz: " + errmsg);
                    MessageBox.Show(errmsg, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return null;
                }
                if (!swww.UmowyPobierz(ref dsDane, ref errmsg, usrKod, sesjaId))
                {
                    MessageBox.Show(errmsg, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return null;
                }
            }
            catch (System.Exception exc)
            {
                MessageBox.Show(exc.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return null;
            }

            return dsDane;
        }

        /// <summary>
        /// Imports a price list from sFilePath through frmImpCennik and reports the outcome in a
        /// message box.
        /// </summary>
        public void ImportCennikFromFile(System.Windows.Forms.Control parent, string sFilePath)
        {
            logger.Info("Import cennika z pliku");
            frmImpCennik frmM = new frmImpCennik(parent, connection, languageForm);
            // With a null or empty path, the form is disposed and the method returns silently with
            // no message.
            if (sFilePath == null || sFilePath.Length == 0)
            {
                frmM.Dispose();
                return;
            }

            // CennikImport does the import. Its outcome is read afterwards from the form's
            // DialogResult.
            frmM.CennikImport(sFilePath);
            System.Windows.Forms.DialogResult res = frmM.DialogResult;
            // The result is copied before Dispose so it can still be checked after the form is
            // gone.
            frmM.Dispose();
            // Abort means the data failed validation. Cancel means the import was interrupted. Any
            // other result is reported as success.
            if (res == System.Windows.Forms.DialogResult.Abort)
            {
                MessageBox.Show(parent,
                    languageForm.GetMessage("dane_cennikowe_nie_zostaly_zavalidowane", "Dane cennikowe nie zostały zwalidowane. Skontaktuj się z serwisem w celu dalszego wyjaśnienia problemu."),
                    languageForm.GetCaption("dane_cennikowe_nie_zostaly_zavalidowane", "Cennik"),
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (res == System.Windows.Forms.DialogResult.Cancel)
            {
                MessageBox.Show(parent,
                    languageForm.GetMessage("import_cennika_przerwany", "Import cennika został przerwany."),
                    languageForm.GetCaption("import_cennika_przerwany", "Cennik"),
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            MessageBox.Show(parent,
                languageForm.GetMessage("dane_cennikowe_zostaly_zavalidowane_i_zaimportowane", "Dane cennikowe zostały zwalidowane i zaimportowane. Możesz rozpocząć pracę z aplikacją."),
                languageForm.GetCaption("dane_cennikowe_zostaly_zavalidowane_i_zaimportowane", "Cennik"),
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Asks the server to run the goods export via TowaryEksportWykonaj. It returns true only
        /// when the user is logged in, URL selection succeeds and the call returns true; every
        /// failure shows a message and returns false.
        /// </summary>
        public bool EksportCennikPozwol(System.Windows.Forms.Control parent)
        {
            if (!UserZalogowany(parent))
            {
                return false;
            }

            string errmsg = "";
            try
            {
                var swww = new WebCennik.ServCennik();
                if (!SelectServiceUrl(swww, workDirectory, ref errmsg))
                {
                    logger.Error("WebService 'EksportCennikPozwol' niedostepny..." + errmsg);
                    MessageBox.Show(errmsg, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                if (!swww.TowaryEksportWykonaj(ref errmsg, usrKod, sesjaId))
                {
                    MessageBox.Show(errmsg, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opens a drawings form for one article. It does not check the login and has no try/catch
        /// around the proxy setup.
        /// </summary>
        public void RysunkiOnLinePobierz(System.Windows.Forms.Control parent, string towarKod, string artykulNumer, short producentId)
        {
            string errmsg = "";
            WebCennik.ServCennik swww = new WebCennik.ServCennik();
            if (!SelectServiceUrl(swww, workDirectory, ref errmsg))
            {
                MessageBox.Show(errmsg, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The configured proxy and the article identifiers are handed to the form, which does
            // the fetching.
            formRysunki frmr = new formRysunki(parent, languageForm, logger);
            frmr.SetSwww(swww);
            frmr.SetArtykulNumer(artykulNumer);
            frmr.SetProducentId(producentId);
            frmr.SetTowarKod(towarKod);
            // Show is non-modal, so this method returns at once while the form stays open and
            // keeps using swww.
            frmr.Show();
        }

    }
}
