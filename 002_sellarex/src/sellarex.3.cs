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
using frmImpStany = mGPy0lSyFgP66Bs4Lv.PC75Rr0GM3UmxKwNW5;

namespace sellarex
{
	public sealed partial class sellarex
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void OpenConf()
		{
			clsConf conf;
			string tstrExC;
			NumberFormatInfo tNFormatInfo;

			conf = new clsConf(c4XRRvF0nd, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23246));

			tstrExC = (string)conf[I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23712)];
			if (((tstrExC != null)) && (tstrExC.Length > 0))
			{
				f2ugYHaZtC = tstrExC.Split(new char[] { ';' });
			}

			if (object.Equals(conf[I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23728)], I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23748)))
			{
				jCZgoy1BVC = false;
			}
			else
			{
				jCZgoy1BVC = true;
			}

			tNFormatInfo = new NumberFormatInfo();
			tNFormatInfo.NumberDecimalSeparator = I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(13566);

			try
			{
				Nljg3qkdwM = Convert.ToDouble(conf[I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23754)], tNFormatInfo);
			}
			catch
			{
				Nljg3qkdwM = 1;
			}

			try
			{
				es4gciLSmx = Convert.ToDouble(conf[I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23778)], tNFormatInfo);
			}
			catch
			{
				es4gciLSmx = 1;
			}

			ljjRPEVovC = conf.GetInt(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23804));

			if (ljjRPEVovC == -1)
			{
				ljjRPEVovC = 20000;
			}
			else
			{
				ljjRPEVovC = ljjRPEVovC * 1000;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void GetTabStan(ref System.Data.DataView dvTow, string pFirKod)
		{
			string tstrStanP;
			string tstrStan;
			DataView tdvStan;
			int i;

			for (i = 0; i <= (dvTow.Count - 1); i++)
			{
				tstrStanP = dvTow[i][I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23828)].ToString();
				tdvStan = OpenStan(tstrStanP, pFirKod);
				if ((tdvStan != null) && (tdvStan.Count > 0))
				{
					if ((tdvStan[0][I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(6454)] != System.DBNull.Value))
					{
						tstrStan = tdvStan[0][I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(6454)].ToString();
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
				dvTow[i][I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23844)] = tstrStan;
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void GetTabStanOn(ref System.Data.DataView dvTow, string pFirKod)
		{
			string strEr;
			DataSet objDS;

			objDS = new DataSet();
			objDS = (DataSet)dvTow.Table.DataSet;

			strEr = "";

			try
			{
				ServCennik objServ = new ServCennik();
				if (!OpenConn(objServ, c4XRRvF0nd, ref strEr))
				{
					modMain.Syserr(strEr, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				if ((objServ.OpenStanyTab(ref objDS, ref strEr, pFirKod) == false))
				{
					if (string.IsNullOrEmpty(strEr))
					{
						strEr = (string)modMain.DoTransLng(ugdRL6Vsp3, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23856), I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23900));
					}

					modMain.Syserr(strEr, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);

					return;
				}
				dvTow = (DataView)(objDS.Tables[0].DefaultView);
			}
			catch (Exception e)
			{
				modMain.Syserr(e.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}

		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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
				logger.Debug(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23958));
				objServ = new ServCennik();
				if ((OpenConn(objServ, c4XRRvF0nd, ref strEr) == false))
				{
					modMain.Syserr(strEr, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return null;
				}
				logger.Debug(string.Concat(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(24048), objServ.Url, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(14070)));
				if ((objServ.OpenStany(ref objDS, ref strEr, pTowKod, "") == false))
				{
					logger.Error(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(24394), strEr);
					modMain.Syserr(strEr, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return null;
				}
				logger.Debug(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(24182));
				objDS.Tables[0].TableName = I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(24276);
				dvCen = (DataView)(objDS.Tables[0].DefaultView);
				dvCen.Sort = I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(24290);
				logger.Debug(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(24306));
			}
			catch (Exception e)
			{
				logger.Debug(string.Concat(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(24478), e.ToString()));
				logger.Error(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(24530), e.ToString());
				modMain.Syserr(e.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				dvCen = null;
			}

			return dvCen;

		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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
				logger.Debug(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(24588));
				objServ = new ServCennik();
				if ((OpenConn(objServ, c4XRRvF0nd, ref strEr) == false))
				{
					modMain.Syserr(strEr, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return null;
				}

				logger.Debug(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(24680));

				if ((objServ.OpenStany(ref objDS, ref strEr, pTowKod, pFirKod) == false))
				{
					logger.Error(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(24868), strEr);
					modMain.Syserr(strEr, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return null;
				}

				logger.Debug(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(24810));
				dvCen = (DataView)(objDS.Tables[0].DefaultView);
			}
			catch (Exception e)
			{
				logger.Error(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(24954), e.ToString());
				modMain.Syserr(e.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				dvCen = null;
			}

			return dvCen;

		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DataView OpenStan(string pTowKod)
		{
			return OpenStan(pTowKod, "");
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DataView OpenStan(string pTowKod, string pFirKod)
		{
			string str;
			DataSet objDS;

			str = I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(25014);
			str = string.Concat(str, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(25188), EscapeSql(pTowKod), I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(25266));

			if ((pFirKod != ""))
			{
				str = string.Concat(str, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(25274), EscapeSql(pFirKod), I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(2278));
			}

			str = string.Concat(str, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(25306));

			objDS = new DataSet();

			YHQRt2oPtS.FillDataSet(str, objDS);

			if (objDS.Tables.Count == 0)
			{
				return null;
			}

			objDS.Tables[0].TableName = I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(24276);
			return (DataView)(objDS.Tables[0].DefaultView);
		}

		private static string EscapeSql(string pValue)
		{
			if (pValue == null)
			{
				return null;
			}
			return pValue.Replace("'", "''");
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void ImpStanyFtp(string pUrl, string pFile)
		{
			string tstrPlik;
			FenleTor.frmDownload objDownload;

			tstrPlik = "";
			objDownload = new FenleTor.frmDownload(ugdRL6Vsp3);

			if (objDownload.DownloadFile(pUrl, pFile, ref tstrPlik))
			{
				ImpStany(tstrPlik);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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

			formImpStan = new frmImpStany(JvJRwjBjwk, ugdRL6Vsp3);
			formImpStan.LoadFile(strNazPli);

			if (formImpStan.ShowDialog() == DialogResult.Cancel)
			{
				formImpStan.Dispose();
				modMain.Syserr((string)modMain.DoTransLng(ugdRL6Vsp3, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(25344), I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(25382)), modUtlis.DoTransLng(ugdRL6Vsp3, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(25344), I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(25432)), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			formImpStan.Dispose();

			modMain.Syserr((string)modMain.DoTransLng(ugdRL6Vsp3, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(25446), I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(25484)), modUtlis.DoTransLng(ugdRL6Vsp3, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(25446), I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(25432)), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}
}
