using System;
using System.Data;
using System.Windows.Forms;

using FenleTor;
using sellarex;
using FirebirdSql.Data.FirebirdClient;
using OrderReports.Resources;

namespace OrderReports
{
  #region BasketForm - formularz Koszyka zakupowego #
  public sealed partial class BasketForm : Form
  {
    public void AddPoz(string TowKod, int Ile, int IlePar, string TowInd, string TowNaz, string pJm,
      string pVatKod, int iloscMinimalna, int iloscKrotnosc)
    {
      double d1 = 0, d2 = 0, d3 = 0, d4 = 0;
      long idRozl;
      string strZapyt;

      idRozl = CheckBasketId(CurrentBasketId);
      if (idRozl == 0)
        return;
      strZapyt = CustomerCode;

      if (priceCalculator != null)
      {
        priceCalculator.GetCenSprz(TowKod, strZapyt, BaseCurrency, ref d2, ref d1, 1d);
        priceCalculator.GetCenDetal(TowKod, strZapyt, BaseCurrency, ref d4, ref d3, 1d);
      }

      AddPoz(TowKod, Ile, IlePar, TowInd, TowNaz, d1, d2, d3, d4, pJm, true, BaseCurrency, pVatKod, iloscMinimalna, iloscKrotnosc);
    }
    
