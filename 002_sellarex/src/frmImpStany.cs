using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FenleTor;

namespace sellarex
{
    internal partial class frmImpStany : Form
    {
        private IContainer components;
        private ProgressBar progressBar;
        private Label labelItem;
        private Button buttonCancel;
        private PictureBox pictureBox;
        private BackgroundWorker backgroundWorker;
        private Label labelGroupCaption;
        private Label labelGroup;
        private Label labelCount;
        private Label labelCountCaption;
        private ToolTip toolTip;
        private Label labelTitle;
        private DataGateway.DataAccessLayer database;
        private clsLngForm language;
        private static StreamReader reader;
        private int processedLines;
        private int totalLines;
        private int lastPercent;
        private string fileName;
        private string currentGroup;
        private string currentItem;

        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private string BuildLineStatement(string line)
        {
            string o = Resources.StringTable.GetString(21988);
            o += Resources.StringTable.GetString(22060) + EscapeSql(line) + Resources.StringTable.GetString(13610); return o;
        }

        private void CompleteImport()
        {
            database.ExecuteSql(Resources.StringTable.GetString(22080));
            database.ExecuteSql(Resources.StringTable.GetString(22156));
        }

        private bool PrepareImport()
        {
            string e;
            if (!database.ExecuteSql(Resources.StringTable.GetString(22246)))
            {
                return false;
            }
            e = "";
            e += Resources.StringTable.GetString(22278);
            e += Resources.StringTable.GetString(22318);
            e += Resources.StringTable.GetString(22354);
            e += Resources.StringTable.GetString(22390);
            e += Resources.StringTable.GetString(22426);
            e += Resources.StringTable.GetString(22462);
            if (database.ExecuteSql(e))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        internal frmImpStany(FirebirdSql.Data.FirebirdClient.FbConnection connection, FenleTor.clsLngForm languageForm)
        {
            currentGroup = "";
            currentItem = "";
            InitializeComponent();
            database = new DataGateway.DataAccessLayer(connection);
            language = languageForm;
            if (languageForm != null)
            {
                pictureBox.Image = languageForm.GetImageList48(5);
            }
            UstLng();
        }

        public void UstLng()
        {
            if (language == null)
            {
                return;
            }
            Text = language.GetText(Name, Text);
            labelTitle.Text = language.GetText(Name + Resources.StringTable.GetString(22498), labelTitle.Text);
            labelTitle.Font = language.pFontNormalBold;
            labelItem.Text = language.GetText(Name + Resources.StringTable.GetString(22522), labelItem.Text);
            labelItem.Font = language.pFontNormal;
            labelCountCaption.Text = language.GetText(Name + Resources.StringTable.GetString(11546), labelCountCaption.Text);
            labelCountCaption.Font = language.pFontNormal;
            labelCount.Text = language.GetText(Name + Resources.StringTable.GetString(22544), labelCount.Text);
            labelCount.Font = language.pFontNormal;
            labelGroup.Text = language.GetText(Name + Resources.StringTable.GetString(22560), labelGroup.Text);
            labelGroup.Font = language.pFontNormal;
            labelGroupCaption.Text = language.GetText(Name + Resources.StringTable.GetString(22578), labelGroupCaption.Text);
            labelGroupCaption.Font = language.pFontNormal;
            buttonCancel.Text = language.GetText(Name + Resources.StringTable.GetString(11370), buttonCancel.Text);
            buttonCancel.Font = language.pFontNormal;
            toolTip.SetToolTip(buttonCancel, language.GetDescription(Name + Resources.StringTable.GetString(11370), toolTip.GetToolTip(buttonCancel)));
            PlaceCancelButton();
        }

        private void PlaceCancelButton()
        {
            language.ButtonWidthSet(buttonCancel);
            buttonCancel.Left = 360 - buttonCancel.Width;
        }

        private void ImportFile(BackgroundWorker worker, DoWorkEventArgs e)
        {
            bool result = true;
            int batchSize = 5000;
            if (!PrepareImport())
            {
                return;
            }
            reader = File.OpenText(fileName);
            int lineCount = 1;
            int index = 0;
            string[] batch = new string[batchSize];
            bool header = true;
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }
                if (header)
                {
                    header = false;
                    currentItem = line.Substring(0, 50);
                    currentGroup = line.Substring(60);
                    lineCount = Convert.ToInt32(line.Substring(50, 10));
                    totalLines = lineCount + 1;
                    string statement = Resources.StringTable.GetString(22606) + EscapeSql(currentGroup) + Resources.StringTable.GetString(22656);
                    database.ExecuteSql(statement);
                }
                else
                {
                    batch[index] = BuildLineStatement(line);
                    index++;
                    if (index == batchSize)
                    {
                        result = database.ExecuteBatch(this, batch);
                        if (!result)
                        {
                            break;
                        }
                        index = 0;
                        batch = new string[batchSize];
                    }
                }
                processedLines++;
                totalLines = lineCount;
                int percent = (int)((double)(processedLines + 1) / (double)totalLines * 100d);
                if (percent > lastPercent || processedLines % 1000 == 0)
                {
                    lastPercent = percent;
                    worker.ReportProgress(percent);
                }
            }
            result = database.ExecuteBatch(this, batch);
            batch = null;
            reader.Close();
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }
            CompleteImport();
            if (!result)
            {
                e.Cancel = true;
            }
        }

        internal void LoadFile(string importFileName)
        {
            fileName = importFileName;
            backgroundWorker.RunWorkerAsync();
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmImpStany));
            progressBar = new ProgressBar();
            labelTitle = new Label();
            labelItem = new Label();
            buttonCancel = new Button();
            pictureBox = new PictureBox();
            labelGroupCaption = new Label();
            labelGroup = new Label();
            labelCount = new Label();
            labelCountCaption = new Label();
            toolTip = new ToolTip(components);
            backgroundWorker = new BackgroundWorker();
            ((ISupportInitialize)pictureBox).BeginInit();
            SuspendLayout();
            progressBar.Location = new Point(10, 81);
            progressBar.Name = Resources.StringTable.GetString(22708);
            progressBar.Size = new Size(422, 26);
            progressBar.Step = 5;
            progressBar.TabIndex = 0;
            labelTitle.Font = new Font(Resources.StringTable.GetString(7366), 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelTitle.Location = new Point(10, 18);
            labelTitle.Name = Resources.StringTable.GetString(22498);
            labelTitle.Size = new Size(355, 27);
            labelTitle.TabIndex = 2;
            labelTitle.Text = Resources.StringTable.GetString(22746);
            labelItem.Font = new Font(Resources.StringTable.GetString(7366), 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            labelItem.Location = new Point(10, 55);
            labelItem.Name = Resources.StringTable.GetString(22522);
            labelItem.Size = new Size(355, 27);
            labelItem.TabIndex = 3;
            buttonCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.FlatStyle = FlatStyle.System;
            buttonCancel.Location = new Point(262, 172);
            buttonCancel.Name = Resources.StringTable.GetString(11370);
            buttonCancel.Size = new Size(90, 27);
            buttonCancel.TabIndex = 4;
            buttonCancel.Text = Resources.StringTable.GetString(11392);
            buttonCancel.Click += new EventHandler(buttonCancel_Click);
            pictureBox.Image = ((Image)(resources.GetObject(Resources.StringTable.GetString(11408))));
            pictureBox.Location = new Point(19, 175);
            pictureBox.Name = Resources.StringTable.GetString(654);
            pictureBox.Size = new Size(48, 48);
            pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox.TabIndex = 5;
            pictureBox.TabStop = false;
            labelGroupCaption.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            labelGroupCaption.Location = new Point(5, 115);
            labelGroupCaption.Name = Resources.StringTable.GetString(22578);
            labelGroupCaption.Size = new Size(192, 27);
            labelGroupCaption.TabIndex = 6;
            labelGroupCaption.Text = Resources.StringTable.GetString(22794);
            labelGroupCaption.TextAlign = ContentAlignment.MiddleRight;
            labelGroup.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            labelGroup.Location = new Point(226, 115);
            labelGroup.Name = Resources.StringTable.GetString(22560);
            labelGroup.Size = new Size(144, 27);
            labelGroup.TabIndex = 7;
            labelGroup.TextAlign = ContentAlignment.MiddleLeft;
            labelCount.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            labelCount.Location = new Point(226, 143);
            labelCount.Name = Resources.StringTable.GetString(22544);
            labelCount.Size = new Size(144, 25);
            labelCount.TabIndex = 9;
            labelCount.TextAlign = ContentAlignment.MiddleLeft;
            labelCountCaption.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            labelCountCaption.Location = new Point(5, 143);
            labelCountCaption.Name = Resources.StringTable.GetString(11546);
            labelCountCaption.Size = new Size(192, 25);
            labelCountCaption.TabIndex = 8;
            labelCountCaption.Text = Resources.StringTable.GetString(22824);
            labelCountCaption.TextAlign = ContentAlignment.MiddleRight;
            backgroundWorker.WorkerReportsProgress = true;
            backgroundWorker.WorkerSupportsCancellation = true;
            backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
            backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_ProgressChanged);
            AutoScaleBaseSize = new Size(6, 15);
            AutoSize = true;
            CancelButton = buttonCancel;
            ClientSize = new Size(368, 208);
            ControlBox = false;
            Controls.Add(labelCount);
            Controls.Add(labelCountCaption);
            Controls.Add(labelGroup);
            Controls.Add(labelGroupCaption);
            Controls.Add(pictureBox);
            Controls.Add(buttonCancel);
            Controls.Add(labelItem);
            Controls.Add(labelTitle);
            Controls.Add(progressBar);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = Resources.StringTable.GetString(22864);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Resources.StringTable.GetString(22886);
            ((ISupportInitialize)pictureBox).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            backgroundWorker.CancelAsync();
        }

        private void backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            backgroundWorker.ReportProgress(0);
            ImportFile(worker, e);
        }

        private void backgroundWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            if (labelItem.Text != currentItem)
            {
                labelItem.Text = currentItem;
            }
            if (labelGroup.Text != currentGroup)
            {
                labelGroup.Text = currentGroup;
            }
            progressBar.Value = e.ProgressPercentage;
            labelCount.Text = processedLines.ToString() + Resources.StringTable.GetString(7360) + totalLines.ToString();
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, Resources.StringTable.GetString(6930), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (e.Cancelled)
            {
                if (reader != null)
                {
                    reader.Close();
                }
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
