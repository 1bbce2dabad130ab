/*
 * Sizes checkboxes and buttons through LanguageForm helpers, then positions them from the
 * resulting widths, re-enables menu items and checkboxes, and disposes the form's component
 * container.
 */
using System.Windows.Forms;
using FenleTor;

namespace OrderReports
{
    public sealed partial class BasketForm : System.Windows.Forms.Form
    {
        private void LayoutControls()
        {
            LanguageForm.FitCheckBox(UnsentCheckBox);
            LanguageForm.FitCheckBox(SentCheckBox);
            LanguageForm.FitButton(EditItemButton, 22);
            LanguageForm.FitButton(DeleteItemButton, 22);
            LanguageForm.FitButton(FetchConfirmationButton, 22);
            // Right-aligns with the grid's right edge using the width set by the calls above, e.g.
            // grid Left 10, Width 500, checkbox Width 80 gives Left 430.
            SentCheckBox.Left = BasketGrid.Left + BasketGrid.Width - SentCheckBox.Width;
            // Depends on the line above, leaving a 5-pixel gap.
            UnsentCheckBox.Left = SentCheckBox.Left - UnsentCheckBox.Width - 5;
            DeleteItemButton.Left = EditItemButton.Left + EditItemButton.Width + 13;
        }

        private void UpdateButtonStates()
        {
            SendWebItem.Enabled = true;
            StockOnlineItem.Enabled = true;
            UnsentCheckBox.Enabled = true;
            SentCheckBox.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Skips the container when finalizing or when it was never created.
            if (disposing && Components != null)
            {
                Components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
