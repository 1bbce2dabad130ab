/*
 * Adds or updates an item line in the shopping basket. AddPoz looks up sale and retail prices for
 * the item and passes them on. UpdateRowPrices finds whether the item already has a line in
 * ItemsView and converts the prices into the base currency. SaveItem then builds and runs a
 * Firebird command that either updates the quantities of that line or inserts a new line.
 * ItemsView, Connection, priceCalculator, BaseCurrency and CustomerCode are shared state read
 * across these steps.
 */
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
    /// <summary>
    /// The prices start at zero and stay zero when no price calculator is set. With one, net and
    /// gross prices for a quantity of 1 in BaseCurrency are fetched and forwarded, with the flag
    /// true, to the longer AddPoz overload.
    /// </summary>
    public void AddPoz(string TowKod, int Ile, int IlePar, string TowInd, string TowNaz, string pJm,
      string pVatKod, int iloscMinimalna, int iloscKrotnosc)
    {
      double cenSpBr = 0, cenSpNet = 0, cenDetBr = 0, cenDetNet = 0;
      long zamId;

      // A zero id means the basket is gone, and CheckBasketId has already warned the user, so
      // nothing is added.
      zamId = CheckBasketId(CurrentBasketId);
      if (zamId == 0)
        return;

      if (priceCalculator != null)
      {
        priceCalculator.GetCenSprz(TowKod, CustomerCode, BaseCurrency, ref cenSpNet, ref cenSpBr, 1d);
        priceCalculator.GetCenDetal(TowKod, CustomerCode, BaseCurrency, ref cenDetNet, ref cenDetBr, 1d);
      }

      AddPoz(TowKod, Ile, IlePar, TowInd, TowNaz, cenSpBr, cenSpNet, cenDetBr, cenDetNet, pJm, true, BaseCurrency, pVatKod, iloscMinimalna, iloscKrotnosc);
    }
    
    #region Procedury ETAP 
    /// <summary>
    /// The settlement id of an existing line holding towKod is passed to SaveItem as lp. Zero means
    /// there is no such line, and SaveItem then inserts one. The extra* parameters are not read
    /// here.
    /// </summary>
    internal static void UpdateRowPrices(object owner, long zamId, object towKod, object towInd, object towNaz,
      int quantity, int packageQuantity, double cenSpBr, double cenSpNet, double cenDetBr, double cenDetNet,
      object jm, object walKod, object vatKod, short extraFlag, object extraObject,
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
      if (zamId == 0)
        return;

      // ItemsView is reloaded when it is empty or when its first row belongs to another basket, so
      // the search below only sees lines of zamId.
      if (ItemsView == null || ItemsView.Count == 0
        || (int)ItemsView[0][StringTable.GetString(3274)] != zamId)
        LoadItems(owner, zamId);

      // Find returns the index of the row whose sort key matches towKod, or -1 when no row
      // matches.
      _iInt3 = ItemsView.Find(towKod);
      iIdRozliczeniaSprzedaz = 0;
      if (_iInt3 != -1)
        iIdRozliczeniaSprzedaz = DataAccess.ToLong(ItemsView[_iInt3]["IdRozliczeniaSprzedaz"]);

      // object.Equals compares by value, so a walKod string equal to BaseCurrency skips
      // conversion. Any other currency has each price converted by PrzelCen into BaseCurrency.
      if (!object.Equals(walKod, BaseCurrency))
      {
        _c1 = priceCalculator.PrzelCen(cenSpBr, (string)walKod, BaseCurrency, CustomerCode);
        _c2 = priceCalculator.PrzelCen(cenSpNet, (string)walKod, BaseCurrency, CustomerCode);
        _d3 = priceCalculator.PrzelCen(cenDetBr, (string)walKod, BaseCurrency, CustomerCode);
        _d4 = priceCalculator.PrzelCen(cenDetNet, (string)walKod, BaseCurrency, CustomerCode);
      }
      else
      {
        _c1 = cenSpBr;
        _c2 = cenSpNet;
        _d3 = cenDetBr;
        _d4 = cenDetNet;
      }

      SaveItem(owner, zamId, iIdRozliczeniaSprzedaz, towKod, towInd, towNaz, _iInt1, _iInt2,
        _c1, _c2, _d3, _d4, jm, vatKod);
    }
    #endregion

    /// <summary>
    /// A non-zero lp builds an update of that line's quantities. Zero builds an insert with the
    /// quantities and all four prices. Both branches call UpdateItemRow before the command runs.
    /// </summary>
    static void SaveItem(object owner, long zamId, long lp, object towKod, object towInd, object towNaz, int quantity, int packageQuantity,
      double cenSpBr, double cenSpNet, double cenDetBr, double cenDetNet, object jm, object vatKod)
    {
      #region VariablesDefinition ##########################
      string strCommand;
      FbCommand command;
      string strCenSpBr, strCenSpNet, strCenDetBr, strCenDetNet;
      string[] astrParams;
      string[] astrParamsSet;
      string[] astrParamsWhere;
      #endregion ################################

      // Nothing is written when both quantities are zero or negative. A negative value on only one
      // side still reaches the branches below.
      if (quantity <= 0 && packageQuantity <= 0)
        return;

      // Each price is formatted in the current culture, and one string-table separator is swapped
      // for another before the text is placed into the command.
      strCenDetBr = cenDetBr.ToString().Replace(StringTable.GetString(4758), StringTable.GetString(4764));
      strCenDetNet = cenDetNet.ToString().Replace(StringTable.GetString(4758), StringTable.GetString(4764));
      strCenSpBr = cenSpBr.ToString().Replace(StringTable.GetString(4758), StringTable.GetString(4764));
      strCenSpNet = cenSpNet.ToString().Replace(StringTable.GetString(4758), StringTable.GetString(4764));

      if (lp != 0)
      {
        strCommand = StringTable.GetString(5272);
        // When both quantities are non-negative, both columns are set. Otherwise only the
        // non-negative one is set. For example, quantity 3 with packageQuantity -1 sets only the
        // quantity.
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

        // The WHERE part limits the update to basket zamId and line lp.
        astrParamsWhere = new string[6];
        astrParamsWhere[0] = strCommand;
        astrParamsWhere[1] = StringTable.GetString(5374);
        astrParamsWhere[2] = zamId.ToString();
        astrParamsWhere[3] = StringTable.GetString(5408);
        astrParamsWhere[4] = lp.ToString();
        astrParamsWhere[5] = "";
        strCommand = System.String.Concat(astrParamsWhere);

        command = new FbCommand(strCommand, Connection);
        UpdateItemRow(owner, zamId, lp, towKod, towInd, towNaz, quantity, packageQuantity,
          cenSpBr, cenSpNet, cenDetBr, cenDetNet, jm, vatKod);
      }
      else
      {
        // Negative counts become zero for a new line. For example, quantity 4 with packageQuantity
        // -2 inserts 4 and 0.
        if (quantity < 0)
          quantity = 0;
        if (packageQuantity < 0)
          packageQuantity = 0;

        strCommand = StringTable.GetString(4770) + StringTable.GetString(4996);

        // The quantities and prices are joined with the same separator, in the order retail net,
        // retail gross, sale net, sale gross.
        astrParams = new string[14];
        astrParams[ 0] = strCommand;
        astrParams[ 1] = StringTable.GetString(5096);
        astrParams[ 2] = quantity.ToString();
        astrParams[ 3] = StringTable.GetString(4758);
        astrParams[ 4] = packageQuantity.ToString();
        astrParams[ 5] = StringTable.GetString(4758);
        astrParams[ 6] = strCenDetNet;
        astrParams[ 7] = StringTable.GetString(4758);
        astrParams[ 8] = strCenDetBr;
        astrParams[ 9] = StringTable.GetString(4758);
        astrParams[10] = strCenSpNet;
        astrParams[11] = StringTable.GetString(4758);
        astrParams[12] = strCenSpBr;
        astrParams[13] = StringTable.GetString(4758);
        strCommand = System.String.Concat(astrParams);

        strCommand = strCommand + StringTable.GetString(5138) + vatKod + StringTable.GetString(5138) + StringTable.GetString(4758) + StringTable.GetString(5138) + jm + StringTable.GetString(5144);
        strCommand = strCommand + StringTable.GetString(5152) + zamId.ToString();

        command = new FbCommand(strCommand, Connection);
        // The basket id, item code, index and name go in as typed parameters. The name is
        // translated by LanguageForm.GetText, with itself as the fallback.
        command.Parameters.Add(StringTable.GetString(3838), FbDbType.Integer).Value = zamId;
        command.Parameters.Add(StringTable.GetString(5212), FbDbType.VarChar, 20).Value = towKod;
        command.Parameters.Add(StringTable.GetString(5232), FbDbType.VarChar, 30).Value = towInd;
        command.Parameters.Add(StringTable.GetString(5252), FbDbType.VarChar, 200).Value = LanguageForm.GetText(Convert.ToString(towNaz), Convert.ToString(towNaz));
        UpdateItemRow(owner, zamId, lp, towKod, towInd, towNaz, quantity, packageQuantity,
          cenSpBr, cenSpNet, cenDetBr, cenDetNet, jm, vatKod);
      }

      // A Firebird error is shown in a stop message box instead of being rethrown. Dispose runs
      // after success or after a caught FbException.
      try 
        {
          command.ExecuteNonQuery();
        }
      catch (FbException ex) {
        string str1Tek = ex.Message;  
        string strMsg = LanguageForm.GetCaption(FormName + StringTable.GetString(5432), @"Dodanie nowej pozycji");
        MessageBox.Show(str1Tek, strMsg, MessageBoxButtons.OK, MessageBoxIcon.Stop); 
      }
      command.Dispose();
    }
    
    /// <summary>
    /// A non-zero key is returned unchanged. For zero, the user is warned that the basket was
    /// cleared, and 0 is returned so that AddPoz stops.
    /// </summary>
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
