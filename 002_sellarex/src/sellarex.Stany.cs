/*
 * Loads connection and pricing settings into instance fields, then supplies stock-level data as
 * DataViews, either from the local database or from the remote ServCennik service. The local path
 * builds a SQL query from resource fragments and runs it through dataAccess. The remote paths
 * first call SelectServiceUrl and then ask the service to fill a DataSet. ImpStanyFtp and ImpStany
 * import stock from a downloaded or local archive through a dialog. Failures are shown with
 * modMain.Syserr and end in null or an early return instead of being thrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using System.Diagnostics;
using System.Timers;
using FirebirdSql.Data.FirebirdClient;
using sellarex.WebCennik;
using csUtility;

namespace sellarex
{
	public sealed partial class sellarex
	{
		/// <summary>
		/// Reads settings from the clsConf file in workDirectory into serviceUrls, infoWww,
		/// mnoznikCd, mnoznikCsp and requestTimeout.
		/// </summary>
		public void OpenConf()
		{
			clsConf conf;
			string tstrExC;
			NumberFormatInfo tNFormatInfo;

			conf = new clsConf(workDirectory, Resources.StringTable.GetString(23246));

			tstrExC = (string)conf[Resources.StringTable.GetString(23712)];
			// A missing or empty setting leaves serviceUrls as it was; otherwise "a;b" gives two
			// entries.
			if (((tstrExC != null)) && (tstrExC.Length > 0))
			{
				serviceUrls = tstrExC.Split(new char[] { ';' });
			}

			// infoWww is false only when the setting equals this resource value exactly, so any
			// other value, including a missing one, turns it on.
			if (object.Equals(conf[Resources.StringTable.GetString(23728)], Resources.StringTable.GetString(23748)))
			{
				infoWww = false;
			}
			else
			{
				infoWww = true;
			}

			// The decimal separator comes from a resource, so parsing does not follow the current
			// culture's separator.
			tNFormatInfo = new NumberFormatInfo();
			tNFormatInfo.NumberDecimalSeparator = Resources.StringTable.GetString(13566);

			try
			{
				mnoznikCd = Convert.ToDouble(conf[Resources.StringTable.GetString(23754)], tNFormatInfo);
			}
			catch
			{
				mnoznikCd = 1;
			}

			try
			{
				mnoznikCsp = Convert.ToDouble(conf[Resources.StringTable.GetString(23778)], tNFormatInfo);
			}
			catch
			{
				mnoznikCsp = 1;
			}

			requestTimeout = conf.GetInt(Resources.StringTable.GetString(23804));

			// -1 from GetInt is treated as unset and gives 20000 ms; any other value is taken as
			// seconds, e.g. 30 becomes 30000.
			if (requestTimeout == -1)
			{
				requestTimeout = 20000;
			}
			else
			{
				requestTimeout = requestTimeout * 1000;
			}
		}

		/// <summary>
		/// Runs one local query per row through OpenStan and writes the first result row's column
		/// into another column of the same row. An empty result, a null view or a DBNull value all
		/// write an empty string.
		/// </summary>
		public void GetTabStan(ref System.Data.DataView dvTow, string pFirKod)
		{
			string tstrStanP;
			string tstrStan;
			DataView tdvStan;
			int i;

			for (i = 0; i <= (dvTow.Count - 1); i++)
			{
				tstrStanP = dvTow[i][Resources.StringTable.GetString(23828)].ToString();
				tdvStan = OpenStan(tstrStanP, pFirKod);
				if ((tdvStan != null) && (tdvStan.Count > 0))
				{
					if ((tdvStan[0][Resources.StringTable.GetString(6454)] != System.DBNull.Value))
					{
						tstrStan = tdvStan[0][Resources.StringTable.GetString(6454)].ToString();
					}
					else
					{
						tstrStan = "";
					}
				}
				else
				{
					tstrStan = "";
				}
				dvTow[i][Resources.StringTable.GetString(23844)] = tstrStan;
			}
		}
		/// <summary>
		/// The service fills the view's own DataSet. Only on success is dvTow replaced by the first
		/// table's default view; on any failure the message is shown and dvTow is left unchanged.
		/// </summary>
		public void GetTabStanOn(ref System.Data.DataView dvTow, string pFirKod)
		{
			string strEr;
			DataSet objDS;

			objDS = new DataSet();
			objDS = dvTow.Table.DataSet;

			strEr = "";

			try
			{
				ServCennik objServ = new ServCennik();
				if (!SelectServiceUrl(objServ, workDirectory, ref strEr))
				{
					modMain.Syserr(strEr, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				if ((objServ.OpenStanyTab(ref objDS, ref strEr, pFirKod) == false))
				{
					// Used when the service reports failure without giving a message, so the user
					// still sees a translated error.
					if (string.IsNullOrEmpty(strEr))
					{
						strEr = (string)modMain.DoTransLng(languageForm, Resources.StringTable.GetString(23856), Resources.StringTable.GetString(23900));
					}

					modMain.Syserr(strEr, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);

					return;
				}
				dvTow = objDS.Tables[0].DefaultView;
			}
			catch (Exception e)
			{
				modMain.Syserr(e.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}

		}
		/// <summary>
		/// Passes an empty company code to the service, then names the first table and sorts its
		/// view before returning it.
		/// </summary>
		public DataView OpenStanOn(string pTowKod)
		{
			DataSet objDS;
			string strEr;
			ServCennik objServ;
			DataView dvCen = null;

			objDS = new DataSet();
			strEr = "";

			try
			{
				logger.Debug(Resources.StringTable.GetString(23958));
				objServ = new ServCennik();
				if ((SelectServiceUrl(objServ, workDirectory, ref strEr) == false))
				{
					modMain.Syserr(strEr, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return null;
				}
				logger.Debug(string.Concat(Resources.StringTable.GetString(24048), objServ.Url, Resources.StringTable.GetString(14070)));
				if ((objServ.OpenStany(ref objDS, ref strEr, pTowKod, "") == false))
				{
					logger.Error(Resources.StringTable.GetString(24394), strEr);
					modMain.Syserr(strEr, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return null;
				}
				logger.Debug(Resources.StringTable.GetString(24182));
				objDS.Tables[0].TableName = Resources.StringTable.GetString(24276);
				dvCen = objDS.Tables[0].DefaultView;
				dvCen.Sort = Resources.StringTable.GetString(24290);
				logger.Debug(Resources.StringTable.GetString(24306));
			}
			catch (Exception e)
			{
				logger.Debug(string.Concat(Resources.StringTable.GetString(24478), e.ToString()));
				logger.Error(Resources.StringTable.GetString(24530), e.ToString());
				modMain.Syserr(e.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				dvCen = null;
			}

			return dvCen;

		}
		/// <summary>
		/// Unlike the one-argument overload, this one neither renames the table nor sets a sort.
		/// </summary>
		public DataView OpenStanOn(string pTowKod, string pFirKod)
		{
			DataSet objDS;
			string strEr;
			ServCennik objServ;
			DataView dvCen = null;

			objDS = new DataSet();
			strEr = "";

			try
			{
				logger.Debug(Resources.StringTable.GetString(24588));
				objServ = new ServCennik();
				if ((SelectServiceUrl(objServ, workDirectory, ref strEr) == false))
				{
					modMain.Syserr(strEr, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return null;
				}

				logger.Debug(Resources.StringTable.GetString(24680));

				if ((objServ.OpenStany(ref objDS, ref strEr, pTowKod, pFirKod) == false))
				{
					logger.Error(Resources.StringTable.GetString(24868), strEr);
					modMain.Syserr(strEr, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return null;
				}

				logger.Debug(Resources.StringTable.GetString(24810));
				dvCen = objDS.Tables[0].DefaultView;
			}
			catch (Exception e)
			{
				logger.Error(Resources.StringTable.GetString(24954), e.ToString());
				modMain.Syserr(e.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				dvCen = null;
			}

			return dvCen;

		}
		/// <summary>
		/// The empty company code makes the two-argument overload leave out its company clause.
		/// </summary>
		public DataView OpenStan(string pTowKod)
		{
			return OpenStan(pTowKod, "");
		}
		public DataView OpenStan(string pTowKod, string pFirKod)
		{
			string str;
			DataSet objDS;

			str = Resources.StringTable.GetString(25014);
			str = string.Concat(str, Resources.StringTable.GetString(25188), EscapeSql(pTowKod), Resources.StringTable.GetString(25266));

			// The company clause is added only for a non-empty code; each value goes through
			// EscapeSql before it is put into the query text.
			if ((pFirKod != ""))
			{
				str = string.Concat(str, Resources.StringTable.GetString(25274), EscapeSql(pFirKod), Resources.StringTable.GetString(2278));
			}

			str = string.Concat(str, Resources.StringTable.GetString(25306));

			objDS = new DataSet();

			dataAccess.FillDataSet(str, objDS);

			// Returns null only when no table was produced. An empty table still returns a view
			// with Count 0, which GetTabStan treats the same as no data.
			if (objDS.Tables.Count == 0)
			{
				return null;
			}

			objDS.Tables[0].TableName = Resources.StringTable.GetString(24276);
			return objDS.Tables[0].DefaultView;
		}

		/// <summary>
		/// Doubles each single quote, e.g. O'Brien becomes O''Brien, so the value stays inside a
		/// quoted SQL literal. Null is returned unchanged.
		/// </summary>
		private static string EscapeSql(string pValue)
		{
			if (pValue == null)
			{
				return null;
			}
			return pValue.Replace("'", "''");
		}

		public void ImpStanyFtp(string pUrl, string pFile)
		{
			string tstrPlik;
			FenleTor.frmDownload objDownload;

			tstrPlik = "";
			objDownload = new FenleTor.frmDownload(languageForm);

			// The import runs only when DownloadFile reports success; the local path comes back
			// through tstrPlik.
			if (objDownload.DownloadFile(pUrl, pFile, ref tstrPlik))
			{
				ImpStany(tstrPlik);
			}
		}

		/// <summary>
		/// An empty or null path does nothing. An extraction error is shown and stops the import
		/// before the dialog opens.
		/// </summary>
		public void ImpStany(string pFile)
		{
			string strNazPli;
			frmImpStany formImpStan;

			if ((pFile == "") || (pFile == null))
			{
				return;
			}

			strNazPli = "";
			try
			{
				ExtractArchive(pFile, ref strNazPli);
			}
			catch (Exception e)
			{
				modMain.Syserr(e.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			formImpStan = new frmImpStany(connection, languageForm);
			formImpStan.LoadFile(strNazPli);

			// The form is disposed on both outcomes before its message appears. Cancel shows an
			// error icon, and completion shows an information icon.
			if (formImpStan.ShowDialog() == DialogResult.Cancel)
			{
				formImpStan.Dispose();
				modMain.Syserr((string)modMain.DoTransLng(languageForm, Resources.StringTable.GetString(25344), Resources.StringTable.GetString(25382)), modUtlis.DoTransLng(languageForm, Resources.StringTable.GetString(25344), Resources.StringTable.GetString(25432)), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			formImpStan.Dispose();

			modMain.Syserr((string)modMain.DoTransLng(languageForm, Resources.StringTable.GetString(25446), Resources.StringTable.GetString(25484)), modUtlis.DoTransLng(languageForm, Resources.StringTable.GetString(25446), Resources.StringTable.GetString(25432)), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}
}
