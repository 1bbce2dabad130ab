/*
 * Computes an item's cost in a base currency from the shared fields of this partial class, which
 * the methods here both read and overwrite. CalculateCost calls CzyscZmienne, builds two query
 * strings, loads each through LoadView and calls ApplyPrices before reading the towar fields. It
 * then takes the first usable offer slot, applies a markup or converts currency, adds the general
 * offer discount when allowed, caps the discount and scales the result by mnoznikCsp.
 * GetConvertedCost is the shorter path, used when no item code is given.
 */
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
		/// <summary>
		/// Joins six pieces: str, a fixed column list, userName, a quote-comma-quote separator,
		/// datetime and a closing quote. For example, str "X", user "u" and datetime "d" give
		/// "X,LogDate,usertime,Module,IPAddress,Macaddress" followed by "u','d'".
		/// </summary>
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

		/// <summary>
		/// The empty concatenations leave str unchanged, so the result equals the argument.
		/// </summary>
		private string ToConditionStr(string str)
		{
			string tmpStr;

			tmpStr = "";
			tmpStr = tmpStr + "" + str + "";
			tmpStr = tmpStr + "";
			return tmpStr;
		}

		/// <summary>
		/// Overwrites the shared cenaBazowa and walutaKosztu as a side effect and converts only
		/// when the currencies differ. For example, a cost of 10 in the base currency with
		/// mnoznikCsp 1.2 returns 12.
		/// </summary>
		private double GetConvertedCost(string group, string baseCur, string ppe, string cur)
		{
			double cost;

			cenaBazowa = towarKoszt;
			walutaKosztu = towarWaluta;
			if (walutaKosztu != baseCur)
			{
				cenaBazowa = PrzeliczWalute(cenaBazowa, walutaKosztu, baseCur, cur, group, ppe);
			}
			cost = cenaBazowa * mnoznikCsp;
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

			cur = cennikWaluta;
			cennikKurs = category;
			maxDiscount = 0;
			CzyscZmienne();

			// An empty item code skips the queries, offer slots and discount logic, and returns
			// the converted towarKoszt.
			if (item == "")
			{
				return GetConvertedCost(group, baseCur, ppe, cur);
			}

			itemCondition = "" + towarKod + "";
			rateCondition = "" + towarGrupa + "";
			gradeCondition = "" + listaKodow + "";
			itemCondition2 = "" + towarKod + "";
			baseCondition = "";
			condition = "";
			condition = condition + "" + towarKod + "'";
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
			query = ZapytaniePegWaluty(itemCondition, item, grade) + condition + "";
			query = query + "";
			query = query + ToLogInsertStr(itemCondition, item, grade) + condition + "";
			query = query + "";
			query = query + ToConditionStr(itemCondition) + condition + "";
			LoadView(query, false);

			query = ZapytaniePegWaluty("", item, grade) + baseCondition + "";
			query = query + "";
			query = query + ToLogInsertStr("", item, grade) + baseCondition + "";
			query = query + "";
			query = query + ToConditionStr("") + baseCondition + "";
			// The second load uses an empty condition and passes true, and ApplyPrices runs only
			// after both loads.
			LoadView(query, true);

			ApplyPrices(item, grade, group);
			cenaBazowa = towarCena;
			costCur = towarWaluta;

			if (ofertaOgolnaId != DBNull.Value || ofertaId != 0)
			{
				WarAkp(gradeCondition, itemCondition2, rateCondition);
				found = true;
				// The found flag stops the scan at the first slot that has a price, or a discount
				// or markup. For example, if slot 0 is all zeros and slot 1 has rabat 5, then
				// rabat becomes 5 and slots 2 to 5 are ignored.
				for (i = 0; i <= 5; i++)
				{
					if (!found)
					{
						continue;
					}
					if (ofertaCeny[i] != 0)
					{
						rabat = 0;
						maxDiscount = 0;
						narzut = ofertaNarzuty[i];
						cenaBazowa = ofertaCeny[i];
						costCur = ofertaWaluta;
						found = false;
					}
					else if (ofertaRabaty[i] != 0 || ofertaNarzuty[i] != 0)
					{
						rabat = ofertaRabaty[i];
						maxDiscount = ofertaRabatyMax[i];
						narzut = ofertaNarzuty[i];
						found = false;
					}
				}
			}

			// A nonzero markup rebuilds the price from the purchase price and clears any discount.
			// For example, 80 with narzut 25 gives 100.00.
			if (narzut != 0)
			{
				cenaBazowa = Math.Round(towarCenaZakupu * (1 + narzut / 100), 2);
				costCur = towarWalutaZakupu;
				rabat = 0;
			}

			if (costCur != baseCur)
			{
				cenaBazowa = PrzeliczWalute(cenaBazowa, costCur, baseCur, cur, group, ppe);
			}

			if (ofertaId == 0)
			{
				marza = cennikMarza;
			}

			if (ofertaOgolnaId != DBNull.Value)
			{
				checkA = "";
				checkB = "";
				if (ofertaOgran != DBNull.Value && ofertaOgran.ToString() != "")
				{
					checkA = ofertaOgran.ToString();
				}
				if (ofertaOgolnaOgran != DBNull.Value)
				{
					checkB = ofertaOgolnaOgran.ToString();
				}
				// The general discount is added only when ofertaOgran is empty and either
				// ofertaOgolnaOgran is empty or there is no discount, no markup and no specific
				// offer.
				if (checkA == "")
				{
					if (checkB == "" || (rabat == 0 && narzut == 0 && ofertaId == 0))
					{
						rabat += ofertaOgolnaRabat;
					}
				}
			}

			// A positive offer maximum takes precedence, and otherwise towarRabatMax caps the
			// discount.
			if (maxDiscount > 0)
			{
				if (rabat > maxDiscount)
				{
					rabat = maxDiscount;
				}
			}
			else if (towarRabatMax != DBNull.Value && rabat > dataAccess.ToDouble(towarRabatMax))
			{
				rabat = dataAccess.ToDouble(towarRabatMax);
			}

			// For example, cenaBazowa 100, rabat 10 and mnoznikCsp 1 give 90.
			result = cenaBazowa * (1 - rabat / 100);
			result *= mnoznikCsp;
			return result;
		}
	}
}
