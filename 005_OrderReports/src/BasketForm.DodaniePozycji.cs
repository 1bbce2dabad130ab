/*
 * Adds one product line to the current basket. It checks the basket number and converts the four
 * prices to the base currency when the product's currency differs. It then looks up any existing
 * row for the product code in the shared ItemsView, and takes the quantities either from the
 * arguments or from a dialog loop that enforces minimum and multiple-of rules. SaveItem finally
 * receives the basket number, the existing row id (zero for a new product) and the final
 * quantities.
 */
using System;
using System.Windows.Forms;
using OrderReports.Resources;
namespace OrderReports
{
	public sealed partial class BasketForm : System.Windows.Forms.Form
	{
		
		#region "Metody dodawania pozycji do zamówienia"
		/// <summary>
		/// When IleFak and IlePar are both zero, the quantities are asked for interactively. WskPyt
		/// asks for confirmation only when the product is already in the basket.
		/// </summary>
		public void AddPoz(string TowKod, int IleFak, int IlePar, string TowInd, string TowNaz, double pCenSpBr, double pCenSpNet, double pCenDetBr, double pCenDetNet, string pJm, bool WskPyt, string pWalKod, string pVatKod, int iloscMinimalna, int iloscKrotnosc)
		{
			double PSPBr = 0;
			double PSPNt = 0;
			double PDEBr = 0;
			double PDENt = 0;
			
			long PozId = 0;
			int mIleFak = 0;
			int mIlePar = 0;
			// The dialog defaults to one unit unless an existing row or the minimum quantity
			// replaces this value.
			int nIleFak = 1;
			int nIlePar = 0;
			
			bool Add = false;
			System.Windows.Forms.DialogResult odp = default(System.Windows.Forms.DialogResult);
			
			// A zero result means there is no usable basket, so nothing is added.
			long NumerDok = CheckBasketId(CurrentBasketId);
			if (NumerDok == 0) {
				return;
			}
			
			if (pWalKod != BaseCurrency) {
				PSPBr = priceCalculator.PrzelCen(pCenSpBr, pWalKod, BaseCurrency, CustomerCode);
				PSPNt = priceCalculator.PrzelCen(pCenSpNet, pWalKod, BaseCurrency, CustomerCode);
				PDEBr = priceCalculator.PrzelCen(pCenDetBr, pWalKod, BaseCurrency, CustomerCode);
				PDENt = priceCalculator.PrzelCen(pCenDetNet, pWalKod, BaseCurrency, CustomerCode);
			} else {
				PSPBr = pCenSpBr;
				PSPNt = pCenSpNet;
				PDEBr = pCenDetBr;
				PDENt = pCenDetNet;
			}
			
			// The view is reloaded when it is empty or when its first row belongs to another
			// basket; only the first row is compared.
			if (ItemsView == null || ItemsView.Count == 0 || (int)ItemsView[0][StringTable.GetString(3274)] != NumerDok) {
				LoadItems(this, NumerDok);
			}
			// DataView.Find searches by the Sort key, so the sort must be set before looking up
			// TowKod.
			ItemsView.Sort = StringTable.GetString(2924);
			int Wiersz = ItemsView.Find(TowKod);
			
			// For an existing row, PozId makes SaveItem target that row, and its current
			// quantities pre-fill the dialog.
			if (Wiersz != -1) {
				PozId = DataAccess.ToLong(ItemsView[Wiersz][StringTable.GetString(3960)]);
				nIleFak = Convert.ToInt32(DataAccess.ToLong(ItemsView[Wiersz][StringTable.GetString(2988)]));
				nIlePar = Convert.ToInt32(DataAccess.ToLong(ItemsView[Wiersz][StringTable.GetString(2974)]));
				
				if (WskPyt) {
					string text = LanguageForm.GetMessage(Name + StringTable.GetString(3968), StringTable.GetString(4000));
					text = text.Replace(StringTable.GetString(4152), TowInd);
					string caption = LanguageForm.GetCaption(Name + StringTable.GetString(3968), StringTable.GetString(3392));
					odp = MessageBox.Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					
					if (System.Windows.Forms.DialogResult.Yes != odp) {
						return;
					}
				}
			}
			
			// Quantities passed in skip the dialog and every check below, including the minimum
			// and multiple rules.
			if (IlePar != 0 || IleFak != 0) {
				mIleFak = IleFak;
				mIlePar = IlePar;
			} else {
				if (iloscMinimalna > 1) {
					nIleFak = iloscMinimalna;
				}
				
				do {
					// Cancelling the dialog leaves the method without saving.
					Add = QuantityInput.ShowQuantityDialog(TowInd, ref nIleFak, ref nIlePar);
					if (! Add) {
						return;
					}
					
					try {
						mIleFak = ValidateQuantity(nIleFak);
					} catch {
						string text = LanguageForm.GetMessage(Name + StringTable.GetString(4172), StringTable.GetString(4204));
						text = text.Replace(StringTable.GetString(4312), nIleFak.ToString());
						string caption = LanguageForm.GetCaption(Name + StringTable.GetString(4172), StringTable.GetString(850));
						MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						Add = false;
						nIleFak = 1;
					}
					
					try {
						mIlePar = ValidateQuantity(nIlePar);
					} catch {
						string text = LanguageForm.GetMessage(Name + StringTable.GetString(4172), StringTable.GetString(4204));
						text = text.Replace(StringTable.GetString(4312), nIlePar.ToString());
						string caption = LanguageForm.GetCaption(Name + StringTable.GetString(4172), StringTable.GetString(850));
						MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						Add = false;
						nIlePar = 1;
					}
					
					// If validation failed, the rule checks are skipped and the dialog is shown
					// again.
					if (! Add) {
						continue;
					}
					
					if (mIleFak > 0) {
						// Below the minimum, the dialog reopens with the minimum suggested as the
						// new value.
						if (iloscMinimalna > 1 && mIleFak < iloscMinimalna) {
							string text = LanguageForm.GetMessage(Name + StringTable.GetString(4330), StringTable.GetString(4374));
							text = text.Replace(StringTable.GetString(4312), mIleFak.ToString());
							text = text.Replace(StringTable.GetString(4554), iloscMinimalna.ToString());
							string caption = LanguageForm.GetCaption(Name + StringTable.GetString(4330), StringTable.GetString(850));
							MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							Add = false;
							nIleFak = iloscMinimalna;
						}
						
						if (iloscKrotnosc > 1 && mIleFak % iloscKrotnosc != 0) {
							string text = LanguageForm.GetMessage(Name + StringTable.GetString(4568), StringTable.GetString(4610));
							text = text.Replace(StringTable.GetString(4312), mIleFak.ToString());
							text = text.Replace(StringTable.GetString(4744), iloscKrotnosc.ToString());
							string caption = LanguageForm.GetCaption(Name + StringTable.GetString(4568), StringTable.GetString(850));
							MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							Add = false;
							// Rounds up to the next multiple. For example, 7 with a multiple of 5
							// gives Ceiling(1.4) = 2, so 10 is suggested.
							nIleFak = Convert.ToInt32(Convert.ToDouble(iloscKrotnosc) * Math.Ceiling(Convert.ToDouble(mIleFak) / Convert.ToDouble(iloscKrotnosc)));
						}
					}
					
					// The second quantity is checked separately against the same rules; a zero
					// quantity is not checked.
					if (mIlePar > 0) {
						if (iloscMinimalna > 1 && mIlePar < iloscMinimalna) {
							string text = LanguageForm.GetMessage(Name + StringTable.GetString(4330), StringTable.GetString(4374));
							text = text.Replace(StringTable.GetString(4312), mIlePar.ToString());
							text = text.Replace(StringTable.GetString(4554), iloscMinimalna.ToString());
							string caption = LanguageForm.GetCaption(Name + StringTable.GetString(4330), StringTable.GetString(850));
							MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							Add = false;
							nIlePar = iloscMinimalna;
						}
						
						if (iloscKrotnosc > 1 && mIlePar % iloscKrotnosc != 0) {
							string text = LanguageForm.GetMessage(Name + StringTable.GetString(4568), StringTable.GetString(4610));
							text = text.Replace(StringTable.GetString(4312), mIlePar.ToString());
							text = text.Replace(StringTable.GetString(4744), iloscKrotnosc.ToString());
							string caption = LanguageForm.GetCaption(Name + StringTable.GetString(4568), StringTable.GetString(850));
							MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							Add = false;
							nIlePar = Convert.ToInt32(Convert.ToDouble(iloscKrotnosc) * Math.Ceiling(Convert.ToDouble(mIlePar) / Convert.ToDouble(iloscKrotnosc)));
						}
					}
				} while (! Add);
			}
			
			// The prices are already in the base currency here, and PozId is still zero when the
			// product was not found in the view.
			SaveItem(this, NumerDok, PozId, TowKod, TowInd, TowNaz, mIleFak, mIlePar, PSPBr, PSPNt, PDEBr, PDENt, pJm, pVatKod);
		}

		#endregion
	}
}