    #region Procedury ETAP 
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void UpdateRowPrices(object owner, long documentId, object itemKey, object itemName, object unitName,
      int quantity, int packageQuantity, double firstPrice, double secondPrice, double thirdPrice, double fourthPrice,
      object vatCode, object currency, object extraValue, short extraFlag, object extraObject,
      int extraFirst, int extraSecond, short extraKind)
    {
      #region VariablesDefinition ############
      double _c1; double _c2; double _d3; double _d4;
      int _iInt1, _iInt2, _iInt3;
      long iIdRozliczeniaSprzedaz;
      #endregion ############

      try
      {
        _iInt1 = quantity;
        _iInt2 = packageQuantity;
      }
      catch
      {
        return;
      }
      if (documentId == 0)
        return;

      if (ItemsView == null || ItemsView.Count == 0
        || (int)ItemsView[0][StringTable.GetString(3274)] != documentId)
        LoadItems(owner, documentId);

      _iInt3 = ItemsView.Find(itemKey);
      iIdRozliczeniaSprzedaz = 0;
      if (_iInt3 != -1)
        iIdRozliczeniaSprzedaz = DataAccess.ToLong(ItemsView[_iInt3]["IdRozliczeniaSprzedaz"]);

      if (!object.Equals(currency, BaseCurrency))
      {
        _c1 = priceCalculator.PrzelCen(firstPrice, (string)currency, BaseCurrency, CustomerCode);
        _c2 = priceCalculator.PrzelCen(secondPrice, (string)currency, BaseCurrency, CustomerCode);
        _d3 = priceCalculator.PrzelCen(thirdPrice, (string)currency, BaseCurrency, CustomerCode);
        _d4 = priceCalculator.PrzelCen(fourthPrice, (string)currency, BaseCurrency, CustomerCode);
      }
      else
      {
        _c1 = firstPrice;
        _c2 = secondPrice;
        _d3 = thirdPrice;
        _d4 = fourthPrice;
      }

      SaveItem(owner, documentId, iIdRozliczeniaSprzedaz, itemKey, itemName, unitName, _iInt1, _iInt2,
        _c1, _c2, _d3, _d4, vatCode, extraValue);
    }
    #endregion

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static void SaveItem(object owner, long documentId, long rowId, object itemKey, object itemName, object unitName, int quantity, int packageQuantity,
      double firstPrice, double secondPrice, double thirdPrice, double fourthPrice, object vatCode, object extraValue)
    {
      #region VariablesDefinition ##########################
      string strCommand;
      FbCommand fbCmdNew;
      string strFirstPrice, strSecondPrice, strThirdPrice, strFourthPrice;
      string[] astrParams;
      string[] astrParamsSet;
      string[] astrParamsWhere;
      #endregion ################################

      if (quantity <= 0 && packageQuantity <= 0)
        return;

      strThirdPrice = thirdPrice.ToString().Replace(StringTable.GetString(4758), StringTable.GetString(4764));
      strFourthPrice = fourthPrice.ToString().Replace(StringTable.GetString(4758), StringTable.GetString(4764));
      strFirstPrice = firstPrice.ToString().Replace(StringTable.GetString(4758), StringTable.GetString(4764));
      strSecondPrice = secondPrice.ToString().Replace(StringTable.GetString(4758), StringTable.GetString(4764));

      if (rowId != 0)
      {
        strCommand = StringTable.GetString(5272);
        if (quantity >= 0 && packageQuantity >= 0)
        {
          astrParamsSet = new string[6];
          astrParamsSet[0] = strCommand;
          astrParamsSet[1] = StringTable.GetString(5314);
          astrParamsSet[2] = quantity.ToString();
          astrParamsSet[3] = StringTable.GetString(5330);
          astrParamsSet[4] = packageQuantity.ToString();
          astrParamsSet[5] = StringTable.GetString(3386);
          strCommand = System.String.Concat(astrParamsSet);
        }
        else if (quantity >= 0)
          strCommand = strCommand + StringTable.GetString(5314) + quantity.ToString() + StringTable.GetString(3386);
        else
          strCommand = strCommand + StringTable.GetString(5354) + packageQuantity.ToString() + StringTable.GetString(3386);

        astrParamsWhere = new string[6];
        astrParamsWhere[0] = strCommand;
        astrParamsWhere[1] = StringTable.GetString(5374);
        astrParamsWhere[2] = documentId.ToString();
        astrParamsWhere[3] = StringTable.GetString(5408);
        astrParamsWhere[4] = rowId.ToString();
        astrParamsWhere[5] = "";
        strCommand = System.String.Concat(astrParamsWhere);

        fbCmdNew = new FbCommand(strCommand, Connection);
        UpdateItemRow(owner, documentId, rowId, itemKey, itemName, unitName, quantity, packageQuantity,
          firstPrice, secondPrice, thirdPrice, fourthPrice, vatCode, extraValue);
      }
      else
      {
        if (quantity < 0)
          quantity = 0;
        if (packageQuantity < 0)
          packageQuantity = 0;

        strCommand = StringTable.GetString(4770) + StringTable.GetString(4996);

        astrParams = new string[14];
        astrParams[ 0] = strCommand;
        astrParams[ 1] = StringTable.GetString(5096);
        astrParams[ 2] = quantity.ToString();
        astrParams[ 3] = StringTable.GetString(4758);
        astrParams[ 4] = packageQuantity.ToString();
        astrParams[ 5] = StringTable.GetString(4758);
        astrParams[ 6] = strFourthPrice;
        astrParams[ 7] = StringTable.GetString(4758);
        astrParams[ 8] = strThirdPrice;
        astrParams[ 9] = StringTable.GetString(4758);
        astrParams[10] = strSecondPrice;
        astrParams[11] = StringTable.GetString(4758);
        astrParams[12] = strFirstPrice;
        astrParams[13] = StringTable.GetString(4758);
        strCommand = System.String.Concat(astrParams);

        strCommand = strCommand + StringTable.GetString(5138) + extraValue + StringTable.GetString(5138) + StringTable.GetString(4758) + StringTable.GetString(5138) + vatCode + StringTable.GetString(5144);
        strCommand = strCommand + StringTable.GetString(5152) + documentId.ToString();

        fbCmdNew = new FbCommand(strCommand, Connection);
        fbCmdNew.Parameters.Add(StringTable.GetString(3838), FbDbType.Integer).Value = documentId;
        fbCmdNew.Parameters.Add(StringTable.GetString(5212), FbDbType.VarChar, 6).Value = itemKey;
        fbCmdNew.Parameters.Add(StringTable.GetString(5232), FbDbType.VarChar, 30).Value = itemName;
        fbCmdNew.Parameters.Add(StringTable.GetString(5252), FbDbType.VarChar, 200).Value = LanguageForm.GetText(Convert.ToString(unitName), Convert.ToString(unitName));
        UpdateItemRow(owner, documentId, rowId, itemKey, itemName, unitName, quantity, packageQuantity,
          firstPrice, secondPrice, thirdPrice, fourthPrice, vatCode, extraValue);
      }

      try 
        {
          fbCmdNew.ExecuteNonQuery();
        }
      catch (FbException ex) {
        string str1Tek = ex.Message;  
        string strMsg = LanguageForm.GetCaption(FormName + StringTable.GetString(5432), @"Dodanie nowej pozycji");
        MessageBox.Show(str1Tek, strMsg, MessageBoxButtons.OK, MessageBoxIcon.Stop); 
      }
      fbCmdNew.Dispose();
    }
    
    static long CheckBasketId(long key)
    {
      string strText, strCaption;

      if (key != 0)
        return key;

      strText = LanguageForm.GetMessage(FormName + StringTable.GetString(5452), "Ten koszyk uległ czyszczeniu. Wszystkie pozycje zostały usunięte!");
      strCaption = LanguageForm.GetCaption(FormName + StringTable.GetString(5452), "Nastąpiła utrata połączenia z bazą Firebird");
      MessageBox.Show(strText, strCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      return 0;
    }

  }
  #endregion
}
