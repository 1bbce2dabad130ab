/*
 * Copies rows from a DataSet's "Map", "Parts" and "Root" tables into same-named database tables,
 * and deletes a stock entry from STOK_OZEL together with its offers in GCHSOFF and FKHSOFF. Every
 * statement is built as SQL text and run through dataAccess. DelWarOdb first reads the stock row,
 * then gathers the matching offers and passes them to DeleteOffers, and only after that removes
 * the GCHSOFF and STOK_OZEL rows.
 */
using csUtility;
using System;
using System.Data;
using System.Windows.Forms;
namespace sellarex
{
	public sealed partial class sellarex
	{
		/// <summary>
		/// Runs one INSERT per row of the view, in view order. Existing MAP rows are left in place,
		/// so running this twice inserts every row again.
		/// </summary>
		private void InsertMapRows(DataSet dSet)
		{
			string sql = "";
			DataView vDV = dSet.Tables["Map"].DefaultView;
			for (int I = 0; I < vDV.Count; I++)
			{
				sql = "INSERT INTO MAP VALUES";
				sql = sql + "(" + this.dataAccess.FormatNumber(vDV[I]["VARMEKOD"]) + ",";
				sql = sql + this.dataAccess.FormatNumber(vDV[I]["VARMEADI"]) + ",";
				sql = sql + this.dataAccess.FormatText(vDV[I]["CINS"]) + ",";
				sql = sql + this.dataAccess.FormatText(vDV[I]["BARKOD01"]) + ",";
				sql = sql + this.dataAccess.FormatText(vDV[I]["STOK_KODU"]) + ",";
				sql = sql + this.dataAccess.FormatNumber(vDV[I]["FIAT1"]) + ",";
				sql = sql + this.dataAccess.FormatText(vDV[I]["KOD_4"]) + ")";
				this.dataAccess.ExecuteSql(sql);
			}
		}

		/// <summary>
		/// Works the same way as InsertMapRows, but for the PARTS table. Values go in positionally,
		/// so they must follow the table's column order.
		/// </summary>
		private void InsertPartRows(DataSet dSet)
		{
			string sql = "";
			DataView vDV = dSet.Tables["Parts"].DefaultView;
			for (int I = 0; I < vDV.Count; I++)
			{
				sql = "INSERT INTO PARTS VALUES";
				sql = sql + "(" + this.dataAccess.FormatNumber(vDV[I]["VARMEKOD"]) + ",";
				sql = sql + this.dataAccess.FormatNumber(vDV[I]["VARMEADI"]) + ",";
				sql = sql + this.dataAccess.FormatText(vDV[I]["CINS"]) + ",";
				sql = sql + this.dataAccess.FormatNumber(vDV[I]["FIAT1"]) + ",";
				sql = sql + this.dataAccess.FormatText(vDV[I]["KOD_4"]) + ",";
				sql = sql + this.dataAccess.FormatNumber(vDV[I]["ISKFIAT1"]) + ")";
				this.dataAccess.ExecuteSql(sql);
			}
		}

		private void ReplaceRootRows(DataSet dSet)
		{
			DataView vDV = dSet.Tables["Root"].DefaultView;
			string strParaList = "";
			// An empty Root table returns before the DELETE, so the existing ROOT contents are
			// kept rather than cleared.
			if (vDV.Count == 0)
				return;
			strParaList = "DELETE FROM ROOT";
			this.dataAccess.ExecuteSql(strParaList);
			for (int I = 0; I < vDV.Count; I++)
			{
				strParaList = "INSERT INTO ROOT VALUES";
				strParaList = strParaList + "(" + this.dataAccess.FormatText(vDV[I]["VARMEKOD"]) + ",";
				strParaList = strParaList + this.dataAccess.FormatText(vDV[I]["VARMEADI"]) + ",";
				strParaList = strParaList + this.dataAccess.FormatText(vDV[I]["CINS"]) + ",";
				strParaList = strParaList + this.dataAccess.FormatNumber(vDV[I]["BARKOD01"]) + ",";
				strParaList = strParaList + this.dataAccess.FormatDate(vDV[I]["STOK_KODU"]) + ",";
				strParaList = strParaList + this.dataAccess.FormatNumber(vDV[I]["FIAT1"]) + ")";
				this.dataAccess.ExecuteSql(strParaList);
			}
		}

		public void DelWarOdb(string pKhKod)
		{
			this.DelWarOdb(pKhKod, false);
		}

