using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace LanguageForms
{
	internal class LanguageEditDialog : Form
	{
		private int firstValue;
		private int secondValue;
		private FenleTor.clsLngForm languageForm;
		private Button okButton;
		private Button cancelButton;
		private Label titleLabel;
		private TextBox fromTextBox;
		private TextBox toTextBox;
		private Label fromLabel;
		private Label toLabel;
		private ToolTip toolTip;
		private PictureBox pictureBox;
		private IContainer components;

		internal LanguageEditDialog(FenleTor.clsLngForm e)
		{
			InitializeComponent();
			languageForm = e;
			if (e != null)
			{
				pictureBox.Image = (Image)e.GetImageList48(1);
			}
		}

		internal void Clear()
		{
			if (languageForm == null)
			{
				return;
			}
			Text = languageForm.GetText(Name, Text);
			titleLabel.Text = languageForm.GetText(Name + "Spravy1kLab", titleLabel.Text);
			titleLabel.Font = languageForm.pFontNormalBold;
			fromLabel.Text = languageForm.GetText(Name + "spravy0Lab", fromLabel.Text);
			fromLabel.Font = languageForm.pFontNormal;
			toLabel.Text = languageForm.GetText(Name + "Spravy2Lab", toLabel.Text);
			toLabel.Font = languageForm.pFontNormal;
			fromTextBox.Font = languageForm.pFontNormal;
			toolTip.SetToolTip(fromTextBox, languageForm.GetDescription(Name + "HeslOldTxt", toolTip.GetToolTip(fromTextBox)));
			toTextBox.Font = languageForm.pFontNormal;
			toolTip.SetToolTip(toTextBox, languageForm.GetDescription(Name + "HeslNewTxt", toolTip.GetToolTip(toTextBox)));
			okButton.Text = languageForm.GetText(Name + "OkBtn", okButton.Text);
			okButton.Font = languageForm.pFontNormal;
			toolTip.SetToolTip(okButton, languageForm.GetDescription(Name + "OkBtn", toolTip.GetToolTip(okButton)));
			cancelButton.Text = languageForm.GetText(Name + "CancelBtn", cancelButton.Text);
			cancelButton.Font = languageForm.pFontNormal;
			toolTip.SetToolTip(cancelButton, languageForm.GetDescription(Name + "CancelBtn", toolTip.GetToolTip(cancelButton)));
			ArrangeButtons();
		}

		private void ArrangeButtons()
		{
			languageForm.ButtonWidthSet(cancelButton);
			languageForm.ButtonWidthSet(okButton);
			if (okButton.Width > cancelButton.Width)
			{
				cancelButton.Width = okButton.Width;
			}
			else
			{
				okButton.Width = cancelButton.Width;
			}
			cancelButton.Left = fromTextBox.Left + fromTextBox.Width - cancelButton.Width;
			okButton.Left = cancelButton.Left - okButton.Width - 10;
		}

		protected override void Dispose(bool e)
		{
			if (e && components != null)
			{
				components.Dispose();
			}
			base.Dispose(e);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			ResourceManager resourceManager = new(typeof(LanguageEditDialog));
			okButton = new();
			cancelButton = new();
			titleLabel = new();
			fromTextBox = new();
			pictureBox = new();
			toTextBox = new();
			fromLabel = new();
			toLabel = new();
			toolTip = new(components);
			SuspendLayout();
			okButton.FlatStyle = FlatStyle.System;
			okButton.Location = new(112, 104);
			okButton.Name = "OkBtn";
			okButton.TabIndex = 2;
			okButton.Text = "OK";
			okButton.Click += new EventHandler(OkButton_Click);
			cancelButton.DialogResult = DialogResult.Cancel;
			cancelButton.FlatStyle = FlatStyle.System;
			cancelButton.Location = new(200, 104);
			cancelButton.Name = "CancelBtn";
			cancelButton.TabIndex = 3;
			cancelButton.Text = "Storno";
			titleLabel.Font = new("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 238);
			titleLabel.Location = new(8, 8);
			titleLabel.Name = "Spravy1kLab";
			titleLabel.RightToLeft = RightToLeft.No;
			titleLabel.Size = new(264, 23);
			titleLabel.TabIndex = 9;
			titleLabel.Text = "Dohnata systemu";
			titleLabel.TextAlign = ContentAlignment.MiddleCenter;
			fromTextBox.Font = new("Arial", 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
			fromTextBox.Location = new(216, 48);
			fromTextBox.Name = "HeslOldTxt";
			fromTextBox.Size = new(56, 23);
			fromTextBox.TabIndex = 1;
			fromTextBox.Text = "";
			toolTip.SetToolTip(fromTextBox, "Zadejte soucasne platne heslo.");
			pictureBox.Image = (Image)resourceManager.GetObject("PictureBox1.Image");
			pictureBox.Location = new(8, 72);
			pictureBox.Name = "PictureBox1";
			pictureBox.Size = new(48, 48);
			pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
			pictureBox.TabIndex = 5;
			pictureBox.TabStop = false;
			toTextBox.Font = new("Arial", 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
			toTextBox.Location = new(216, 72);
			toTextBox.Name = "HeslNewTxt";
			toTextBox.Size = new(56, 23);
			toTextBox.TabIndex = 2;
			toTextBox.Text = "";
			toolTip.SetToolTip(toTextBox, "Zadejte nove heslo.");
			fromLabel.Font = new("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 238);
			fromLabel.Location = new(112, 48);
			fromLabel.Name = "spravy0Lab";
			fromLabel.TabIndex = 7;
			fromLabel.Text = "Stare heslo";
			toLabel.Font = new("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 238);
			toLabel.Location = new(112, 72);
			toLabel.Name = "Spravy2Lab";
			toLabel.TabIndex = 8;
			toLabel.Text = "Nove heslo";
			AcceptButton = okButton;
			AutoScaleBaseSize = new(5, 13);
			CancelButton = cancelButton;
			ClientSize = new(290, 136);
			ControlBox = false;
			Controls.Add(toLabel);
			Controls.Add(fromLabel);
			Controls.Add(toTextBox);
			Controls.Add(fromTextBox);
			Controls.Add(pictureBox);
			Controls.Add(okButton);
			Controls.Add(cancelButton);
			Controls.Add(titleLabel);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "LanguageEditDialog";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Docasna zmena hesla";
			Load += new EventHandler(LanguageEditDialog_Load);
			ResumeLayout(false);
		}

		internal bool ShowRangeDialog(string e, ref int o, ref int t)
		{
			Text = e;
			fromTextBox.Text = o.ToString();
			toTextBox.Text = t.ToString();
			if (ShowDialog() != DialogResult.OK)
			{
				o = 0;
				t = 0;
				return false;
			}
			o = firstValue;
			t = secondValue;
			return true;
		}

		private void OkButton_Click(object e, EventArgs o)
		{
			ValidateInput();
		}

		private void ValidateInput()
		{
			if (fromTextBox.Text.Length == 0)
			{
				fromTextBox.Text = "0";
			}
			if (toTextBox.Text.Length == 0)
			{
				toTextBox.Text = "0";
			}
			try
			{
				firstValue = Convert.ToInt32(fromTextBox.Text);
				secondValue = Convert.ToInt32(toTextBox.Text);
				if (firstValue == 0 && secondValue == 0)
				{
					fromTextBox.Focus();
					MessageBox.Show(languageForm.GetText(Name + "CwiEr", "CwiErT"), languageForm.GetDescription(Name + "CwiEr", "Pouzivatelske skratky"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				DialogResult = DialogResult.OK;
			}
			catch
			{
				MessageBox.Show(languageForm.GetText(Name + "INTcmou", "INTcmouT"), languageForm.GetDescription(Name + "INTcmou", "Pouzivatelske skratky"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void LanguageEditDialog_Load(object e, EventArgs o)
		{
			fromTextBox.Focus();
		}
	}
}
