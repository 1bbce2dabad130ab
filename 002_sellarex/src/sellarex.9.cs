using csUtility;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using NLog;

namespace sellarex
{
    public sealed partial class sellarex
    {
		#region Other methods

		[MethodImpl(MethodImplOptions.NoInlining)]
		int LoadItemValue(int itemId)
		{
			string firstPart = (string)kyKBKaBmuRb73UO5H8Q(Resources.StringTable.GetString(28150), towarGrupa, Resources.StringTable.GetString(2278));
			string secondPart = (string)kyKBKaBmuRb73UO5H8Q(Resources.StringTable.GetString(28176), listaKodow, Resources.StringTable.GetString(13610));

			string query = Resources.StringTable.GetString(29032);
			query = (string)jyHiYCBfxQSChaAUtpb(query, Resources.StringTable.GetString(29240), itemId.ToString(), Resources.StringTable.GetString(29290));
			query = (string)jyHiYCBfxQSChaAUtpb(query, Resources.StringTable.GetString(28762), firstPart, Resources.StringTable.GetString(28768));
			query = (string)jyHiYCBfxQSChaAUtpb(query, Resources.StringTable.GetString(28856), secondPart, Resources.StringTable.GetString(28868));

			string[] parts = new string[6];
			parts[0] = query;
			parts[1] = Resources.StringTable.GetString(28856);
			parts[2] = secondPart;
			parts[3] = Resources.StringTable.GetString(28622);
			parts[4] = firstPart;
			parts[5] = Resources.StringTable.GetString(29308);
			query = (string)I5qKQXoCJNHSijC6Bgl(parts);

			DataSet dsPrice = new DataSet();
			cnms5xBKmI2Df6yY5no(dataAccess, query, dsPrice);
			if (xRgZDOB4FlhFVZpMR1N(mhPpiaBEBmy7Ovd4sa9(dsPrice)) == 0)
			{
				return 0;
			}
			if (xRgZDOB4FlhFVZpMR1N(Jic482Bp8iF9DWeANjv(aEbNDYBxqZLcso7v9i1(mhPpiaBEBmy7Ovd4sa9(dsPrice), 0))) == 0)
			{
				return 0;
			}
			DataView dv = (DataView)jPtxplBcrUygWC0Gb4F(aEbNDYBxqZLcso7v9i1(mhPpiaBEBmy7Ovd4sa9(dsPrice), 0));
			if (tiIN2UowC6Ts72A5r4U(SyidIIBTbSipIVJXEtP(dv, 0), 0) == (object)System.DBNull.Value)
			{
				return 0;
			}
			return 6 - M8nLkeo2OCAG2nyL7Hx(tiIN2UowC6Ts72A5r4U(SyidIIBTbSipIVJXEtP(dv, 0), 0));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		void ApplyPrices(string code, string otherCode, string group)
		{
			if (dvOfe != null && tmgLN0Bl1MVjhoTD2RZ(dvOfe) == 0 && dvOfeOg != null && tmgLN0Bl1MVjhoTD2RZ(dvOfeOg) == 0)
			{
				return;
			}

			UpdateFilteredRows(code, group, Resources.StringTable.GetString(29356));
			FindOriginalRow(code, group, Resources.StringTable.GetString(29356));
			if (dabsusBM6GRJA3cJmoy(code, otherCode))
			{
				UpdateFilteredRows(otherCode, group, Resources.StringTable.GetString(29356));
				FindOriginalRow(otherCode, group, Resources.StringTable.GetString(29356));
			}

			UpdateFilteredRows(code, group, Resources.StringTable.GetString(29362));
			FindOriginalRow(code, group, Resources.StringTable.GetString(29362));
			if (dabsusBM6GRJA3cJmoy(code, otherCode))
			{
				UpdateFilteredRows(otherCode, group, Resources.StringTable.GetString(29362));
				FindOriginalRow(otherCode, group, Resources.StringTable.GetString(29362));
			}

			UpdateFilteredRows("", group, Resources.StringTable.GetString(29368));
			FindOriginalRow("", group, Resources.StringTable.GetString(29368));

			if (ofertaOgolnaId == (object)System.DBNull.Value && ofertaId == 0 && dabsusBM6GRJA3cJmoy(Resources.StringTable.GetString(16984), group))
			{
				ApplyPrices(code, otherCode, Resources.StringTable.GetString(16984));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		void LoadView(string query, bool original)
		{
			DataSet ds = new DataSet();
			cnms5xBKmI2Df6yY5no(dataAccess, query, ds);
			if (xRgZDOB4FlhFVZpMR1N(mhPpiaBEBmy7Ovd4sa9(ds)) == 0)
			{
				return;
			}
			if (original)
			{
				dvOfeOg = (DataView)jPtxplBcrUygWC0Gb4F(aEbNDYBxqZLcso7v9i1(mhPpiaBEBmy7Ovd4sa9(ds), 0));
				Q0ASjCBRkauuqtX3sif(dvOfeOg, Resources.StringTable.GetString(29374));
			}
			else
			{
				dvOfe = (DataView)jPtxplBcrUygWC0Gb4F(aEbNDYBxqZLcso7v9i1(mhPpiaBEBmy7Ovd4sa9(ds), 0));
				Q0ASjCBRkauuqtX3sif(dvOfe, Resources.StringTable.GetString(29404));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		void UpdateFilteredRows(string code, string group, string type)
		{
			if (dvOfe == null)
			{
				return;
			}

			DataView view = dvOfe;
			string[] filter = new string[8];
			filter[0] = Resources.StringTable.GetString(29454);
			filter[1] = type;
			filter[2] = Resources.StringTable.GetString(29472);
			filter[3] = code;
			filter[4] = Resources.StringTable.GetString(29502);
			filter[5] = group;
			filter[6] = Resources.StringTable.GetString(29532);
			filter[7] = ofertaPozycja.ToString();
			JyFUPJoHW5WFifMH2E0(view, I5qKQXoCJNHSijC6Bgl(filter));

			string sort = (string)aIJlY9oqLKeCFTjZvIF(dvOfe);
			Q0ASjCBRkauuqtX3sif(dvOfe, "");

			if (tmgLN0Bl1MVjhoTD2RZ(dvOfe) > 1)
			{
				for (int i = 0; i < tmgLN0Bl1MVjhoTD2RZ(dvOfe); i++)
				{
					object current = clh0CiBOd3q41hXxVPn(SyidIIBTbSipIVJXEtP(dvOfe, i), Resources.StringTable.GetString(29560));
					if (current == (object)System.DBNull.Value || current.Equals((object)0))
					{
						mnj5nXBQ9F19aSxCe5U(SyidIIBTbSipIVJXEtP(dvOfe, i), Resources.StringTable.GetString(29560), (object)LoadItemValue(NvlZero(clh0CiBOd3q41hXxVPn(SyidIIBTbSipIVJXEtP(dvOfe, i), Resources.StringTable.GetString(29570)))));
					}
					else
					{
						mnj5nXBQ9F19aSxCe5U(SyidIIBTbSipIVJXEtP(dvOfe, i), Resources.StringTable.GetString(29560), (object)(M8nLkeo2OCAG2nyL7Hx(current) + LoadItemValue(NvlZero(clh0CiBOd3q41hXxVPn(SyidIIBTbSipIVJXEtP(dvOfe, i), Resources.StringTable.GetString(29570))))));
					}
				}
			}

			Q0ASjCBRkauuqtX3sif(dvOfe, sort);

			if (tmgLN0Bl1MVjhoTD2RZ(dvOfe) > 0 && clh0CiBOd3q41hXxVPn(SyidIIBTbSipIVJXEtP(dvOfe, 0), Resources.StringTable.GetString(29570)) != (object)System.DBNull.Value)
			{
				ofertaId = NvlZero(clh0CiBOd3q41hXxVPn(SyidIIBTbSipIVJXEtP(dvOfe, 0), Resources.StringTable.GetString(29570)));
				ofertaPozycja = Nvl999(clh0CiBOd3q41hXxVPn(SyidIIBTbSipIVJXEtP(dvOfe, 0), Resources.StringTable.GetString(29584)));
				ofertaWaluta = NvlStr(clh0CiBOd3q41hXxVPn(SyidIIBTbSipIVJXEtP(dvOfe, 0), Resources.StringTable.GetString(29594)));
				ofertaCena = NvlStrDomyslny(clh0CiBOd3q41hXxVPn(SyidIIBTbSipIVJXEtP(dvOfe, 0), Resources.StringTable.GetString(29604)));
				ofertaOgran = clh0CiBOd3q41hXxVPn(SyidIIBTbSipIVJXEtP(dvOfe, 0), Resources.StringTable.GetString(29614));
			}

			JyFUPJoHW5WFifMH2E0(dvOfe, "");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		void FindOriginalRow(string code, string group, string type)
		{
			if (ofertaOgolnaId != (object)System.DBNull.Value)
			{
				return;
			}
			if (dvOfeOg == null)
			{
				return;
			}

			for (int i = 0; i < tmgLN0Bl1MVjhoTD2RZ(dvOfeOg); i++)
			{
				if (!mVCQK9Ben8cWqF0UHTV(clh0CiBOd3q41hXxVPn(SyidIIBTbSipIVJXEtP(dvOfeOg, i), Resources.StringTable.GetString(29628)).ToString(), type))
				{
					continue;
				}
				if (!mVCQK9Ben8cWqF0UHTV(clh0CiBOd3q41hXxVPn(SyidIIBTbSipIVJXEtP(dvOfeOg, i), Resources.StringTable.GetString(29638)).ToString(), code))
				{
					continue;
				}
				if (!mVCQK9Ben8cWqF0UHTV(clh0CiBOd3q41hXxVPn(SyidIIBTbSipIVJXEtP(dvOfeOg, i), Resources.StringTable.GetString(29648)).ToString(), group))
				{
					continue;
				}

				ofertaOgolnaId = clh0CiBOd3q41hXxVPn(SyidIIBTbSipIVJXEtP(dvOfeOg, i), Resources.StringTable.GetString(29570));
				ofertaOgolnaOgran = clh0CiBOd3q41hXxVPn(SyidIIBTbSipIVJXEtP(dvOfeOg, i), Resources.StringTable.GetString(29614));

				if (clh0CiBOd3q41hXxVPn(SyidIIBTbSipIVJXEtP(dvOfeOg, i), Resources.StringTable.GetString(29658)) == (object)System.DBNull.Value)
				{
					ofertaOgolnaRabat = 0d;
					return;
				}
				try
				{
					ofertaOgolnaRabat = xrLchmNzG0MbT6ZmnYT(clh0CiBOd3q41hXxVPn(SyidIIBTbSipIVJXEtP(dvOfeOg, i), Resources.StringTable.GetString(29658)));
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
