using System;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Web;
using System.Web.Services;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.Security.Principal;
using SevenZip;
using FirebirdSql.Data.FirebirdClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using NLog;
using csUtility;

namespace sellarex
{
	public sealed partial class sellarex
	{
		private string ToLogInsertStr(string str, string userName, string datetime)
		{

			string tmpStr;
			string[] tmpStr1;

			tmpStr = "";

			tmpStr = tmpStr + "" + str + "";

			tmpStr1 = new string[6];
			tmpStr1[0] = tmpStr;
			tmpStr1[1] = ",LogDate,usertime,Module,IPAddress,Macaddress";
			tmpStr1[2] = userName;
			tmpStr1[3] = "','";
			tmpStr1[4] = datetime;
			tmpStr1[5] = "'";
			tmpStr = String.Join("", tmpStr1);
			return tmpStr;
		}

		private string ToConditionStr(string str)
		{
			string tmpStr;

			tmpStr = "";
			tmpStr = tmpStr + "" + str + "";
			tmpStr = tmpStr + "";
			return tmpStr;
		}

		private double GetConvertedCost(string group, string baseCur, string ppe, string cur)
		{
			double cost;

			DqNRhgPo1U = XXuRTnMWat;
			wxxRpvO4Px = VfYRQWPOa5;
			if (wxxRpvO4Px != baseCur)
			{
				DqNRhgPo1U = ApplyCurriencyConversion(DqNRhgPo1U, wxxRpvO4Px, baseCur, cur, group, ppe);
			}
			cost = DqNRhgPo1U * es4gciLSmx;
			return cost;
		}

		private double CalculateCost(string item, string grade, string group, string category, string baseCur, string ppe)
		{
			string cur;
			string costCur;
			double maxDiscount;
			string itemCondition;
			string rateCondition;
			string gradeCondition;
			string itemCondition2;
			string baseCondition;
			string condition;
			string query;
			bool found;
			int i;
			string checkA = null;
			string checkB = null;
			double result;
			string[] parts;
			string[] parts2;

			cur = GetCurrency(item);
			aBXROdq4Ya = category;
			maxDiscount = 0;
			ResetValues();

			if (item == "")
			{
				return GetConvertedCost(group, baseCur, ppe, cur);
			}

			itemCondition = "" + j8ORMBbKm2 + "";
			rateCondition = "" + okNRWH9aWj + "";
			gradeCondition = "" + DDNRek4Bot + "";
			itemCondition2 = "" + j8ORMBbKm2 + "";
			baseCondition = "";
			condition = "";
			condition = condition + "" + j8ORMBbKm2 + "'";
			condition = condition + "" + itemCondition2 + "";

			parts = new string[6];
			parts[0] = condition;
			parts[1] = "";
			parts[2] = itemCondition2;
			parts[3] = "";
			parts[4] = gradeCondition;
			parts[5] = "";
			condition = String.Concat(parts);
			condition = condition + "";
			condition = condition + "" + rateCondition + "";
			condition = condition + "" + gradeCondition + "";

			parts2 = new string[6];
			parts2[0] = condition;
			parts2[1] = "";
			parts2[2] = gradeCondition;
			parts2[3] = "";
			parts2[4] = rateCondition;
			parts2[5] = "";
			condition = String.Concat(parts2);

			query = "";
			query = BuildQuery(itemCondition, item, grade) + condition + "";
			query = query + "";
			query = query + ToLogInsertStr(itemCondition, item, grade) + condition + "";
			query = query + "";
			query = query + ToConditionStr(itemCondition) + condition + "";
			LoadRates(query, false);

			query = BuildQuery("", item, grade) + baseCondition + "";
			query = query + "";
			query = query + ToLogInsertStr("", item, grade) + baseCondition + "";
			query = query + "";
			query = query + ToConditionStr("") + baseCondition + "";
			LoadRates(query, true);

			LoadPaperDetails(item, grade, group);
			DqNRhgPo1U = cjeRI2GjM9;
			costCur = VfYRQWPOa5;

			if (PiuRG6j3UE != DBNull.Value || citRdj22TY != 0)
			{
				LoadDiscounts(gradeCondition, itemCondition2, rateCondition);
				found = true;
				for (i = 0; i <= 5; i++)
				{
					if (!found)
					{
						continue;
					}
					if (yqJg1SD9ca[i] != 0)
					{
						jPHRi8ZYrq = 0;
						maxDiscount = 0;
						cFsRsYKNgE = G2ug0I7HZs[i];
						DqNRhgPo1U = yqJg1SD9ca[i];
						costCur = ocjRjsyFep;
						found = false;
					}
					else if (qWERuMGJf1[i] != 0 || G2ug0I7HZs[i] != 0)
					{
						jPHRi8ZYrq = qWERuMGJf1[i];
						maxDiscount = jHURzJEP3X[i];
						cFsRsYKNgE = G2ug0I7HZs[i];
						found = false;
					}
				}
			}

			if (cFsRsYKNgE != 0)
			{
				DqNRhgPo1U = Math.Round(uXlR8ZTfiQ * (1 + cFsRsYKNgE / 100), 2);
				costCur = u7iRbn7vAe;
				jPHRi8ZYrq = 0;
			}

			if (costCur != baseCur)
			{
				DqNRhgPo1U = ApplyCurriencyConversion(DqNRhgPo1U, costCur, baseCur, cur, group, ppe);
			}

			if (citRdj22TY == 0)
			{
				UQqRDZ0UZA = m4sR4Prwkr;
			}

			if (PiuRG6j3UE != DBNull.Value)
			{
				checkA = "";
				checkB = "";
				if (mCwRNXOeCN != DBNull.Value && mCwRNXOeCN.ToString() != "")
				{
					checkA = mCwRNXOeCN.ToString();
				}
				if (niOR9IZSgp != DBNull.Value)
				{
					checkB = niOR9IZSgp.ToString();
				}
				if (checkA == "")
				{
					if (checkB == "" || (jPHRi8ZYrq == 0 && cFsRsYKNgE == 0 && citRdj22TY == 0))
					{
						jPHRi8ZYrq += mnYRJ8p78r;
					}
				}
			}

			if (maxDiscount > 0)
			{
				if (jPHRi8ZYrq > maxDiscount)
				{
					jPHRi8ZYrq = maxDiscount;
				}
			}
			else if (E9bRrWZmt2 != DBNull.Value && jPHRi8ZYrq > YHQRt2oPtS.ToDouble(E9bRrWZmt2))
			{
				jPHRi8ZYrq = YHQRt2oPtS.ToDouble(E9bRrWZmt2);
			}

			result = DqNRhgPo1U * (1 - jPHRi8ZYrq / 100);
			result *= es4gciLSmx;
			return result;
		}
	}
}