		/// <summary>
		/// pDelOfeOg only adds ORDER BY 1 to the offer query. It has no effect on which rows are
		/// deleted.
		/// </summary>
		public void DelWarOdb(string pKhKod, bool pDelOfeOg)
		{
			string xSqlStr = "SELECT IT,VARMEKOD,VARMEADI,CINS,BARKOD01,STOK_KODU,KOD_4,KOD_5,AD_4,AD_5,GC,FIAT1,ISKFIAT1,FIYATNO1 FROM STOK_OZEL WHERE VARMEKOD='" + EscapeSql(pKhKod) + "'";
			DataSet pWarehouse = new DataSet();
			this.dataAccess.FillDataSet(xSqlStr, pWarehouse);
			DataView pView = pWarehouse.Tables[0].DefaultView;
			string xV1;
			string xV2;
			string xOffSql = "SELECT VARMEKOD,OZEL4 FROM GCHSOFF";
			if (pView.Count != 0)
			{
				// Only the first matching stock row supplies the code and name used for every
				// offer lookup and deletion below.
				xV1 = pView[0]["VARMEKOD"].ToString();
				xV2 = pView[0]["VARMEADI"].ToString();
				string[] xV4 = new string[6];
				xV4[0] = xOffSql;
				xV4[1] = " WHERE VARMEKOD='";
				xV4[2] = EscapeSql(xV1);
				xV4[3] = "' AND VARMEADI='";
				xV4[4] = EscapeSql(xV2);
				xV4[5] = "'";
				xOffSql = string.Concat(xV4);
				string[] xV5 = new string[6];
				xV5[0] = xOffSql;
				xV5[1] = " UNION SELECT VARMEKOD,OZEL4 FROM FKHSOFF WHERE VARMEKOD='";
				xV5[2] = EscapeSql(xV1);
				xV5[3] = "' AND VARMEADI='";
				xV5[4] = EscapeSql(xV2);
				xV5[5] = "'";
				xOffSql = string.Concat(xV5);
				if (pDelOfeOg)
					xOffSql = xOffSql + " ORDER BY 1";
			}
			else
			{
				// With no stock row found, the offer query stays unfiltered. DeleteOffers is still
				// skipped, because the check below also requires pView.Count != 0.
				xV1 = "";
				xV2 = "";
				if (pDelOfeOg)
					xOffSql = xOffSql + " ORDER BY 1";
			}
			DataSet pRecord = new DataSet();
			this.dataAccess.FillDataSet(xOffSql, pRecord);
			if (pView.Count != 0 && pRecord.Tables.Count != 0)
			{
				DataView pOffView = pRecord.Tables[0].DefaultView;
				this.DeleteOffers(pOffView);
			}
			// This delete runs even when no stock row was found. In that case it matches on empty
			// code and name.
			string[] xVl = new string[5];
			xVl[0] = "DELETE FROM GCHSOFF WHERE VARMEKOD='";
			xVl[1] = EscapeSql(xV1);
			xVl[2] = "' AND VARMEADI='";
			xVl[3] = EscapeSql(xV2);
			xVl[4] = "'";
			this.dataAccess.ExecuteSql(string.Concat(xVl));
			this.dataAccess.ExecuteSql("DELETE FROM STOK_OZEL WHERE VARMEKOD='" + EscapeSql(xV1) + "'");
		}

		private void DeleteOffers(DataView oferty)
		{
			// The id list starts with "0", so the IN list is never empty. For example, offers 5
			// and 7 produce "0,5,7".
			string xIds = "0";
			for (int I = 0; I < oferty.Count; I++)
			{
				xIds = xIds + "," + oferty[I]["VARMEKOD"].ToString();
			}
			// OZEL4 links that point at the offers being removed are cleared first. The rows
			// holding those links are kept.
			this.dataAccess.ExecuteSql("UPDATE GCHSOFF SET OZEL4=NULL WHERE OZEL4 IN (" + xIds + ")");
			this.dataAccess.ExecuteSql("DELETE FROM GCHSOFF WHERE VARMEKOD IN (" + xIds + ")");
			this.dataAccess.ExecuteSql("DELETE FROM FKHSOFF WHERE VARMEKOD IN (" + xIds + ")");
		}

		public void UserLogin(Control parent)
		{
			// Passes the text from languageForm.GetText as the second argument to the two-argument
			// overload.
			this.UserLogin(parent, sellarex.languageForm.GetText("Vaild User", "세금계산서(KPICK)"));
		}
	}
}
