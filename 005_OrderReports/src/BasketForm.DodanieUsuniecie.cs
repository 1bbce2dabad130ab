/*
 * Deletes and creates basket records for the form. Deletion asks the user to confirm, runs two SQL
 * commands through one batch call, then reloads basket data and either reselects a row or clears
 * the item and realization grids when no baskets remain. Creation reads the next id with a
 * NextIdSql query and lets the user edit a default text built from the current time. It then
 * inserts the row with typed parameters and, on success, stores the new id, currency and customer
 * code.
 */
using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using OrderReports.Resources;

namespace OrderReports
{
    public sealed partial class BasketForm : Form
    {
        private void DeleteKosz(long id)
        {
            string[] commands = new string[2];
            int row;

            DialogResult answer = MessageBox.Show(
                string.Format(
                    LanguageForm.GetText(Name + StringTable.GetString(3290), StringTable.GetString(3320)),
                    StringTable.GetString(3386),
                    id.ToString()),
                LanguageForm.GetCaption(Name + StringTable.GetString(3290), StringTable.GetString(3392)),
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);
            // Any answer other than Yes leaves the data untouched.
            if (answer != DialogResult.Yes)
            {
                return;
            }

            commands[0] = string.Format(StringTable.GetString(3410), id.ToString(), "");
            commands[1] = string.Format(StringTable.GetString(3484), id.ToString(), "");
            // On a reported failure the method stops before reloading, so the grids keep their
            // current contents.
            if (!DataAccess.ExecuteBatch(this, commands))
            {
                return;
            }

            // With the id reset to 0, row 0 is selected below unless LoadBasketData sets a current
            // id.
            CurrentBasketId = 0L;
            LoadBasketData();
            if (BasketsView != null && BasketsView.Count > 0)
            {
                row = 0;
                if (CurrentBasketId > 0L)
                {
                    row = BasketsView.Find(CurrentBasketId);
                }
                CurrentBasketRow = -1;
                SelectRow(row);
            }
            else
            {
                // With no baskets left, the detail grids are emptied so they stop showing rows of
                // the deleted basket.
                ItemsView.Table.Clear();
                ItemsGrid.Refresh();
                RealizationView.Table.Clear();
                RealizationGrid.Refresh();
            }
        }

        public void AddKosz(string pWalKod, string KhOdb)
        {
            DateTime now = DateTime.Now;
            string dateText = now.ToString(StringTable.GetString(3550));
            // The id is read before the prompt, so it goes unused if the user cancels.
            long basketId = DataAccess.ToLong(DataAccess.GetScalar(NextIdSql(StringTable.GetString(3274))));
            object input = dateText;
            if (!NameInput.TryGetInput(ref input))
            {
                return;
            }
            dateText = input.ToString();

            string sql = StringTable.GetString(3570);
            sql = string.Concat(sql, StringTable.GetString(3708));
            FbCommand command = new FbCommand(sql, Connection);
            command.Parameters.Add(StringTable.GetString(3838), FbDbType.Integer).Value = basketId;
            // The row is inserted with BaseCurrency, while pWalKod is only stored in Currency
            // after the insert.
            command.Parameters.Add(StringTable.GetString(3856), FbDbType.VarChar, 6).Value = BaseCurrency;
            command.Parameters.Add(StringTable.GetString(3876), FbDbType.VarChar, 30).Value = dateText;
            // This takes a fresh DateTime.Now rather than the value captured at the start.
            command.Parameters.Add(StringTable.GetString(3894), FbDbType.Date).Value = DateTime.Now;
            command.Parameters.Add(StringTable.GetString(3914), FbDbType.VarChar, 6).Value = KhOdb;
            command.Parameters.Add(StringTable.GetString(3934), FbDbType.VarChar, 50).Value = Environment.UserName;
            if (!DataAccess.ExecuteCommand(command))
            {
                return;
            }

            CurrentBasketId = basketId;
            Currency = pWalKod;
            CustomerCode = KhOdb;
        }
    }
}
