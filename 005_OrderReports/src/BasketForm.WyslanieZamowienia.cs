/*
 * Sends an order out of the basket form in two ways: by email through an SMTP server, or through a
 * web exchange whose confirmation is stored. SendOrderMail asks the user to edit the message in a
 * dialog, checks the SMTP settings, builds an HTML body around the order text and attachments, and
 * sends it. SendOrderWeb loads the order's data, may pass it through the form created at its
 * start, fills header and items, and calls FetchConfirmation. It then reloads the basket grid and
 * reselects the order. Both web methods share priceCalculator and CurrentBasketId with the rest of
 * the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NLog;
using csUtility;
using prisanex;
using sellarex;
using CrystalDecisions.Shared;
using Crypto;
using SellarexForms;

namespace OrderReports
{
	public sealed partial class BasketForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Returns true only when the mail was sent; every earlier stop or send failure returns
		/// false after showing a message box.
		/// </summary>
		private bool SendOrderMail(string firstAttachment, string secondAttachment, string subject, string orderText)
		{
			bool result = true;
			SmtpDotNet.SmtpServer server = new SmtpDotNet.SmtpServer();
			MailMessageBuilder message = new MailMessageBuilder();
			SetMessageSender(message, SmtpFromAddr);
			SetMessageSenderName(message, SmtpFromLabel);
			SetMessageSubject(message, subject);
			SetMessageText(message, "");
			ShowMessageDialog(message);
			// Cancelling the dialog ends the method before any SMTP setting is checked, so no
			// error box appears for a cancelled send.
			if (GetDialogResult(message) != System.Windows.Forms.DialogResult.OK)
			{
				return false;
			}
			StringCipher cipher = new StringCipher();
			// Without a server address nothing is sent.
			if (GetTextLength(SmtpServerAdr) == 0)
			{
				string hostText = (string)GetLngMessage(LanguageForm, ConcatText(GetControlName(this), Resources.StringTable.GetString(7958)), Resources.StringTable.GetString(7996));
				string hostCaption = (string)GetLngCaption(LanguageForm, ConcatText(GetControlName(this), Resources.StringTable.GetString(8076)), Resources.StringTable.GetString(850));
				ShowMessage(hostText, hostCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				return false;
			}
			// Credentials are only required when SmtpAuthorize is non-empty and matches the string
			// table entry; otherwise the server gets a host but no login. The password is checked
			// before the user, so when both are missing only the password message appears.
			if (GetTextLength(SmtpAuthorize) > 0 && TextEquals(SmtpAuthorize, Resources.StringTable.GetString(8106)))
			{
				if (GetTextLength(SmtpLoginPass) == 0)
				{
					string passwordText = (string)GetLngMessage(LanguageForm, ConcatText(GetControlName(this), Resources.StringTable.GetString(8112)), Resources.StringTable.GetString(8140));
					string passwordCaption = (string)GetLngCaption(LanguageForm, ConcatText(GetControlName(this), Resources.StringTable.GetString(8112)), Resources.StringTable.GetString(850));
					ShowMessage(passwordText, passwordCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
					return false;
				}
				if (GetTextLength(SmtpLoginUser) == 0)
				{
					string userText = (string)GetLngMessage(LanguageForm, ConcatText(GetControlName(this), Resources.StringTable.GetString(8194)), Resources.StringTable.GetString(8220));
					string userCaption = (string)GetLngCaption(LanguageForm, ConcatText(GetControlName(this), Resources.StringTable.GetString(8194)), Resources.StringTable.GetString(850));
					ShowMessage(userText, userCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
					return false;
				}
				SetServerUser(server, SmtpLoginUser);
				// The stored password is decrypted with StringCipher before it reaches the server.
				SetServerPassword(server, DecryptText(cipher, SmtpLoginPass));
			}
			SetServerHost(server, SmtpServerAdr);
			// Sender, subject and sender name are read back from the message after the dialog, so
			// the user's edits are what gets sent.
			SetMailFrom(server, GetMessageSender(message));
			SetMailSubject(server, GetMessageSubject(message));
			SetBodyFormat(server, SmtpDotNet.BodyFormatTypes.HTML);
			// The body is assembled step by step: a fixed opening, then the order text and a fixed
			// closing piece, then the attachment line, the user's text and a final piece.
			SetMailBody(server, Resources.StringTable.GetString(8284));
			SetMailBody(server, ConcatText(GetMailBody(server), orderText, Resources.StringTable.GetString(8490)));
			SetMailFromName(server, GetMessageSenderName(message));
			// Counts only non-empty attachment paths, so the count is 0 to 2; with only the second
			// path given it is 1, and the body reports 1.
			int attachmentCount = 0;
			if (IsDifferent(firstAttachment, ""))
			{
				AddAttachment(server, firstAttachment);
				attachmentCount++;
			}
			if (IsDifferent(secondAttachment, ""))
			{
				AddAttachment(server, secondAttachment);
				attachmentCount++;
			}
			SetMailBody(server, ConcatText(GetMailBody(server), Resources.StringTable.GetString(8502), attachmentCount.ToString(), Resources.StringTable.GetString(8532)));
			SetMailBody(server, ConcatText(GetMailBody(server), Resources.StringTable.GetString(8552)));
			SetMailBody(server, ConcatText(GetMailBody(server), GetMessageText(message)));
			SetMailBody(server, ConcatText(GetMailBody(server), Resources.StringTable.GetString(8594)));
			SetMailEncoding(server, SmtpDotNet.EncodingTypes.UTF8);
			string details = "";
			try
			{
				// A send exception shows its own message first and then, through result, the
				// general failure message, so the user sees two boxes.
				SendMail(server);
			}
			catch (Exception ex)
			{
				string errorText = (string)GetExceptionMessage(ex);
				string errorCaption = (string)GetLngCaption(LanguageForm, ConcatText(GetControlName(this), Resources.StringTable.GetString(5432)), Resources.StringTable.GetString(850));
				ShowMessage(errorText, errorCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				result = false;
			}
			if (!result)
			{
				string failText = (string)GetLngMessage(LanguageForm, ConcatText(GetControlName(this), Resources.StringTable.GetString(8706)), Resources.StringTable.GetString(8738));
				failText = (string)ConcatText(failText, Resources.StringTable.GetString(8800), details);
				string failCaption = (string)GetLngCaption(LanguageForm, ConcatText(GetControlName(this), Resources.StringTable.GetString(8706)), Resources.StringTable.GetString(850));
				ShowMessage(failText, failCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
			else
			{
				string doneText = (string)GetLngMessage(LanguageForm, ConcatText(GetControlName(this), Resources.StringTable.GetString(8626)), Resources.StringTable.GetString(8652));
				string doneCaption = (string)GetLngCaption(LanguageForm, ConcatText(GetControlName(this), Resources.StringTable.GetString(8626)), "");
				ShowMessage(doneText, doneCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
			return result;
		}

		/// <summary>
		/// Nothing is stored or reloaded when the items table is empty or when SendOrder returns
		/// false.
		/// </summary>
		private void SendOrderWeb(long orderId, int mode)
		{
			WriteLog(Log, Resources.StringTable.GetString(8808));
			FiliaSelectForm filiaForm = new FiliaSelectForm(this, LanguageForm, Log);
			WriteLog(Log, Resources.StringTable.GetString(8896));
			System.Data.DataSet data = new System.Data.DataSet();
			Database.ZamowienieDanePobierz(this, ref data, orderId.ToString());
			WriteLog(Log, Resources.StringTable.GetString(9020));
			if (GetRowCount(GetRows(GetTable(GetTables(data), Resources.StringTable.GetString(6066)))) == 0)
			{
				WriteLog(Log, Resources.StringTable.GetString(9098));
				string emptyText = (string)GetLngMessage(LanguageForm, ConcatText(GetControlName(this), Resources.StringTable.GetString(7024)), Resources.StringTable.GetString(9230));
				string emptyCaption = (string)GetLngCaption(LanguageForm, ConcatText(GetControlName(this), Resources.StringTable.GetString(7024)), Resources.StringTable.GetString(762));
				ShowMessage(emptyText, emptyCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				return;
			}
			// When priceCalculator is null the form step is skipped and the data is used as
			// loaded.
			if (priceCalculator != null)
			{
				WriteLog(Log, Resources.StringTable.GetString(9294));
				if (!filiaForm.SendOrder(ref data, ref priceCalculator))
				{
					return;
				}
			}
			long previousId = CurrentBasketId;
			// CurrentBasketId holds the sent order while the grid reloads, so the reselection
			// below finds that order.
			CurrentBasketId = orderId;
			WriteLog(Log, Resources.StringTable.GetString(9422));
			System.Data.DataView headerView = (System.Data.DataView)GetDefaultView(GetTable(GetTables(data), Resources.StringTable.GetString(9558)));
			System.Data.DataView itemsView = (System.Data.DataView)GetDefaultView(GetTable(GetTables(data), Resources.StringTable.GetString(6066)));
			// Header values are read from the first row of the header view, so that table is
			// expected to have at least one row.
			FillOrderHeader(orderId, GetField(GetRow(headerView, 0), Resources.StringTable.GetString(9570)), GetField(GetRow(headerView, 0), Resources.StringTable.GetString(6566)));
			FillOrderItems(orderId, itemsView);
			FetchConfirmation(orderId, GetField(GetRow(headerView, 0), Resources.StringTable.GetString(6566)), GetField(GetRow(headerView, 0), Resources.StringTable.GetString(6108)), mode);
			WriteLog(Log, Resources.StringTable.GetString(9586));
			// The current row is cleared before LoadBasketData so the reselection below sets it
			// again.
			CurrentBasketRow = -1;
			LoadBasketData();
			WriteLog(Log, Resources.StringTable.GetString(9700));
			if (GetCount(BasketsView) > 0)
			{
				int rowIndex = 0;
				if (CurrentBasketId > 0L)
				{
					rowIndex = FindRow(BasketsView, CurrentBasketId);
				}
				// If the order is no longer in BasketsView, FindRow gives -1 and the first row is
				// selected instead.
				if (rowIndex == -1)
				{
					SetGridCurrentRow(BasketGrid, 0);
					SelectRow(0);
				}
				else
				{
					SetGridCurrentRow(BasketGrid, rowIndex);
					SelectRow(rowIndex);
				}
			}
			// A different earlier basket is restored; if it was this same order, the id is
			// cleared. Example: previous 5, order 7 gives 5 again; previous 7, order 7 gives 0.
			if (orderId != previousId)
			{
				CurrentBasketId = previousId;
			}
			else
			{
				CurrentBasketId = 0L;
			}
			WriteLog(Log, Resources.StringTable.GetString(9820));
		}

		/// <summary>
		/// The order number wins over the confirmation number, so only one of the two texts passed
		/// to SprPotwZam is non-empty. If both are DBNull nothing is queried and false is returned.
		/// </summary>
		private bool FetchConfirmation(long orderId, object confirmationNumber, object orderNumber, int mode)
		{
			System.Data.DataSet rows = new System.Data.DataSet();
			int rowCount = 0;
			string info = "";
			string confirmationText = "";
			string orderText = "";
			if (orderNumber != System.DBNull.Value)
			{
				orderText = orderNumber.ToString();
			}
			else if (confirmationNumber != System.DBNull.Value)
			{
				confirmationText = confirmationNumber.ToString();
			}
			else
			{
				return false;
			}
			if (!priceCalculator.SprPotwZam(this, ref rows, ref rowCount, ref info, confirmationText, orderText))
			{
				return false;
			}
			// The result is saved only after SprPotwZam succeeds.
			SaveConfirmation(rows, orderId, mode);
			return true;
		}
	}
}
