/*
 * Brings a data set into the program either from an XML file with an embedded schema or from a web
 * service call, and hands it to ImportDataSet. Both entry points stop early on any read or service
 * error, logging it and showing the message, and show a translated completion message only after
 * the import. WarAkp runs one combined query keyed by ofertaId and fills four arrays shared with
 * the rest of the class, all indexed by a value read from each result row. The remaining helpers
 * turn DBNull values into defaults and run a lookup query on a list of codes.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using SevenZip;
using NLog;
using csUtility;

namespace sellarex
{
    public sealed partial class sellarex
    {
        /// <summary>
        /// Builds one query string from six segments, then copies each result row into the
        /// ofertaRabaty, ofertaRabatyMax, ofertaNarzuty and ofertaCeny arrays at the row's index;
        /// entries for indexes that no row returns keep their previous values.
        /// </summary>
        private void WarAkp(string code, string ost, string grupa)
        {
            string sqlStr = "";
            DataSet ds;
            DataView dv;
            int jj;
            int idx;
            object wart;
            object[] args;

            // Each segment embeds the ofertaId field plus some of towarKod, code, grupa and ost,
            // and segments are joined by the same separator text; the last segment gets none.
            args = new object[6];
            args[0] = sqlStr;
            args[1] = Resources.StringTable.GetString(29672);
            args[2] = ofertaId;
            args[3] = Resources.StringTable.GetString(29920);
            args[4] = towarKod;
            args[5] = Resources.StringTable.GetString(27246);
            sqlStr = string.Concat(args);
            sqlStr = string.Concat(sqlStr, Resources.StringTable.GetString(29010));

            args = new object[8];
            args[0] = sqlStr;
            args[1] = Resources.StringTable.GetString(29956);
            args[2] = ofertaId;
            args[3] = Resources.StringTable.GetString(28622);
            args[4] = code;
            args[5] = Resources.StringTable.GetString(28622);
            args[6] = grupa;
            args[7] = Resources.StringTable.GetString(30332);
            sqlStr = string.Concat(args);
            sqlStr = string.Concat(sqlStr, Resources.StringTable.GetString(29010));

            args = new object[6];
            args[0] = sqlStr;
            args[1] = Resources.StringTable.GetString(30424);
            args[2] = ofertaId;
            args[3] = Resources.StringTable.GetString(30716);
            args[4] = grupa;
            args[5] = Resources.StringTable.GetString(28636);
            sqlStr = string.Concat(args);
            sqlStr = string.Concat(sqlStr, Resources.StringTable.GetString(29010));

            args = new object[6];
            args[0] = sqlStr;
            args[1] = Resources.StringTable.GetString(30770);
            args[2] = ofertaId;
            args[3] = Resources.StringTable.GetString(28622);
            args[4] = code;
            args[5] = Resources.StringTable.GetString(31146);
            sqlStr = string.Concat(args);
            sqlStr = string.Concat(sqlStr, Resources.StringTable.GetString(29010));

            args = new object[8];
            args[0] = sqlStr;
            args[1] = Resources.StringTable.GetString(31278);
            args[2] = ofertaId;
            args[3] = Resources.StringTable.GetString(28622);
            args[4] = code;
            args[5] = Resources.StringTable.GetString(31654);
            args[6] = ost;
            args[7] = Resources.StringTable.GetString(31708);
            sqlStr = string.Concat(args);
            sqlStr = string.Concat(sqlStr, Resources.StringTable.GetString(29010));

            args = new object[6];
            args[0] = sqlStr;
            args[1] = Resources.StringTable.GetString(31760);
            args[2] = ofertaId;
            args[3] = Resources.StringTable.GetString(28622);
            args[4] = ost;
            args[5] = Resources.StringTable.GetString(13610);
            sqlStr = string.Concat(args);

            ds = new DataSet();
            dataAccess.FillDataSet(sqlStr, ds);
            dv = ds.Tables[0].DefaultView;

            for (jj = 0; jj < dv.Count; jj++)
            {
                idx = Convert.ToInt32(dataAccess.ToDouble(dv[jj][Resources.StringTable.GetString(29628)]));
                ofertaRabaty[idx] = dataAccess.ToDouble(dv[jj][Resources.StringTable.GetString(32052)]);
                ofertaRabatyMax[idx] = dataAccess.ToDouble(dv[jj][Resources.StringTable.GetString(32062)]);

                wart = dv[jj][Resources.StringTable.GetString(32080)];
                // DBNull or the one sentinel string means no value and gives 0; anything else is
                // decrypted before parsing.
                if (wart != System.DBNull.Value && wart.ToString() != Resources.StringTable.GetString(4100))
                {
                    // The decrypted text is parsed with the invariant culture, so it must use '.'
                    // as decimal point, and is scaled by 0.001, e.g. "1500" becomes 1.5.
                    ofertaNarzuty[idx] = double.Parse(szyfr.Decrypt(wart.ToString()), CultureInfo.InvariantCulture) * 0.001d;
                }
                else
                {
                    ofertaNarzuty[idx] = 0d;
                }

                ofertaCeny[idx] = dataAccess.ToDouble(dv[jj][Resources.StringTable.GetString(29604)]);
            }
        }

        /// <summary>
        /// Maps DBNull to 0; any other value must be a boxed Int32, since the unboxing cast throws
        /// for long, decimal or other types.
        /// </summary>
        private int NvlZero(object wartosc)
        {
            if (wartosc == System.DBNull.Value)
            {
                return 0;
            }
            return (int)wartosc;
        }
        /// <summary>
        /// Same as NvlZero but uses 999 as the DBNull default; the same boxed Int32 rule applies.
        /// </summary>
        private int Nvl999(object wartosc)
        {
            if (wartosc == System.DBNull.Value)
            {
                return 999;
            }
            return (int)wartosc;
        }
        /// <summary>
        /// DBNull gives a fixed text from the string table, any other value its ToString result.
        /// </summary>
        private string NvlStr(object wartosc)
        {
            if (wartosc == System.DBNull.Value)
            {
                return Resources.StringTable.GetString(23702);
            }
            return wartosc.ToString();
        }
        /// <summary>
        /// DBNull falls back to the current value of the cennikKurs field rather than a constant.
        /// </summary>
        private string NvlStrDomyslny(object wartosc)
        {
            if (wartosc == System.DBNull.Value)
            {
                return cennikKurs;
            }
            return wartosc.ToString();
        }
        /// <summary>
        /// Uses the towarProducent field with a fixed prefix when it holds a value, otherwise the
        /// caller's default name.
        /// </summary>
        private string NazwaInst(string nazwaDomyslna)
        {
            string res = default;

            if (towarProducent != System.DBNull.Value)
            {
                res = string.Concat(Resources.StringTable.GetString(32090), towarProducent.ToString());
            }
            else
            {
                res = nazwaDomyslna;
            }

            return res;
        }
        /// <summary>
        /// Returns a DataView of the first result table when kody is non-empty, otherwise
        /// DBNull.Value, so callers must check the returned object's type before using it as a
        /// view.
        /// </summary>
        private object WykonajZapytanie(string kody)
        {
            string sql = default;
            DataSet ds;

            if (!string.IsNullOrEmpty(kody))
            {
                // kody is inserted between two fixed texts exactly as given, so the caller must
                // supply it already in the form the query expects.
                sql = string.Concat(Resources.StringTable.GetString(32096), kody, Resources.StringTable.GetString(13610));
                ds = new DataSet();
                dataAccess.FillDataSet(sql, ds);
                return ds.Tables[0].DefaultView;
            }

            return System.DBNull.Value;
        }
        /// <summary>
        /// Imports from a local XML file; a read failure is logged, shown through Syserr and ends
        /// the method before ImportDataSet runs.
        /// </summary>
        public void UpdWarFile(string pFilePath)
        {
            DataSet ds;
            string msg;

            logger.Info(Resources.StringTable.GetString(32164));
            ds = new DataSet();

            try
            {
                // ReadSchema makes the file's own inline schema define the tables and columns of
                // the data set.
                ds.ReadXml(pFilePath, System.Data.XmlReadMode.ReadSchema);
            }
            catch (System.Exception ex)
            {
                logger.Error(string.Concat(Resources.StringTable.GetString(32234), ex.Message));
                modMain.Syserr(ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            // Runs outside the try block, so exceptions thrown during the import reach the caller
            // instead of being reported here.
            ImportDataSet(ds);

            msg = (string)modMain.DoTransLng(languageForm, Resources.StringTable.GetString(32264), Resources.StringTable.GetString(32296));
            logger.Info(Resources.StringTable.GetString(32372));
            modMain.Syserr(msg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// Same flow as UpdWarFile, but the data comes from the web service and messages are shown
        /// with parent as the owner window.
        /// </summary>
        public void UpdWarWww(System.Windows.Forms.Control parent)
        {
            DataSet ds;
            string snt;
            string msg;

            logger.Info(Resources.StringTable.GetString(32476));
            // Without a logged-in user nothing is requested and the method returns silently here.
            if (!UserZalogowany(parent))
            {
                return;
            }

            logger.Info(Resources.StringTable.GetString(32552));
            ds = new DataSet();
            snt = "";

            try
            {
                global::sellarex.WebCennik.ServCennik serwCen = new global::sellarex.WebCennik.ServCennik();
                // SelectServiceUrl sets the service address; on failure snt carries the error text
                // that is logged and shown.
                if (!SelectServiceUrl(serwCen, workDirectory, ref snt))
                {
                    logger.Error(string.Concat(Resources.StringTable.GetString(32630), snt));
                    modMain.Syserr(snt, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }

                logger.Info(Resources.StringTable.GetString(32658), serwCen.Url);

                // GenOfeKh fills ds by reference using the user code and session id; a false
                // result puts the reason in snt.
                if (!serwCen.GenOfeKh(ref ds, ref snt, usrKod, sesjaId))
                {
                    logger.Error(string.Concat(Resources.StringTable.GetString(32630), snt));
                    MessageBox.Show(parent, snt, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }
            }
            catch (Exception e)
            {
                logger.Error(string.Concat(Resources.StringTable.GetString(32630), e.Message));
                MessageBox.Show(parent, e.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            // Reached only after the service call succeeded; like the file path, exceptions from
            // the import are not caught here.
            ImportDataSet(ds);

            msg = (string)modMain.DoTransLng(languageForm, Resources.StringTable.GetString(32264), Resources.StringTable.GetString(32296));
            logger.Info(Resources.StringTable.GetString(32720));
            MessageBox.Show(parent, msg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
    }
}
