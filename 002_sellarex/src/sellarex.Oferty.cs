/*
 * Looks up offer data for an item and stores what it finds in shared instance fields that other
 * code reads. LoadView fills one of two DataViews, chosen by its flag: dvOfe or dvOfeOg.
 * ApplyPrices then works through three type strings in a fixed order, for the main code, the other
 * code and an empty code. For each one it filters and updates dvOfe through UpdateFilteredRows and
 * scans dvOfeOg through FindOriginalRow. LoadView must run before ApplyPrices, since a null view
 * is skipped.
 */
using csUtility;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using NLog;

namespace sellarex
{
    public sealed partial class sellarex
    {
		#region Other methods

		/// <summary>
		/// Builds a query from towarGrupa, listaKodow and itemId, placed between resource-table
		/// fragments, and returns 6 minus the first column of the first row. For example, a stored
		/// 2 gives 4. It returns 0 when no table comes back, when there are no rows or when the
		/// value is DBNull, so a stored 6 also gives 0.
		/// </summary>
		int LoadItemValue(int itemId)
		{
			string firstPart = string.Concat(Resources.StringTable.GetString(28150), towarGrupa, Resources.StringTable.GetString(2278));
			string secondPart = string.Concat(Resources.StringTable.GetString(28176), listaKodow, Resources.StringTable.GetString(13610));

			string query = Resources.StringTable.GetString(29032);
			query = string.Concat(query, Resources.StringTable.GetString(29240), itemId.ToString(), Resources.StringTable.GetString(29290));
			query = string.Concat(query, Resources.StringTable.GetString(28762), firstPart, Resources.StringTable.GetString(28768));
			query = string.Concat(query, Resources.StringTable.GetString(28856), secondPart, Resources.StringTable.GetString(28868));

			// The final query is the assembled query followed by the second and then the first
			// fragment again.
			string[] parts = new string[6];
			parts[0] = query;
			parts[1] = Resources.StringTable.GetString(28856);
			parts[2] = secondPart;
			parts[3] = Resources.StringTable.GetString(28622);
			parts[4] = firstPart;
			parts[5] = Resources.StringTable.GetString(29308);
			query = string.Concat(parts);

			DataSet dsPrice = new DataSet();
			dataAccess.FillDataSet(query, dsPrice);
			if (dsPrice.Tables.Count == 0)
			{
				return 0;
			}
			if (dsPrice.Tables[0].Rows.Count == 0)
			{
				return 0;
			}
			DataView dv = dsPrice.Tables[0].DefaultView;
			if (dv[0][0] == System.DBNull.Value)
			{
				return 0;
			}
			return 6 - Convert.ToInt32(dv[0][0]);
		}

		void ApplyPrices(string code, string otherCode, string group)
		{
			// Returns early only when both views exist and are empty; if a view is null, each
			// helper checks that itself.
			if (dvOfe != null && dvOfe.Count == 0 && dvOfeOg != null && dvOfeOg.Count == 0)
			{
				return;
			}

			// Order matters here. FindOriginalRow does nothing once ofertaOgolnaId is set, so its
			// first match wins. UpdateFilteredRows filters on the current ofertaPozycja, so a row
			// found earlier changes what later calls can match.
			UpdateFilteredRows(code, group, Resources.StringTable.GetString(29356));
			FindOriginalRow(code, group, Resources.StringTable.GetString(29356));
			if (code != otherCode)
			{
				UpdateFilteredRows(otherCode, group, Resources.StringTable.GetString(29356));
				FindOriginalRow(otherCode, group, Resources.StringTable.GetString(29356));
			}

			UpdateFilteredRows(code, group, Resources.StringTable.GetString(29362));
			FindOriginalRow(code, group, Resources.StringTable.GetString(29362));
			if (code != otherCode)
			{
				UpdateFilteredRows(otherCode, group, Resources.StringTable.GetString(29362));
				FindOriginalRow(otherCode, group, Resources.StringTable.GetString(29362));
			}

			// The third type is looked up with an empty code and is not repeated for otherCode.
			UpdateFilteredRows("", group, Resources.StringTable.GetString(29368));
			FindOriginalRow("", group, Resources.StringTable.GetString(29368));

			// When nothing was found, the lookup repeats once with the resource group 16984. The
			// group comparison stops any further recursion.
			if (ofertaOgolnaId == System.DBNull.Value && ofertaId == 0 && Resources.StringTable.GetString(16984) != group)
			{
				ApplyPrices(code, otherCode, Resources.StringTable.GetString(16984));
			}
		}

