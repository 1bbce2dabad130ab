using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using csUtility;
using DataAccess;

using FirebirdSql.Data.FirebirdClient;
using NLog;

namespace sellarex
{
    /// <summary>
    /// Summary description for frmImpCennik.
    /// </summary>
    public class frmImpCennik : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.PictureBox pbImage;
        private System.Windows.Forms.Label lbProgress;
        private System.Windows.Forms.ProgressBar pbProgress;
        // Standard controls
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.IContainer components;
        /// <summary>
        ///  Parent control
        /// </summary>
        Control parent;
        private DataModule data;
        /// <summary>
        /// Language
        /// </summary>
        private FenleTor.clsLngForm clng_Form;
        /// <summary>
        /// Thread which processes the import
        /// </summary>
        private System.Threading.Thread m_thrImpExp;
        /// <summary>
        /// Event signalled when the import thread has finished
        /// </summary>
        private ManualResetEvent m_finished = new ManualResetEvent(false);
        /// <summary>
        /// Event signalled when the user cancels the import
        /// </summary>
        private ManualResetEvent m_conf = new ManualResetEvent(false);
        /// <summary>
        /// Progress position and maximum (in hundreds of characters)
        /// </summary>
        int count, max;
        /// <summary>
        /// Status message shown in the progress label
        /// </summary>
        string fok = "";
        /// <summary>
        /// Number of processed lines
        /// </summary>
        string fer = "";
        /// <summary>
        /// Path to import file
        /// </summary>
        String FilePath;

        private static Logger logger;
        private System.Windows.Forms.Label lbImpTitle;
        private System.Windows.Forms.Label lbErr;
        private System.Windows.Forms.Label lbImported;
        private System.Windows.Forms.Timer timer1;

        private bool OK = true;

        private delegate DialogResult ShowMessageDelegate(string msg, string title, MessageBoxButtons buttons, MessageBoxIcon icon);

