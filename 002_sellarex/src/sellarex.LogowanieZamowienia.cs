/*
 * Handles user login, order exchange with a web price-list service, and writing a local XML
 * backup. Login state lives in the shared fields usrKod and sesjaId. UserZalogowany checks them
 * and opens the login form through UserLogin when either is empty. SprPotwZam and AddZamow both
 * call UserZalogowany first, then build a ServCennik client, set its address with
 * SelectServiceUrl, and pass the user code and session id to the service call. SprPotwZam reports
 * failures in message boxes, whereas AddZamow returns them in ErrKom. CennikOfertyBackupWrite
 * works on its own: it loads several tables through dataAccess and saves them to one XML file.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using sellarex.WebCennik;
using csUtility;
using FenleTor;

namespace sellarex
{
    public sealed partial class sellarex
    {
        /// <summary>
        /// Shows the login form over parent, with pInfo as a notice on it, then copies the form's
        /// results into the shared fields usrKod, sesjaId, userData and userCompanyData through ref
        /// parameters.
        /// </summary>
        public void UserLogin(System.Windows.Forms.Control parent, string pInfo)
        {
            frmLogin usrLog;
            logger.Info(Resources.StringTable.GetString(35014));
            usrLog = new frmLogin(languageForm, workDirectory);
            usrLog.UstawInfo(pInfo);     //np. komunikat o ostatnim uruchomieniu
            usrLog.UruchomF(applicationName);
            usrLog.frmShowLogin(parent);
            usrLog.Get(ref usrKod, ref sesjaId, ref userData, ref userCompanyData);
        }
        //------------------------------------------------------
        public bool UsrIsAutoris()
        {
            // Only the user code is checked here; the session id plays no part, unlike in
            // UserZalogowany.
            if ("" == usrKod)
                return false;
            return true;
        }
        //------------------------------------------------------
        public bool UserZalogowany(System.Windows.Forms.Control parent)
        {
            logger.Info(Resources.StringTable.GetString(35086));

            // An empty code or an empty session id is enough to bring up the login form.
            if ("" == usrKod || "" == sesjaId)
            {
                logger.Info(Resources.StringTable.GetString(35184));
                UserLogin(parent, languageForm.GetMessage(Resources.StringTable.GetString(35262), Resources.StringTable.GetString(35300)));

                // After the form closes, only the user code is checked again, so a login that
                // yields a code but an empty session id still returns true.
                if ("" == usrKod)
                    return false;
            }
            return true;
        }
        //------------------------------------------------------
        public bool SprPotwZam(  System.Windows.Forms.Control parent, ref DataSet dsPotw,
                                 ref int ErrNumb, ref string ErrKom,
                                 string DokZaList, string pDokZaGuid)
        {
            string cInfo;

            logger.Info(Resources.StringTable.GetString(35354));
            // A failed or cancelled login returns false with no message box, and ErrKom keeps its
            // old value.
            if (!UserZalogowany(parent))
                return false;
            logger.Info(Resources.StringTable.GetString(35442));

            cInfo = "";
            try
            {
                ServCennik srv;
                srv = new ServCennik();

                // SelectServiceUrl sets the client's address using workDirectory and fills cInfo
                // with the reason when it fails.
                if (!SelectServiceUrl(srv, workDirectory, ref cInfo))
                {
                    logger.Error(Resources.StringTable.GetString(35540) + cInfo);
                    MessageBox.Show(cInfo, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // The timeout is not set in this method, so the client's own value applies,
                // whereas AddZamow sets its own.
                logger.Info("timeout dla potwierdzenia zamówienia = {0}", srv.Timeout);

                //--=== potwierdzenia zamówień WEB ==---
                if (!srv.OpenPotwZam33(ref dsPotw, ref cInfo, DokZaList, usrKod, sesjaId, pDokZaGuid))
                {
                    logger.Error(Resources.StringTable.GetString(35540) + cInfo);
                    MessageBox.Show(cInfo, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                // The service message is kept on success too, and is handed back in ErrKom.
                logger.Debug(Resources.StringTable.GetString(35540) + cInfo);
                ErrKom = cInfo;
            }
            catch (Exception e)
            {
                // Any exception from the client, such as a network error, is logged, shown to the
                // user and turned into a false return.
                logger.Error(Resources.StringTable.GetString(35540) + e.Message);
                MessageBox.Show(e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            logger.Info("koniec SprPotwZam");
            return true;
        }
        //------------------------------------------------------
        public bool AddZamow( System.Windows.Forms.Control parent, ref System.Data.DataSet dsZamow,
                               ref int ErrNumb, ref string ErrKom)
        {
            string cInfo;

            cInfo = "";
            logger.Info(Resources.StringTable.GetString(35744));
            if (!UserZalogowany(parent))
                return false;
            logger.Info(Resources.StringTable.GetString(35824));

            try
            {
                ServCennik srv;
                srv = new ServCennik();
                if (!SelectServiceUrl(srv, workDirectory, ref cInfo))
                {
                    // Unlike SprPotwZam, this method shows no message box, and the caller reads
                    // the reason from ErrKom.
                    ErrKom = cInfo;
                    logger.Error(Resources.StringTable.GetString(35914) + ErrKom);
                    return false;
                }
                // 240000 ms gives the order upload four minutes before the call times out.
                srv.Timeout = 240000;
                logger.Info(Resources.StringTable.GetString(35940), srv.Timeout);

                // dsZamow is passed by ref, so the service call can hand a different DataSet back
                // to the caller.
                if (!srv.AddZamow(ref dsZamow, ref cInfo, usrKod, sesjaId))
                {
                    logger.Error(Resources.StringTable.GetString(35914) + cInfo);
                    ErrKom = cInfo;
                    return false;
                }
                logger.Debug(Resources.StringTable.GetString(35914) + cInfo);
                ErrKom = cInfo;
            }
            catch (Exception ex)
            {
                logger.Error(Resources.StringTable.GetString(35914) + ex.Message);
                ErrKom = ex.Message;
                return false;
            }

            logger.Info("koniec CennikOfertyAdd");
            return true;
        }
        //------------------------------------------------------
        public bool CennikOfertyBackupWrite(string file)
        {
            DataSet dsTmp;
            string cFlName;

            // A new DataSet starts with no tables, and each FillDataSet call below adds one named
            // table to it.
            dsTmp = new DataSet();

            if (dsTmp.Tables[Resources.StringTable.GetString(32902)] != null)
                dsTmp.Tables[Resources.StringTable.GetString(32902)].Clear();
            cFlName = Resources.StringTable.GetString(36102);
            // Each step pairs a string-table key for the source name given to dataAccess with a
            // key for the table name inside the DataSet, and six tables are gathered this way.
            dataAccess.FillDataSet(cFlName, dsTmp, Resources.StringTable.GetString(32902));

            if (dsTmp.Tables[Resources.StringTable.GetString(33358)] != null)
                dsTmp.Tables[Resources.StringTable.GetString(33358)].Clear();
            cFlName = Resources.StringTable.GetString(36184);
            dataAccess.FillDataSet(cFlName, dsTmp, Resources.StringTable.GetString(33358));

            if (dsTmp.Tables[Resources.StringTable.GetString(33148)] != null)
                dsTmp.Tables[Resources.StringTable.GetString(33148)].Clear();
            cFlName = Resources.StringTable.GetString(36222);
            dataAccess.FillDataSet(cFlName, dsTmp, Resources.StringTable.GetString(33148));

            if (dsTmp.Tables[Resources.StringTable.GetString(33812)] != null)
                dsTmp.Tables[Resources.StringTable.GetString(33812)].Clear();
            cFlName = Resources.StringTable.GetString(36260);
            dataAccess.FillDataSet(cFlName, dsTmp, Resources.StringTable.GetString(33812));

            if (dsTmp.Tables[Resources.StringTable.GetString(33918)] != null)
                dsTmp.Tables[Resources.StringTable.GetString(33918)].Clear();
            cFlName = Resources.StringTable.GetString(36298);
            dataAccess.FillDataSet(cFlName, dsTmp, Resources.StringTable.GetString(33918));

            if (dsTmp.Tables[Resources.StringTable.GetString(36336)] != null)
                dsTmp.Tables[Resources.StringTable.GetString(36336)].Clear();
            cFlName = Resources.StringTable.GetString(36346);
            dataAccess.FillDataSet(cFlName, dsTmp, Resources.StringTable.GetString(36336));

            try
            {
                // Any existing file at the path is removed before writing. File.Delete does not
                // throw when the file is absent, but it does throw for an invalid path or a locked
                // file, which the catch handles.
                File.Delete(file);
                // WriteSchema stores the table and column definitions together with the rows, so
                // the file can be read back into a DataSet with its column types intact.
                dsTmp.WriteXml(file, XmlWriteMode.WriteSchema);
            }
            catch (Exception e)
            {
                // Errors from the delete or the write are shown to the user, and the method then
                // returns false.
                MessageBox.Show(e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            dsTmp.Dispose();
            return true;
        }
        //------------------------------------------------------
    }
}