		/// <summary>
		/// If the query returns no table, the existing view for that flag is left as it was.
		/// </summary>
		void LoadView(string query, bool original)
		{
			DataSet ds = new DataSet();
			dataAccess.FillDataSet(query, ds);
			if (ds.Tables.Count == 0)
			{
				return;
			}
			if (original)
			{
				dvOfeOg = ds.Tables[0].DefaultView;
				dvOfeOg.Sort = Resources.StringTable.GetString(29374);
			}
			else
			{
				dvOfe = ds.Tables[0].DefaultView;
				dvOfe.Sort = Resources.StringTable.GetString(29404);
			}
		}

		void UpdateFilteredRows(string code, string group, string type)
		{
			if (dvOfe == null)
			{
				return;
			}

			DataView view = dvOfe;
			// The filter joins type, code, group and the current ofertaPozycja between fixed
			// fragments.
			string[] filter = new string[8];
			filter[0] = Resources.StringTable.GetString(29454);
			filter[1] = type;
			filter[2] = Resources.StringTable.GetString(29472);
			filter[3] = code;
			filter[4] = Resources.StringTable.GetString(29502);
			filter[5] = group;
			filter[6] = Resources.StringTable.GetString(29532);
			filter[7] = ofertaPozycja.ToString();
			view.RowFilter = string.Concat(filter);

			// The sort is cleared while rows are rewritten, so that index i keeps pointing at the
			// same row during the loop.
			string sort = dvOfe.Sort;
			dvOfe.Sort = "";

			// This runs only when more than one row matches. Each row's column is raised by
			// LoadItemValue of its id, and DBNull or 0 counts as 0. For example, 3 plus 4 gives 7.
			if (dvOfe.Count > 1)
			{
				for (int i = 0; i < dvOfe.Count; i++)
				{
					object current = dvOfe[i][Resources.StringTable.GetString(29560)];
					if (current == System.DBNull.Value || current.Equals(0))
					{
						dvOfe[i][Resources.StringTable.GetString(29560)] = LoadItemValue(NvlZero(dvOfe[i][Resources.StringTable.GetString(29570)]));
					}
					else
					{
						dvOfe[i][Resources.StringTable.GetString(29560)] = Convert.ToInt32(current) + LoadItemValue(NvlZero(dvOfe[i][Resources.StringTable.GetString(29570)]));
					}
				}
			}

			// With the sort restored, dvOfe[0] is the top row in the original order. That row
			// supplies the offer fields, which stay untouched when nothing matches.
			dvOfe.Sort = sort;

			if (dvOfe.Count > 0 && dvOfe[0][Resources.StringTable.GetString(29570)] != System.DBNull.Value)
			{
				ofertaId = NvlZero(dvOfe[0][Resources.StringTable.GetString(29570)]);
				ofertaPozycja = Nvl999(dvOfe[0][Resources.StringTable.GetString(29584)]);
				ofertaWaluta = NvlStr(dvOfe[0][Resources.StringTable.GetString(29594)]);
				ofertaCena = NvlStrDomyslny(dvOfe[0][Resources.StringTable.GetString(29604)]);
				ofertaOgran = dvOfe[0][Resources.StringTable.GetString(29614)];
			}

			// The filter is cleared so the next call starts from all rows.
			dvOfe.RowFilter = "";
		}

		/// <summary>
		/// Scans the rows in sort order, comparing three columns as strings. The first match sets
		/// the general-offer fields and stops the scan.
		/// </summary>
		void FindOriginalRow(string code, string group, string type)
		{
			if (ofertaOgolnaId != System.DBNull.Value)
			{
				return;
			}
			if (dvOfeOg == null)
			{
				return;
			}

			for (int i = 0; i < dvOfeOg.Count; i++)
			{
				if (dvOfeOg[i][Resources.StringTable.GetString(29628)].ToString() != type)
				{
					continue;
				}
				if (dvOfeOg[i][Resources.StringTable.GetString(29638)].ToString() != code)
				{
					continue;
				}
				if (dvOfeOg[i][Resources.StringTable.GetString(29648)].ToString() != group)
				{
					continue;
				}

				ofertaOgolnaId = dvOfeOg[i][Resources.StringTable.GetString(29570)];
				ofertaOgolnaOgran = dvOfeOg[i][Resources.StringTable.GetString(29614)];

				// A DBNull discount, or one that fails to convert, is stored as 0.
				if (dvOfeOg[i][Resources.StringTable.GetString(29658)] == System.DBNull.Value)
				{
					ofertaOgolnaRabat = 0d;
					return;
				}
				try
				{
					ofertaOgolnaRabat = Convert.ToDouble(dvOfeOg[i][Resources.StringTable.GetString(29658)]);
				}
				catch
				{
					ofertaOgolnaRabat = 0d;
				}
				return;
			}
		}

		#endregion
	}
}
