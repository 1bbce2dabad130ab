using System.Windows.Forms;
using FenleTor;

namespace OrderReports
{
    public sealed partial class BasketForm : System.Windows.Forms.Form
    {
        private void LayoutControls()
        {
            LanguageForm.FitCheckBox(SelectAllCheckBox);
            LanguageForm.FitCheckBox(ShowDeletedCheckBox);
            LanguageForm.FitButton(CancelButton, 22);
            LanguageForm.FitButton(Qyq0npESRA, 22);
            LanguageForm.FitButton(ApplyButton, 22);
            ShowDeletedCheckBox.Left = BasketGrid.Left + BasketGrid.Width - ShowDeletedCheckBox.Width;
            SelectAllCheckBox.Left = ShowDeletedCheckBox.Left - SelectAllCheckBox.Width - 5;
            Qyq0npESRA.Left = CancelButton.Left + CancelButton.Width + 13;
        }

        private void UpdateButtonStates()
        {
            EmptyMenuItem.Enabled = true;
            HeaderHideItem.Enabled = true;
            SelectAllCheckBox.Enabled = true;
            ShowDeletedCheckBox.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Components != null)
            {
                Components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
