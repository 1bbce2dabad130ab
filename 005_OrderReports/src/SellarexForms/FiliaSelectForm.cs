using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using FenleTor;
using NLog;

namespace SellarexForms
{
    internal partial class FiliaSelectForm : Form
    {
        internal struct FiliaItem
        {
            private string kod;
            private string name;

            internal FiliaItem(string kod, string name)
            {
                this.kod = kod;
                this.name = name;
            }

            public string FiliaKod
            {
                get
                {
                    return kod;
                }
            }

            public string FiliaName
            {
                get
                {
                    return name;
                }
            }
        }

        private ProgressBar progressBar;
        private Button cancelButton;
        private Button okButton;
        private Label titleLabel;
        private Label orderNumberLabel;
        private Label optionLabel;
        private Label operatorLabel;
        private TextBox orderNumberTextBox;
        private TextBox operatorTextBox;
        private ComboBox optionComboBox;
        private IContainer components;
        private DataSet orderData;
        private sellarex.sellarex priceService;
        private bool workSucceeded;
        private string workMessage;
        private string yesText;
        private string noText;
        private string partialDefault;
        private bool showOperatorWarning;
        private Thread workerThread;
        private ManualResetEvent workDone;
        private ToolTip toolTip;
        private PictureBox iconPictureBox;
        private ComboBox filiaComboBox;
        private Label filiaLabel;
        private clsLngForm language;
        private ArrayList filias;
        private Control ownerControl;
        private Label infoLabel;
        private TextBox userInfoTextBox;
        private TextBox dateTextBox;
        private TextBox roundingTextBox;
        private Label catalogueLabel;
        private ComboBox catalogueComboBox;
        private Logger logger;

        internal FiliaSelectForm(Control owner, clsLngForm language, Logger logger)
        {
            partialDefault = "";
            workDone = new ManualResetEvent(false);
            InitializeComponent();
            this.logger = logger;
            ownerControl = owner;
            workerThread = new Thread(new ThreadStart(RunWorker));
            this.language = language;
            if (language != null)
            {
                iconPictureBox.Image = language.GetImageList48(6);
            }
            ApplyLocalization();
            filias = new ArrayList();
            filias.Add(new FiliaItem("", ""));
            filiaComboBox.BindingContext[filias, ""].SuspendBinding();
            filiaComboBox.DataSource = filias;
            filiaComboBox.DisplayMember = "FiliaName";
            filiaComboBox.ValueMember = "FiliaKod";
            filiaComboBox.BindingContext[filias, ""].ResumeBinding();
        }

        internal void ApplyLocalization()
        {
            if (language == null)
            {
                return;
            }
            Text = language.GetText(Name, Text);
            titleLabel.Text = language.GetText(Name + "CatalogueName", titleLabel.Text);
            titleLabel.Font = language.pFontNormalBold;
            operatorLabel.Text = language.GetText(Name + "label12", operatorLabel.Text);
            operatorLabel.Font = language.pFontNormal;
            orderNumberLabel.Text = language.GetText(Name + "label7", orderNumberLabel.Text);
            orderNumberLabel.Font = language.pFontNormal;
            optionLabel.Text = language.GetText(Name + "label9", optionLabel.Text);
            optionLabel.Font = language.pFontNormal;
            infoLabel.Text = language.GetText(Name + "label2", infoLabel.Text);
            infoLabel.Font = language.pFontNormal;
            catalogueLabel.Text = language.GetText(Name + "label3", catalogueLabel.Text);
            catalogueLabel.Font = language.pFontNormal;
            okButton.Text = language.GetText(Name + "_btnOk", okButton.Text);
            okButton.Font = language.pFontNormal;
            toolTip.SetToolTip(okButton, language.GetDescription(Name + "_btnOk", toolTip.GetToolTip(okButton)));
            cancelButton.Text = language.GetText(Name + "_btnCan", cancelButton.Text);
            cancelButton.Font = language.pFontNormal;
            toolTip.SetToolTip(cancelButton, language.GetDescription(Name + "_btnCan", toolTip.GetToolTip(cancelButton)));
            operatorTextBox.Font = language.pFontNormal;
            orderNumberTextBox.Font = language.pFontNormal;
            roundingTextBox.Font = language.pFontNormal;
            dateTextBox.Font = language.pFontNormal;
            userInfoTextBox.Font = language.pFontNormal;
            optionComboBox.Font = language.pFontNormal;
            filiaComboBox.Font = language.pFontNormal;
            catalogueComboBox.Font = language.pFontNormal;
            yesText = language.GetText(Name + "_ok", "Tak");
            noText = language.GetText(Name + "_can", "Nie");
            ArrangeButtons();
        }

