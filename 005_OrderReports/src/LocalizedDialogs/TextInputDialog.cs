using System.Drawing;
using System.Windows.Forms;
using FenleTor;

namespace LocalizedDialogs
{
	// Okno podania jednego tekstu (nazwa nowego koszyka), teksty z clsLngForm.
	internal class TextInputDialog : Form
	{
		private clsLngForm languageForm;
		private Label promptLabel;
		private TextBox inputTextBox;
		private Button okButton;
		private Button cancelButton;

		internal TextInputDialog(clsLngForm lng)
		{
			languageForm = lng;
			promptLabel = new Label();
			inputTextBox = new TextBox();
			okButton = new Button();
			cancelButton = new Button();
			SuspendLayout();
			promptLabel.Location = new Point(8, 8);
			promptLabel.Name = "NazwaLab";
			promptLabel.Size = new Size(272, 20);
			promptLabel.Text = "Nazwa koszyka";
			inputTextBox.Location = new Point(8, 32);
			inputTextBox.Name = "NazwaTxt";
			inputTextBox.Size = new Size(272, 20);
			inputTextBox.MaxLength = 30;
			okButton.DialogResult = DialogResult.OK;
			okButton.Location = new Point(112, 64);
			okButton.Name = "OkBtn";
			okButton.Text = "OK";
			cancelButton.DialogResult = DialogResult.Cancel;
			cancelButton.Location = new Point(200, 64);
			cancelButton.Name = "CancelBtn";
			cancelButton.Text = "Storno";
			AcceptButton = okButton;
			CancelButton = cancelButton;
			ClientSize = new Size(290, 98);
			Controls.Add(promptLabel);
			Controls.Add(inputTextBox);
			Controls.Add(okButton);
			Controls.Add(cancelButton);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "TextInputDialog";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Nowy koszyk";
			ResumeLayout(false);
		}

		// Teksty okna w bieżącym języku.
		internal void UstLng()
		{
			if (languageForm == null)
			{
				return;
			}
			Text = languageForm.GetText(Name, Text);
			promptLabel.Text = languageForm.GetText(Name + promptLabel.Name, promptLabel.Text);
			okButton.Text = languageForm.GetText(Name + okButton.Name, okButton.Text);
			cancelButton.Text = languageForm.GetText(Name + cancelButton.Name, cancelButton.Text);
			Font = languageForm.pFontNormal;
		}

		// Pokazuje okno z tekstem domyślnym; OK oddaje wpisany tekst.
		internal bool TryGetInput(ref object input)
		{
			inputTextBox.Text = input == null ? "" : input.ToString();
			inputTextBox.SelectAll();
			if (ShowDialog() != DialogResult.OK)
			{
				return false;
			}
			input = inputTextBox.Text;
			return true;
		}
	}
}