        public frmImpCennik(Control parent,FbConnection conn,FenleTor.clsLngForm cLng)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.parent = parent;
            logger = sellarex.logger;
            data = new DataModule(conn);
            // Set language component
            clng_Form = cLng;
            if (cLng != null)
                this.pbImage.Image = (System.Drawing.Image)cLng.GetImageList48(8);
            UstLng();
        }

        public void UstLng()
        {
            if (this.clng_Form == null)
                return;
            this.Text = this.clng_Form.GetText(this.Name, this.Text);
            this.lbImpTitle.Text = this.clng_Form.GetText(this.Name + this.lbImpTitle.Name, this.lbImpTitle.Text);
            this.lbImpTitle.Font = this.clng_Form.pFontNormalBold;
            this.lbImported.Text = this.clng_Form.GetText(this.Name + this.lbImported.Name, this.lbImported.Text);
            this.lbImported.Font = this.clng_Form.pFontNormal;
            this.lbProgress.Font = this.clng_Form.pFontNormal;
            this.lbErr.Text = "";
            this.lbErr.Font = this.clng_Form.pFontNormal;
            this.btCancel.Text = this.clng_Form.GetText(this.Name + "btCancel", this.btCancel.Text);
            this.btCancel.Font = this.clng_Form.pFontNormal;
            this.toolTip1.SetToolTip(this.btCancel, this.clng_Form.GetDescription(this.Name + "btCancel", this.toolTip1.GetToolTip(this.btCancel)));
            this.clng_Form.ButtonWidthSet(this.btCancel);
            this.btCancel.Left = 360 - this.btCancel.Width;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImpCennik));
            this.btCancel = new System.Windows.Forms.Button();
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.lbImpTitle = new System.Windows.Forms.Label();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lbImported = new System.Windows.Forms.Label();
            this.lbProgress = new System.Windows.Forms.Label();
            this.lbErr = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.SuspendLayout();
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new System.Drawing.Point(10, 83);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(422, 19);
            this.pbProgress.Step = 5;
            this.pbProgress.TabIndex = 7;
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btCancel.Location = new System.Drawing.Point(336, 203);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(90, 27);
            this.btCancel.TabIndex = 0;
            this.btCancel.Text = "Prerušiť";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // lbImpTitle
            // 
            this.lbImpTitle.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbImpTitle.Location = new System.Drawing.Point(10, 18);
            this.lbImpTitle.Name = "lbImpTitle";
            this.lbImpTitle.Size = new System.Drawing.Size(422, 27);
            this.lbImpTitle.TabIndex = 8;
            this.lbImpTitle.Text = "Import cenníka je spustený";
            // 
            // pbImage
            // 
            this.pbImage.Image = ((System.Drawing.Image)(resources.GetObject("pbImage.Image")));
            this.pbImage.Location = new System.Drawing.Point(19, 166);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(48, 48);
            this.pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbImage.TabIndex = 6;
            this.pbImage.TabStop = false;
            // 
            // lbImported
            // 
            this.lbImported.Location = new System.Drawing.Point(125, 120);
            this.lbImported.Name = "lbImported";
            this.lbImported.Size = new System.Drawing.Size(192, 27);
            this.lbImported.TabIndex = 9;
            this.lbImported.Text = "Importované položky";
            this.lbImported.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbErr
            // 
            this.lbErr.Location = new System.Drawing.Point(326, 120);
            this.lbErr.Name = "lbErr";
            this.lbErr.Size = new System.Drawing.Size(106, 27);
            this.lbErr.TabIndex = 11;
            this.lbErr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lbProgress
            // 
            this.lbProgress.Location = new System.Drawing.Point(10, 55);
            this.lbProgress.Name = "label2";
            this.lbProgress.Size = new System.Drawing.Size(422, 27);
            this.lbProgress.TabIndex = 10;
            this.lbProgress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmImpCennik
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(366, 206);
            this.ControlBox = false;
            this.Controls.Add(this.lbErr);
            this.Controls.Add(this.lbProgress);
            this.Controls.Add(this.lbImported);
            this.Controls.Add(this.lbImpTitle);
            this.Controls.Add(this.pbProgress);
            this.Controls.Add(this.pbImage);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmImpCennik";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        public void CennikImport(String FilePath)
        {
            if (FilePath == null || FilePath.Length == 0) return;
            this.FilePath = FilePath;
            this.ImportStart();
        }

        /// <summary>
        /// Prepares the database for the import
        /// </summary>
        private void PrepareImport()
        {
            string sql;
            string description;

            sql = "UPDATE OR INSERT INTO CEN_CENNIK (ID, KOD, WAL_KOD) ";
            sql = sql + "VALUES ('IMPORT', 'IMPORTpol', 'PLN') ";
            sql = sql + "MATCHING (ID)";
            data.ExecSql(parent, "DELETE FROM IMP_CENNIK");
            data.ExecSql(parent, sql);
            data.ExecSql(parent, "DELETE FROM CEN WHERE NUMER = 'IMPORT'");
            data.ExecSql(parent, "DELETE FROM CENNIK WHERE CN_FIRKOD = 'IMPORT'");
            sql = "DELETE FROM IMP_CENNIK_HIST WHERE DATA_DO IS NULL";
            data.ExecSql(parent, sql);
            description = clng_Form.GetText(this.Name + "_ImpDescription", "Import cenníka");
            sql = "INSERT INTO IMP_CENNIK_HIST (DATA_OD, OPIS) ";
            sql = sql + "VALUES (CURRENT_TIMESTAMP, '" + description.Replace("'", "''") + "')";
            data.ExecSql(parent, sql);
        }

        /// <summary>
        /// Finishes the import in the database
        /// </summary>
        private void FinishImport()
        {
            string sql = "EXECUTE PROCEDURE PP_CENNIK_Z_IMPORTU";
            data.ExecSql(parent, sql);
        }

        private void ImportStart()
        {
            logger.Info("Import started.");
            m_thrImpExp = new System.Threading.Thread(new ThreadStart(ImportThreadStart));
            m_thrImpExp.Start();
            timer1.Start();
            this.ShowDialog();
        }
        /// <summary>
        /// Import thread execution
        /// </summary>
        private void ImportThreadStart()
        {
            String line;
            string sqlLine;
            string[] pLine;
            long fileSize, tCount;
            int i;
            long lineCount;
            DataModule.ImportResult pRec;
            FileInfo fi;
            StreamReader r;

            pLine = new string[500];
            fileSize = 0;
            tCount = 0;
            i = 0;
            lineCount = 0;
            logger.Info("Parsing import file.");
            fok = clng_Form.GetText(this.Name + lbProgress.Name + "_Prepare", "Príprava importu...");
            PrepareImport();
            logger.Info("Import prepared.");
            fok = clng_Form.GetText(this.Name + lbProgress.Name + "_Import", "Prebieha import cenníka...");
            if (File.Exists(FilePath))
            {
                fi = new FileInfo(FilePath);
                fileSize = fi.Length;
                max = Convert.ToInt32(fileSize / 100);
                r = File.OpenText(FilePath);
                count = 0;
                while ((line = r.ReadLine()) != null)
                {
                    if (m_conf.WaitOne(0, true)) break;
                    lineCount++;
                    fer = lineCount.ToString();
                    sqlLine = ParseLine(line.Split(new char[] { ';' }));
                    if (sqlLine.Length > 0)
                    {
                        pLine[i] = sqlLine;
                        i++;
                        if (i == 500)
                        {
                            pRec = data.ImportNCN(pLine);
                            i = 0;
                            pLine = new string[500];
                            if (!pRec.IsOk())
                            {
                                OK = false;
                                logger.Info("Chyba pri importe: " + pRec.FErrMessage());
                                this.Invoke(new ShowMessageDelegate(ShowMessage), new object[] { pRec.FErrMessage(), "Chyba pri importe", MessageBoxButtons.OK, MessageBoxIcon.Hand });
                                break;
                            }
                        }
                    }
                    tCount = tCount + line.Length;
                    if (tCount < fileSize)
                        count = Convert.ToInt32(tCount / 100);
                    else
                        count = pbProgress.Maximum;
                }
                if (OK)
                {
                    pRec = data.ImportNCN(pLine);
                    if (!pRec.IsOk())
                    {
                        OK = false;
                        logger.Info("Chyba pri importe: " + pRec.FErrMessage());
                        this.Invoke(new ShowMessageDelegate(ShowMessage), new object[] { pRec.FErrMessage(), "Chyba pri importe", MessageBoxButtons.OK, MessageBoxIcon.Hand });
                    }
                }
                count = max;
                r.Close();
            }
            logger.Info("Saving imported items.");
            fok = clng_Form.GetText(this.Name + lbProgress.Name + "_Finish", "Dokončovanie importu...");
            FinishImport();
            fok = "";
            m_finished.Set();
            logger.Info("Completed");
        }

        /// <summary>
        /// Builds the database record from the fields of one import line
        /// </summary>
        private string ParseLine(string[] fields)
        {
            string result;
            string code;

            result = "INSERT INTO IMP_CENNIK (KODTOW, NAZWA, JM, NR_KATALOGOWY, CN_KOD3, CENA) VALUES (";
            if (fields.Length < 1) return "";
            if (fields[0].Length == 0) return "";
            result = result + "'" + fields[0].Replace("'", "''") + "', ";
            if (fields.Length >= 2 && fields[1].Length != 0)
                result = result + data.QuotedStr(fields[1]) + ", ";
            else
                result = result + "NULL, ";
            if (fields.Length >= 3 && fields[2].Length != 0)
                result = result + data.QuotedStr(fields[2]) + ", ";
            else
                result = result + "NULL, ";
            if (fields.Length >= 4 && fields[3].Length != 0)
            {
                code = fields[3].Replace("'", "''");
                result = result + "'" + code + "', '" + code + "', ";
            }
            else
                result = result + "NULL, NULL, ";
            if (fields.Length >= 5 && fields[4].Length != 0)
                result = result + data.QuotedStr(fields[4]);
            else
                result = result + "";
            result = result + ")";
            return result;
        }

        private void ImpProgress()
        {
            pbProgress.Maximum = max;
            pbProgress.Value = count;
            lbProgress.Text = fok;
            lbErr.Text = fer;

            if (!m_thrImpExp.IsAlive)
            {
                this.timer1.Stop();
                this.timer1.Dispose();
                if (OK)
                    this.DialogResult = DialogResult.OK;
                else
                    this.DialogResult = DialogResult.Abort;
            }
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            ImpProgress();
        }

        private void btCancel_Click(object sender, System.EventArgs e)
        {
            ManualResetEvent[] events;

            this.timer1.Stop();
            m_conf.Set();
            while (m_thrImpExp.IsAlive)
            {
                events = new ManualResetEvent[1];
                events[0] = m_finished;
                if (WaitHandle.WaitAll(events, 1000, true)) break;
            }
            this.timer1.Dispose();
            this.DialogResult = DialogResult.Cancel;
        }

        private System.Windows.Forms.DialogResult ShowMessage(string msg, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(this, msg, title, buttons, icon);
        }
    }
}
