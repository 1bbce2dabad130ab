using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace LanguageForms
{
	internal class LanguageEditDialog : Form
	{
		private int enteredQuantity;
		private int enteredPackageQuantity;
		private FenleTor.clsLngForm languageForm;
		private Button okButton;
		private Button cancelButton;
		private Label titleLabel;
		private TextBox quantityTextBox;
		private TextBox packageTextBox;
		private Label quantityLabel;
		private Label packageLabel;
		private ToolTip toolTip;
		private PictureBox pictureBox;
		private IContainer components;

		internal LanguageEditDialog(FenleTor.clsLngForm lng)
		{
			InitializeComponent();
			languageForm = lng;
			if (lng != null)
			{
				pictureBox.Image = lng.GetImageList48(1);
			}
		}

		internal void UstLng()
		{
			if (languageForm == null)
			{
				return;
			}
			Text = languageForm.GetText(Name, Text);
			titleLabel.Text = languageForm.GetText(Name + "Spravy1kLab", titleLabel.Text);
			titleLabel.Font = languageForm.pFontNormalBold;
			quantityLabel.Text = languageForm.GetText(Name + "spravy0Lab", quantityLabel.Text);
			quantityLabel.Font = languageForm.pFontNormal;
			packageLabel.Text = languageForm.GetText(Name + "Spravy2Lab", packageLabel.Text);
			packageLabel.Font = languageForm.pFontNormal;
			quantityTextBox.Font = languageForm.pFontNormal;
			toolTip.SetToolTip(quantityTextBox, languageForm.GetDescription(Name + "HeslOldTxt", toolTip.GetToolTip(quantityTextBox)));
			packageTextBox.Font = languageForm.pFontNormal;
			toolTip.SetToolTip(packageTextBox, languageForm.GetDescription(Name + "HeslNewTxt", toolTip.GetToolTip(packageTextBox)));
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
			cancelButton.Left = quantityTextBox.Left + quantityTextBox.Width - cancelButton.Width;
			okButton.Left = cancelButton.Left - okButton.Width - 10;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			ResourceManager resourceManager = new(typeof(LanguageEditDialog));
			okButton = new();
			cancelButton = new();
			titleLabel = new();
			quantityTextBox = new();
			pictureBox = new();
			packageTextBox = new();
			quantityLabel = new();
			packageLabel = new();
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
			quantityTextBox.Font = new("Arial", 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
			quantityTextBox.Location = new(216, 48);
			quantityTextBox.Name = "HeslOldTxt";
			quantityTextBox.Size = new(56, 23);
			quantityTextBox.TabIndex = 1;
			quantityTextBox.Text = "";
			toolTip.SetToolTip(quantityTextBox, "Zadejte soucasne platne heslo.");
			pictureBox.Image = (Image)resourceManager.GetObject("PictureBox1.Image");
			pictureBox.Location = new(8, 72);
			pictureBox.Name = "PictureBox1";
			pictureBox.Size = new(48, 48);
			pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
			pictureBox.TabIndex = 5;
			pictureBox.TabStop = false;
			packageTextBox.Font = new("Arial", 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
			packageTextBox.Location = new(216, 72);
			packageTextBox.Name = "HeslNewTxt";
			packageTextBox.Size = new(56, 23);
			packageTextBox.TabIndex = 2;
			packageTextBox.Text = "";
			toolTip.SetToolTip(packageTextBox, "Zadejte nove heslo.");
			quantityLabel.Font = new("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 238);
			quantityLabel.Location = new(112, 48);
			quantityLabel.Name = "spravy0Lab";
			quantityLabel.TabIndex = 7;
			quantityLabel.Text = "Stare heslo";
			packageLabel.Font = new("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 238);
			packageLabel.Location = new(112, 72);
			packageLabel.Name = "Spravy2Lab";
			packageLabel.TabIndex = 8;
			packageLabel.Text = "Nove heslo";
			AcceptButton = okButton;
			AutoScaleBaseSize = new(5, 13);
			CancelButton = cancelButton;
			ClientSize = new(290, 136);
			ControlBox = false;
			Controls.Add(packageLabel);
			Controls.Add(quantityLabel);
			Controls.Add(packageTextBox);
			Controls.Add(quantityTextBox);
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

		internal bool ShowQuantityDialog(string caption, ref int quantity, ref int packageQuantity)
		{
			Text = caption;
			quantityTextBox.Text = quantity.ToString();
			packageTextBox.Text = packageQuantity.ToString();
			if (ShowDialog() != DialogResult.OK)
			{
				quantity = 0;
				packageQuantity = 0;
				return false;
			}
			quantity = enteredQuantity;
			packageQuantity = enteredPackageQuantity;
			return true;
		}

		private void OkButton_Click(object sender, EventArgs e)
		{
			ValidateInput();
		}

		private void ValidateInput()
		{
			if (quantityTextBox.Text.Length == 0)
			{
				quantityTextBox.Text = "0";
			}
			if (packageTextBox.Text.Length == 0)
			{
				packageTextBox.Text = "0";
			}
			try
			{
				enteredQuantity = Convert.ToInt32(quantityTextBox.Text);
				enteredPackageQuantity = Convert.ToInt32(packageTextBox.Text);
				if (enteredQuantity == 0 && enteredPackageQuantity == 0)
				{
					quantityTextBox.Focus();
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

		private void LanguageEditDialog_Load(object sender, EventArgs e)
		{
			quantityTextBox.Focus();
		}
	}
}
