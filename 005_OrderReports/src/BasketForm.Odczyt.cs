/*
 * Loads baskets, their items and their realization records from the database into grids, and
 * converts prices from the base currency to the display currency when the two differ. RefreshAll
 * reloads the baskets and reselects a row. SelectRow then loads that basket's items and
 * realization and sets the item buttons. GetKoszWart totals an order's item values in a requested
 * currency. The shared fields Currency, BaseCurrency, PriceKind, CurrentBasketRow and ItemsView
 * carry state between these methods, and OpenFrmKosz sets the currency and price kind the loaders
 * later read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.CSharp;
namespace OrderReports {
	public sealed partial class BasketForm: System.Windows.Forms.Form {
		private void LoadBasketData() {
			int i = default;
			BasketsView = LoadBaskets(Database, this, IsChecked(UnsentCheckBox), IsChecked(SentCheckBox), PriceKind);
			if (BasketsView!=null) {
				SetViewSort(BasketsView, Resources.StringTable.GetString(2846));
				// Conversion runs only when base and display currency differ. Each row gets the
				// display currency, and each of the two price fields is converted only if it is
				// not DBNull, so empty values stay empty.
				if (IsDifferent(BaseCurrency, Currency)) {
					for (i = 0; i<GetCount(BasketsView); i++) {
						SetField(GetRow(BasketsView, i), Resources.StringTable.GetString(2872), Currency);
						if (GetField(GetRow(BasketsView, i), Resources.StringTable.GetString(2890))!=System.DBNull.Value) {
							SetField(GetRow(BasketsView, i), Resources.StringTable.GetString(2890), ConvertPrice(priceCalculator, ToDouble(GetField(GetRow(BasketsView, i), Resources.StringTable.GetString(2890))), BaseCurrency, Currency, CustomerCode));
						}
						if (GetField(GetRow(BasketsView, i), Resources.StringTable.GetString(2908))!=System.DBNull.Value) {
							SetField(GetRow(BasketsView, i), Resources.StringTable.GetString(2908), ConvertPrice(priceCalculator, ToDouble(GetField(GetRow(BasketsView, i), Resources.StringTable.GetString(2908))), BaseCurrency, Currency, CustomerCode));
						}
					}
				}
			}
			SetGridSource(BasketGrid, BasketsView);
			// The style width is one hundredth of the grid width, e.g. a grid width of 800 gives
			// 8.
			SetStyleWidth(BasketsTableStyle, GetGridWidth(BasketGrid)/100);
		}
		/// <summary>
		/// Replaces the shared ItemsView, which SelectRow binds to the grid and GetKoszWart sums.
		/// </summary>
		private static void LoadItems(object parent, long zamId) {
			int i = default;
			ItemsView = LoadBasketItems(Database, parent, zamId, PriceKind);
			if (ItemsView==null) {
				return;
			}
			SetViewSort(ItemsView, Resources.StringTable.GetString(2924));
			if (!IsDifferent(BaseCurrency, Currency)) {
				return;
			}
			// Two unit prices are converted first, and the two totals are then recomputed from the
			// converted values. Each total is a unit price times the sum of two quantity fields,
			// e.g. 2.5 × (3 + 1) = 10. Two further price fields are converted afterwards.
			for (i = 0; i<GetCount(ItemsView); i++) {
				SetField(GetRow(ItemsView, i), Resources.StringTable.GetString(2940), ConvertPrice(priceCalculator, ToDouble(GetField(GetRow(ItemsView, i), Resources.StringTable.GetString(2940))), BaseCurrency, Currency, CustomerCode));
				SetField(GetRow(ItemsView, i), Resources.StringTable.GetString(2958), ConvertPrice(priceCalculator, ToDouble(GetField(GetRow(ItemsView, i), Resources.StringTable.GetString(2958))), BaseCurrency, Currency, CustomerCode));
				SetField(GetRow(ItemsView, i), Resources.StringTable.GetString(2908), ToDouble(GetField(GetRow(ItemsView, i), Resources.StringTable.GetString(2958)))*(ToLong(GetField(GetRow(ItemsView, i), Resources.StringTable.GetString(2974))) + ToLong(GetField(GetRow(ItemsView, i), Resources.StringTable.GetString(2988)))));
				SetField(GetRow(ItemsView, i), Resources.StringTable.GetString(2890), ToDouble(GetField(GetRow(ItemsView, i), Resources.StringTable.GetString(2940)))*(ToLong(GetField(GetRow(ItemsView, i), Resources.StringTable.GetString(2974))) + ToLong(GetField(GetRow(ItemsView, i), Resources.StringTable.GetString(2988)))));
				SetField(GetRow(ItemsView, i), Resources.StringTable.GetString(2998), ConvertPrice(priceCalculator, ToDouble(GetField(GetRow(ItemsView, i), Resources.StringTable.GetString(2998))), BaseCurrency, Currency, CustomerCode));
				SetField(GetRow(ItemsView, i), Resources.StringTable.GetString(3020), ConvertPrice(priceCalculator, ToDouble(GetField(GetRow(ItemsView, i), Resources.StringTable.GetString(3020))), BaseCurrency, Currency, CustomerCode));
			}
		}
		internal void LoadRealization(long zamId) {
			RealizationView = LoadBasketRealization(Database, this, zamId);
			SetGridSource(RealizationGrid, RealizationView);
			SetStyleWidth(RealizationTableStyle, GetGridWidth(RealizationGrid)/100);
			if (RealizationView!=null) {
				SetViewSort(RealizationView, Resources.StringTable.GetString(3040));
			}
		}
		private void SelectRow(int row) {
			// A row of -1 falls back to the first row.
			if (row==-1) {row = 0;}
			MarkGridRow(BasketGrid, BasketsFirstColumn, row);
			SelectGridRow(BasketGrid, row);
			// Items and realization are reloaded only when the selected basket changes. The basket
			// id is read from column 1.
			if (CurrentBasketRow!=row) {
				CurrentBasketRow = row;
				LoadItems(this, ToLong(GetCell(BasketGrid, row, 1)));
				SetGridSource(ItemsGrid, ItemsView);
				SetStyleWidth(ItemsTableStyle, GetGridWidth(ItemsGrid)/100);
				if (GetCount(ItemsView)>0) {SelectItemRow(0);}
				LoadRealization(ToLong(GetCell(BasketGrid, row, 1)));
			}
			// Item edit and delete stay enabled only while column 4 of the basket row is DBNull.
			if (GetCell(BasketGrid, row, 4)==System.DBNull.Value) {SetButtonEnabled(DeleteItemButton, true); SetButtonEnabled(EditItemButton, true); return;}
			SetButtonEnabled(DeleteItemButton, false);
			SetButtonEnabled(EditItemButton, false);
		}
		private void SelectItemRow(int row) {
			MarkGridRow(ItemsGrid, ItemsFirstColumn, row);
			SelectGridRow(ItemsGrid, row);
		}
		/// <summary>
		/// Each setting is cast to string, so a stored value of another type would throw here.
		/// </summary>
		public void OpenConf() {
			ConfigSection section = default;
			section = new ConfigSection(Resources.StringTable.GetString(3070));
			SmtpFromAddr = (string)ReadSetting(section, Resources.StringTable.GetString(3088));
			SmtpFromLabel = (string)ReadSetting(section, Resources.StringTable.GetString(3116));
			SmtpServerAdr = (string)ReadSetting(section, Resources.StringTable.GetString(3146));
			SmtpAuthorize = (string)ReadSetting(section, Resources.StringTable.GetString(3176));
			SmtpLoginUser = (string)ReadSetting(section, Resources.StringTable.GetString(3206));
			SmtpLoginPass = (string)ReadSetting(section, Resources.StringTable.GetString(3236));
		}
		private void RefreshAll() {
			int row = default;
			// Resetting to -1 makes the following SelectRow reload items and realization even if
			// the same row is chosen.
			CurrentBasketRow = -1;
			LoadBasketData();
			if (BasketsView!=null && GetCount(BasketsView)>0) {
				row = 0;
				// A remembered basket id is looked up with FindRow; with no id the first row is
				// selected.
				if (CurrentBasketId>0) {row = FindRow(BasketsView, CurrentBasketId);}
				SelectRow(row);
				return;
			}
			// With no baskets, the item and realization tables are cleared so their grids no
			// longer show the previous basket.
			if (RealizationView!=null) {
				ResetTable(GetTable(RealizationView));
				RefreshGrid(RealizationGrid);
			}
			if (ItemsView!=null) {
				ResetTable(GetTable(ItemsView));
				RefreshGrid(ItemsGrid);
			}
		}
		public void OpenFrmKosz(System.Windows.Forms.Control parent, string pWalKod, string pRodCen, string pKhOdb, string pFirKod) {
			Currency = pWalKod;
			// BaseCurrency is set only on the first call. Later calls change only Currency, so
			// prices keep converting from the first currency given.
			if (BaseCurrency == null) {BaseCurrency = pWalKod;}
			PriceKind = pRodCen;
			CustomerCode = pKhOdb;
			CompanyCode = pFirKod;
			AttachToParent(this, parent);
		}
		public void OpenFrmKosz(System.Windows.Forms.Control parent, string pWalKod, string pRodCen, string pKhOdb) {
			// Supplies a fixed string table value as the company code.
			OpenFrmKosz(parent, pWalKod, pRodCen, pKhOdb, Resources.StringTable.GetString(3266));
		}
		/// <summary>
		/// Swaps PriceKind to pRodCen and restores it before each return. An nZamId of 0 returns
		/// zero totals and leaves IlePoz untouched. Items are reloaded only if ItemsView is null or
		/// empty, or if its first row belongs to another order. IlePoz ends as the item count, and
		/// the values at positions 15 and 9 are summed, converted from Currency to pWalKod when
		/// they differ.
		/// </summary>
		public void GetKoszWart(long nZamId, string pRodCen, string pWalKod, ref int IlePoz, ref double WarZamDet, ref double WarZamSp) {
			string savedPriceKind = default;
			double warDet = default, warSp = default;
			int i = default;
			savedPriceKind = PriceKind;
			PriceKind = pRodCen;
			WarZamDet = 0;
			WarZamSp = 0;
			if (nZamId==0) {
				PriceKind = savedPriceKind;
				return;
			}
			warDet = 0;
			warSp = 0;
			if (ItemsView==null || GetCount(ItemsView)==0 || (int)GetField(GetRow(ItemsView, 0), Resources.StringTable.GetString(3274))!=nZamId) {
				LoadItems(this, nZamId);
			}
			for (i = 0; i<GetCount(ItemsView); i++) {
				IlePoz = i+1;
				warDet = ToDouble(GetFieldAt(GetRow(ItemsView, i), 15));
				warSp = ToDouble(GetFieldAt(GetRow(ItemsView, i), 9));
				if (IsDifferent(pWalKod, Currency)) {
					WarZamDet = WarZamDet + ConvertPrice(priceCalculator, warDet, Currency, pWalKod, CustomerCode);
					WarZamSp = WarZamSp + ConvertPrice(priceCalculator, warSp, Currency, pWalKod, CustomerCode);
				} else {
					WarZamDet = WarZamDet + warDet;
					WarZamSp = WarZamSp + warSp;
				}
			}
			PriceKind = savedPriceKind;
		}
		/// <summary>
		/// Holds the basket id that RefreshAll tries to reselect after a reload.
		/// </summary>
		public long pCurrKosz {
			get {
				return CurrentBasketId;
			}
			set {
				CurrentBasketId = value;
			}
		}
		internal string GetPriceKind() {
			return PriceKind;
		}
	}
}