        private void ArrangeButtons()
        {
            OrderReports.BasketForm.LanguageForm.ButtonWidthSet(cancelButton);
            OrderReports.BasketForm.LanguageForm.ButtonWidthSet(okButton);
            if (okButton.Width > cancelButton.Width)
            {
                cancelButton.Width = okButton.Width;
            }
            else if (cancelButton.Width > okButton.Width)
            {
                okButton.Width = cancelButton.Width;
            }
            cancelButton.Left = orderNumberTextBox.Left + orderNumberTextBox.Width - cancelButton.Width;
            okButton.Left = cancelButton.Left - okButton.Width - 13;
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
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FiliaSelectForm));
            cancelButton = new Button();
            okButton = new Button();
            progressBar = new ProgressBar();
            iconPictureBox = new PictureBox();
            titleLabel = new Label();
            orderNumberLabel = new Label();
            optionLabel = new Label();
            operatorLabel = new Label();
            orderNumberTextBox = new TextBox();
            operatorTextBox = new TextBox();
            optionComboBox = new ComboBox();
            toolTip = new ToolTip(components);
            filiaComboBox = new ComboBox();
            filiaLabel = new Label();
            infoLabel = new Label();
            userInfoTextBox = new TextBox();
            dateTextBox = new TextBox();
            roundingTextBox = new TextBox();
            catalogueLabel = new Label();
            catalogueComboBox = new ComboBox();
            ((ISupportInitialize)iconPictureBox).BeginInit();
            SuspendLayout();
            // 
            // cancelButton
            // 
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.FlatStyle = FlatStyle.System;
            cancelButton.Location = new Point(326, 351);
            cancelButton.Name = "_btnCan";
            cancelButton.Size = new Size(90, 26);
            cancelButton.TabIndex = 0;
            cancelButton.Text = "Anuluj";
            cancelButton.Click += new EventHandler(CancelButtonClick);
            // 
            // okButton
            // 
            okButton.FlatStyle = FlatStyle.System;
            okButton.Location = new Point(221, 351);
            okButton.Name = "_btnOk";
            okButton.Size = new Size(90, 26);
            okButton.TabIndex = 1;
            okButton.Text = "OK";
            okButton.Click += new EventHandler(OkButtonClick);
            // 
            // progressBar
            // 
            progressBar.Location = new Point(10, 203);
            progressBar.Name = "progressBar1";
            progressBar.Size = new Size(403, 19);
            progressBar.Step = 5;
            progressBar.TabIndex = 2;
            // 
            // iconPictureBox
            // 
            iconPictureBox.Image = (Image)resources.GetObject("pictureBox8.Image");
            iconPictureBox.Location = new Point(19, 9);
            iconPictureBox.Name = "pictureBox8";
            iconPictureBox.Size = new Size(48, 48);
            iconPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            iconPictureBox.TabIndex = 3;
            iconPictureBox.TabStop = false;
            // 
            // titleLabel
            // 
            titleLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            titleLabel.Location = new Point(86, 18);
            titleLabel.Name = "CatalogueName";
            titleLabel.Size = new Size(327, 27);
            titleLabel.TabIndex = 4;
            titleLabel.Text = "Wysłanie zamówienia do dostawcy";
            // 
            // orderNumberLabel
            // 
            orderNumberLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            orderNumberLabel.Location = new Point(10, 231);
            orderNumberLabel.Name = "label7";
            orderNumberLabel.Size = new Size(220, 26);
            orderNumberLabel.TabIndex = 5;
            orderNumberLabel.Text = "Numer zamówienia";
            // 
            // optionLabel
            // 
            optionLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            optionLabel.Location = new Point(10, 286);
            optionLabel.Name = "label9";
            optionLabel.Size = new Size(220, 27);
            optionLabel.TabIndex = 6;
            optionLabel.Text = "Realizacja częściowa";
            // 
            // operatorLabel
            // 
            operatorLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            operatorLabel.Location = new Point(10, 258);
            operatorLabel.Name = "label12";
            operatorLabel.Size = new Size(220, 27);
            operatorLabel.TabIndex = 7;
            operatorLabel.Text = "Utworzył";
            // 
            // orderNumberTextBox
            // 
            orderNumberTextBox.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            orderNumberTextBox.Location = new Point(240, 231);
            orderNumberTextBox.Name = "FilNum";
            orderNumberTextBox.ReadOnly = true;
            orderNumberTextBox.Size = new Size(173, 24);
            orderNumberTextBox.TabIndex = 8;
            // 
            // operatorTextBox
            // 
            operatorTextBox.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            operatorTextBox.Location = new Point(240, 258);
            operatorTextBox.Name = "Operator";
            operatorTextBox.ReadOnly = true;
            operatorTextBox.Size = new Size(173, 24);
            operatorTextBox.TabIndex = 9;
            // 
            // optionComboBox
            // 
            optionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            optionComboBox.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            optionComboBox.Location = new Point(240, 286);
            optionComboBox.Name = "comboBox1";
            optionComboBox.Size = new Size(173, 26);
            optionComboBox.TabIndex = 10;
            // 
            // filiaComboBox
            // 
            filiaComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            filiaComboBox.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            filiaComboBox.Location = new Point(240, 314);
            filiaComboBox.Name = "CatalogueNameX";
            filiaComboBox.Size = new Size(173, 26);
            filiaComboBox.TabIndex = 11;
            // 
            // filiaLabel
            // 
            filiaLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            filiaLabel.Location = new Point(10, 314);
            filiaLabel.Name = "label11";
            filiaLabel.Size = new Size(220, 26);
            filiaLabel.TabIndex = 12;
            filiaLabel.Text = "Filia dostawcy";
            // 
            // infoLabel
            // 
            infoLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            infoLabel.Location = new Point(10, 74);
            infoLabel.Name = "label2";
            infoLabel.Size = new Size(220, 18);
            infoLabel.TabIndex = 13;
            infoLabel.Text = "Użytkownik serwisu";
            // 
            // userInfoTextBox
            // 
            userInfoTextBox.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            userInfoTextBox.Location = new Point(19, 92);
            userInfoTextBox.Name = "textBox6";
            userInfoTextBox.ReadOnly = true;
            userInfoTextBox.Size = new Size(394, 24);
            userInfoTextBox.TabIndex = 14;
            // 
            // dateTextBox
            // 
            dateTextBox.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            dateTextBox.Location = new Point(19, 120);
            dateTextBox.Name = "DateBrzKonc";
            dateTextBox.ReadOnly = true;
            dateTextBox.Size = new Size(394, 24);
            dateTextBox.TabIndex = 15;
            // 
            // roundingTextBox
            // 
            roundingTextBox.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            roundingTextBox.Location = new Point(90, 47);
            roundingTextBox.Name = "ScintStrpos";
            roundingTextBox.ReadOnly = true;
            roundingTextBox.Size = new Size(299, 24);
            roundingTextBox.TabIndex = 16;
            roundingTextBox.Visible = false;
            // 
            // catalogueLabel
            // 
            catalogueLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            catalogueLabel.Location = new Point(10, 148);
            catalogueLabel.Name = "label3";
            catalogueLabel.Size = new Size(220, 18);
            catalogueLabel.TabIndex = 17;
            catalogueLabel.Text = "Katalog";
            // 
            // catalogueComboBox
            // 
            catalogueComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            catalogueComboBox.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            catalogueComboBox.Location = new Point(19, 169);
            catalogueComboBox.Name = "comboBox3";
            catalogueComboBox.Size = new Size(394, 26);
            catalogueComboBox.TabIndex = 18;
            // 
            // FiliaSelectForm
            // 
            AcceptButton = okButton;
            AutoScaleBaseSize = new Size(6, 15);
            CancelButton = cancelButton;
            ClientSize = new Size(432, 402);
            ControlBox = false;
            Controls.Add(catalogueComboBox);
            Controls.Add(catalogueLabel);
            Controls.Add(roundingTextBox);
            Controls.Add(dateTextBox);
            Controls.Add(userInfoTextBox);
            Controls.Add(infoLabel);
            Controls.Add(filiaLabel);
            Controls.Add(filiaComboBox);
            Controls.Add(optionComboBox);
            Controls.Add(operatorTextBox);
            Controls.Add(orderNumberTextBox);
            Controls.Add(operatorLabel);
            Controls.Add(optionLabel);
            Controls.Add(orderNumberLabel);
            Controls.Add(titleLabel);
            Controls.Add(iconPictureBox);
            Controls.Add(progressBar);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            Cursor = Cursors.Default;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "FrmKosz";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Wysłanie zamówienia";
            Load += new EventHandler(FiliaSelectFormLoad);
            ((ISupportInitialize)iconPictureBox).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private void OkButtonClick(object sender, EventArgs e)
        {
            okButton.Enabled = false;
            DataView headerView = orderData.Tables["NAGL"].DefaultView;
            if (showOperatorWarning)
            {
                logger.Info("Before create thread");
                string text = language.GetText(Name + "_msg1", "Select");
                string caption = language.GetDescription(Name + "_msg1", "BadOperat");
                MessageBox.Show(this, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            Cursor = Cursors.WaitCursor;
            headerView[0]["CZESCIOWA"] = "False";
            if (optionComboBox.SelectedIndex == 0)
            {
                headerView[0]["CZESCIOWA"] = "False";
            }
            else if (optionComboBox.SelectedIndex == 1)
            {
                headerView[0]["CZESCIOWA"] = "True";
            }
            if (filiaComboBox.SelectedIndex != -1)
            {
                headerView[0]["FILIA"] = filiaComboBox.SelectedValue;
            }
            if (catalogueComboBox.SelectedIndex != -1)
            {
                if (headerView.Table.Columns.IndexOf("KATALOG") == -1)
                {
                    headerView.Table.Columns.Add("KATALOG", Type.GetType("System.Boolean"));
                }
                headerView[0]["KATALOG"] = catalogueComboBox.SelectedValue;
            }
            workerThread.Start();
            while (workerThread.IsAlive)
            {
                if (progressBar.Value != progressBar.Maximum)
                {
                    progressBar.Value = progressBar.Value + 5;
                }
                else
                {
                    progressBar.Value = 0;
                }
                ManualResetEvent[] handles = new ManualResetEvent[1];
                handles[0] = workDone;
                if (WaitHandle.WaitAll(handles, 50, true))
                {
                    break;
                }
            }
            if (!workSucceeded)
            {
                MessageBox.Show(workMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                DialogResult = DialogResult.Cancel;
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void CancelButtonClick(object sender, EventArgs e)
        {
            workerThread.Abort();
            DialogResult = DialogResult.Cancel;
        }

        private void FiliaSelectFormLoad(object sender, EventArgs e)
        {
            optionComboBox.Items.Clear();
            optionComboBox.Items.Add(noText);
            optionComboBox.Items.Add(yesText);
            if (partialDefault == "False")
            {
                optionComboBox.SelectedIndex = 0;
            }
            else
            {
                optionComboBox.SelectedIndex = 1;
            }
        }

        internal bool SendOrder(ref DataSet order, ref sellarex.sellarex calculator)
        {
            orderData = order;
            priceService = calculator;
            logger.Info("1");
            DataView headerView = orderData.Tables["NAGL"].DefaultView;
            operatorTextBox.Text = headerView[0]["UZYTKOWNIK"].ToString();
            orderNumberTextBox.Text = headerView[0]["NR_ODB"].ToString();
            logger.Info("4");
            if (!priceService.UsrIsAutoris())
            {
                priceService.UserLogin(ownerControl);
            }
            if (!priceService.UsrIsAutoris())
            {
                logger.Info("4d");
                return false;
            }
            logger.Info("6");
            DataSet userData = (DataSet)priceService.pUsrData;
            if (userData != null && userData.Tables.Count != 0 && userData.Tables[0] != null)
            {
                DataView userView = userData.Tables[0].DefaultView;
                if (userView.Count > 0)
                {
                    DataRowView userRow = userView[0];
                    if (userRow["BonNetto"] != DBNull.Value)
                    {
                        userInfoTextBox.Text = userRow["BonNetto"].ToString();
                    }
                    if (userRow["BonBrutto"] != DBNull.Value)
                    {
                        dateTextBox.Text = userRow["BonBrutto"].ToString();
                    }
                    if (userRow["Operator"] != DBNull.Value)
                    {
                        dateTextBox.Text = dateTextBox.Text + "  także: " + userRow["Operator"].ToString();
                    }
                    if (userRow["RoundWaga"] != DBNull.Value)
                    {
                        roundingTextBox.Text = userRow["RoundWaga"].ToString();
                    }
                    if (userRow["Operator"] != DBNull.Value)
                    {
                        roundingTextBox.Text = roundingTextBox.Text + "  także: " + userRow["Operator"].ToString();
                    }
                    if (userRow["Opis"] != DBNull.Value)
                    {
                        partialDefault = userRow["Opis"].ToString();
                    }
                    showOperatorWarning = false;
                }
                else
                {
                    logger.Info("6");
                }
                if (userData.Tables.IndexOf("inwladb") != -1)
                {
                    DataTable catalogues = userData.Tables["inwladb"];
                    catalogueComboBox.DataSource = catalogues;
                    catalogueComboBox.DisplayMember = "CatalogueNameX";
                    catalogueComboBox.ValueMember = "CatalogueName";
                    if (userView.Count > 0 && userView[0]["CatalogueName"] != DBNull.Value)
                    {
                        catalogueComboBox.SelectedValue = userView[0]["CatalogueName"];
                    }
                }
            }
            else
            {
                logger.Info("2");
            }
            logger.Info("5");
            DataSet filiaData = (DataSet)priceService.pUsrFirData;
            if (filiaData != null && filiaData.Tables.Count != 0 && filiaData.Tables[0] != null)
            {
                logger.Info("9");
                try
                {
                    LoadFilias(filiaData.Tables[0].DefaultView);
                    filiaComboBox.Visible = true;
                    filiaLabel.Visible = true;
                }
                catch (Exception ex)
                {
                    filiaComboBox.Visible = false;
                    filiaLabel.Visible = false;
                    logger.Error("Error: " + ex.Message);
                }
            }
            else
            {
                logger.Info("71");
                filiaComboBox.Visible = false;
                filiaLabel.Visible = false;
            }
            logger.Info("4.1");
            ShowDialog(ownerControl);
            if (DialogResult == DialogResult.Cancel)
            {
                logger.Info("3");
                return false;
            }
            logger.Info("8");
            order = orderData;
            return workSucceeded;
        }

        private void LoadFilias(DataView view)
        {
            string selectedFilia = "";
            filiaComboBox.BindingContext[filias, ""].SuspendBinding();
            if (filias != null && filias.Count > 0)
            {
                filias.Clear();
            }
            if (view == null)
            {
                return;
            }
            if (view.Count > 0)
            {
                view.Sort = "ordcatv";
            }
            for (int i = 0; i < view.Count; i++)
            {
                DataRowView row = view[i];
                if (row["CatalogueName"] == DBNull.Value || row["CatalogueNameX"] == DBNull.Value)
                {
                    continue;
                }
                filias.Add(new FiliaItem(row["CatalogueName"].ToString(), row["CatalogueNameX"].ToString()));
                if (row["ScintStrpos"] != DBNull.Value && Convert.ToInt32(row["ScintStrpos"]) == 1)
                {
                    selectedFilia = row["CatalogueName"].ToString();
                }
            }
            if (filias != null && filias.Count == 0)
            {
                filias.Add(new FiliaItem("", ""));
            }
            filiaComboBox.BindingContext[filias, ""].ResumeBinding();
            ((CurrencyManager)filiaComboBox.BindingContext[filias, ""]).Refresh(); // Mono: lista pola odświeża się dopiero po Refresh
            if (selectedFilia.Length > 0)
            {
                filiaComboBox.SelectedValue = selectedFilia;
            }
        }
    }
}
