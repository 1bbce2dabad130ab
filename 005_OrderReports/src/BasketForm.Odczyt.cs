using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.CSharp;
namespace OrderReports {
public sealed partial class BasketForm: System.Windows.Forms.Form {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private void LoadBasketData() {
int e = default;
ItemsView = (System.Data.DataView)LoadBaskets(Database, this, IsChecked(SelectAllCheckBox), IsChecked(ShowDeletedCheckBox), FilterText2);
if (ItemsView!=null) {
SetViewSort(ItemsView, Resources.StringTable.GetString(2846));
if (IsDifferent(ExportFolder, FallbackText)) {
for (e = 0; e<GetCount(ItemsView); e++) {
SetField(GetRow(ItemsView, e), Resources.StringTable.GetString(2872), FallbackText);
if (GetField(GetRow(ItemsView, e), Resources.StringTable.GetString(2890))!=System.DBNull.Value) {
SetField(GetRow(ItemsView, e), Resources.StringTable.GetString(2890), ConvertPrice(priceCalculator, ToDouble(GetField(GetRow(ItemsView, e), Resources.StringTable.GetString(2890))), ExportFolder, FallbackText, ConfigFile));
}
if (GetField(GetRow(ItemsView, e), Resources.StringTable.GetString(2908))!=System.DBNull.Value) {
SetField(GetRow(ItemsView, e), Resources.StringTable.GetString(2908), ConvertPrice(priceCalculator, ToDouble(GetField(GetRow(ItemsView, e), Resources.StringTable.GetString(2908))), ExportFolder, FallbackText, ConfigFile));
}
}
}
}
SetGridSource(BasketGrid, ItemsView);
SetStyleWidth(ItemTableStyle, GetGridWidth(BasketGrid)/100);
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private static void FillBasketRows(object e, long o) {
int t = default;
CachedView = (System.Data.DataView)LoadBasketItems(Database, e, o, FilterText2);
if (CachedView==null) {
return;
}
SetViewSort(CachedView, Resources.StringTable.GetString(2924));
if (!IsDifferent(ExportFolder, FallbackText)) {
return;
}
for (t = 0; t<GetCount(CachedView); t++) {
SetField(GetRow(CachedView, t), Resources.StringTable.GetString(2940), ConvertPrice(priceCalculator, ToDouble(GetField(GetRow(CachedView, t), Resources.StringTable.GetString(2940))), ExportFolder, FallbackText, ConfigFile));
SetField(GetRow(CachedView, t), Resources.StringTable.GetString(2958), ConvertPrice(priceCalculator, ToDouble(GetField(GetRow(CachedView, t), Resources.StringTable.GetString(2958))), ExportFolder, FallbackText, ConfigFile));
SetField(GetRow(CachedView, t), Resources.StringTable.GetString(2908), ToDouble(GetField(GetRow(CachedView, t), Resources.StringTable.GetString(2958)))*(ToLong(GetField(GetRow(CachedView, t), Resources.StringTable.GetString(2974))) + ToLong(GetField(GetRow(CachedView, t), Resources.StringTable.GetString(2988)))));
SetField(GetRow(CachedView, t), Resources.StringTable.GetString(2890), ToDouble(GetField(GetRow(CachedView, t), Resources.StringTable.GetString(2940)))*(ToLong(GetField(GetRow(CachedView, t), Resources.StringTable.GetString(2974))) + ToLong(GetField(GetRow(CachedView, t), Resources.StringTable.GetString(2988)))));
SetField(GetRow(CachedView, t), Resources.StringTable.GetString(2998), ConvertPrice(priceCalculator, ToDouble(GetField(GetRow(CachedView, t), Resources.StringTable.GetString(2998))), ExportFolder, FallbackText, ConfigFile));
SetField(GetRow(CachedView, t), Resources.StringTable.GetString(3020), ConvertPrice(priceCalculator, ToDouble(GetField(GetRow(CachedView, t), Resources.StringTable.GetString(3020))), ExportFolder, FallbackText, ConfigFile));
}
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal void LoadDetails(long e) {
FilterView = (System.Data.DataView)LoadBasketDetails(Database, this, e);
SetGridSource(secondaryGrid, FilterView);
SetStyleWidth(SummaryTableStyle, GetGridWidth(secondaryGrid)/100);
if (FilterView!=null) {
SetViewSort(FilterView, Resources.StringTable.GetString(3040));
}
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private void SelectRow(int e) {
if (e==-1) {e = 0;}
MarkGridRow(BasketGrid, NameColumn, e);
SelectGridRow(BasketGrid, e);
if (spMOpN5doc!=e) {
spMOpN5doc = e;
LoadItems(this, ToLong(GetCell(BasketGrid, e, 1)));
SetGridSource(DetailGrid, CachedView);
SetStyleWidth(PriceTableStyle, GetGridWidth(DetailGrid)/100);
if (GetCount(CachedView)>0) {ApplyItemSelection(0);}
LoadDetails(ToLong(GetCell(BasketGrid, e, 1)));
}
if (GetCell(BasketGrid, e, 4)==System.DBNull.Value) {SetButtonEnabled(Qyq0npESRA, true); SetButtonEnabled(CancelButton, true); return;}
SetButtonEnabled(Qyq0npESRA, false);
SetButtonEnabled(CancelButton, false);
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private void ApplyItemSelection(int e) {
MarkGridRow(DetailGrid, QuantityColumn, e);
SelectGridRow(DetailGrid, e);
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public void OpenConf() {
ConfigSection e = default;
e = new ConfigSection(Resources.StringTable.GetString(3070));
SearchText = (string)ReadSetting(e, Resources.StringTable.GetString(3088));
FilterText = (string)ReadSetting(e, Resources.StringTable.GetString(3116));
SortText = (string)ReadSetting(e, Resources.StringTable.GetString(3146));
SelectedCode = (string)ReadSetting(e, Resources.StringTable.GetString(3176));
StatusText = (string)ReadSetting(e, Resources.StringTable.GetString(3206));
FileName = (string)ReadSetting(e, Resources.StringTable.GetString(3236));
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private void RefreshAll() {
int e = default;
spMOpN5doc = -1;
LoadBasketData();
if (ItemsView!=null && GetCount(ItemsView)>0) {
e = 0;
if (LastRowId>0) {e = FindRow(ItemsView, LastRowId);}
SelectRow(e);
return;
}
if (FilterView!=null) {
ResetTable(GetTable(FilterView));
RefreshGrid(secondaryGrid);
}
if (CachedView!=null) {
ResetTable(GetTable(CachedView));
RefreshGrid(DetailGrid);
}
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public void OpenFrmKosz(System.Windows.Forms.Control parent, string pWalKod, string pRodCen, string pKhOdb, string pFirKod) {
FallbackText = pWalKod;
if (ExportFolder == null) {ExportFolder = pWalKod;}
FilterText2 = pRodCen;
ConfigFile = pKhOdb;
TabName = pFirKod;
AttachToParent(this, parent);
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public void OpenFrmKosz(System.Windows.Forms.Control parent, string pWalKod, string pRodCen, string pKhOdb) {
OpenFrmKosz(parent, pWalKod, pRodCen, pKhOdb, Resources.StringTable.GetString(3266));
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public void GetKoszWart(long nZamId, string pRodCen, string pWalKod, ref int IlePoz, ref double WarZamDet, ref double WarZamSp) {
string e = default;
double o = default, t = default;
int u = default;
e = FilterText2;
FilterText2 = pRodCen;
WarZamDet = 0;
WarZamSp = 0;
if (nZamId==0) {
FilterText2 = e;
return;
}
o = 0;
t = 0;
if (CachedView==null || GetCount(CachedView)==0 || (int)GetField(GetRow(CachedView, 0), Resources.StringTable.GetString(3274))!=nZamId) {
LoadItems(this, nZamId);
}
for (u = 0; u<GetCount(CachedView); u++) {
IlePoz = u+1;
o = ToDouble(GetFieldAt(GetRow(CachedView, u), 15));
t = ToDouble(GetFieldAt(GetRow(CachedView, u), 9));
if (IsDifferent(pWalKod, FallbackText)) {
WarZamDet = WarZamDet + ConvertPrice(priceCalculator, o, FallbackText, pWalKod, ConfigFile);
WarZamSp = WarZamSp + ConvertPrice(priceCalculator, t, FallbackText, pWalKod, ConfigFile);
} else {
WarZamDet = WarZamDet + o;
WarZamSp = WarZamSp + t;
}
}
FilterText2 = e;
}
public long pCurrKosz {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get {
return LastRowId;
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set {
LastRowId = value;
}
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal string GetFilterText2() {
return FilterText2;
}
}
}
