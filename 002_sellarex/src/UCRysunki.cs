/*
 * A WinForms user control that fetches the drawings of one article from the price-list web service
 * and lets the user page through them one at a time. The caller sets pWsCennik, pArtykulNumer,
 * pTowarKod and pProducentId, then calls RysunkiLoad, which has EkranZRysunkiPobierz fill pRysunki
 * with the default view of the first returned table. Navigation keeps a 1-based position
 * inxRysunek against cntRysunki, and PokazRysunek decodes the "Rysunek" byte column of that row
 * into a bitmap the control owns. When pShowInForm is true, the parent control is closed as a Form
 * with DialogResult.Cancel on load failure, an empty result or Escape.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using csUtility;
using FenleTor;
using sellarex.WebCennik;
using NLog;
using sellarex;
using System.Data;

namespace sellarex
{
    public class UCRysunki : UserControl
    {
        #region - Deklaracje -

        /// <summary>
        /// Optional translation source; when null, UstLng leaves the designer texts in place.
        /// </summary>
        clsLngForm lngForm;
        private Logger logTrace;
        /// <summary>
        /// Cast to Form in OknoZamknij, so it must be a Form whenever the control closes its host.
        /// </summary>
        private Control parentControl;
        /// <summary>
        /// Rows are indexed from 0, while inxRysunek counts from 1, so row inxRysunek - 1 is shown.
        /// </summary>
        private DataView dwRysunki;
        private string iArtykulNr; 
        private string iTowarKod;
        /// <summary>
        /// 1-based position of the shown drawing; 0 means no drawing is selected.
        /// </summary>
        private int inxRysunek;
        private int cntRysunki;
        /// <summary>
        /// Private copy of the decoded drawing, disposed when replaced and in Dispose.
        /// </summary>
        private Image imgRysunek;
        private ServCennik wsCennik;
        public ServCennik pWsCennik
        {
            set { wsCennik = value; }
            get { return wsCennik; }
        }
        public string pArtykulNumer
        {
            set { iArtykulNr = value; }
            get { return iArtykulNr; }
        }
        public string pTowarKod
        {
            set { iTowarKod = value; }
            get { return iTowarKod; }
        }

        /// <summary>
        /// Starts at -1 from the constructor and is passed unchanged to the service query.
        /// </summary>
        protected short iProducentId;
        public short pProducentId
        {
            set { iProducentId = value; }
            get { return iProducentId; }
        }

        public DataView pRysunki
        {
            set { dwRysunki = value; }
            get { return dwRysunki; }
        }

        private System.ComponentModel.IContainer components = null;
        private Button bttPrevRysunek;
        private ToolTip tttRysunki;
        private TextBox txtRysunkiCount;
        private TableLayoutPanel tlpRysunki;
        private PictureBox picRysunki;
        private Button bttClose;
        private Button bttNextRysunek;

        #endregion

        #region - Konstruktor -

        /// <summary>
        /// UstLng must run after InitializeComponent, because it reads and writes the buttons
        /// created there.
        /// </summary>
        public UCRysunki(Control parent, clsLngForm cLng, Logger logger): base()
        {
            iArtykulNr = "";
            iTowarKod = "";
            parentControl = parent;
            lngForm = cLng;
            iProducentId = -1;

            InitializeComponent();
            logTrace = logger;
            UstLng();
        }

        #endregion

        #region - Jezyk -

        /// <summary>
        /// Each lookup key is this control's Name plus the child control name, and the current text
        /// or tooltip is the fallback, so the designer strings act as defaults.
        /// </summary>
        public void UstLng()
        {
            if (lngForm == null)
            {
                return;
            }
            bttClose.Text = lngForm.GetText(Name + "bttClose", bttClose.Text); // "&Zamknij"
            bttClose.Font = lngForm.pFontNormal;
            tttRysunki.SetToolTip(bttClose, lngForm.GetDescription(Name + "bttClose", tttRysunki.GetToolTip(bttClose)));
            bttNextRysunek.Text = lngForm.GetText(Name + "bttNextRysunek", bttNextRysunek.Text); // "Rysunek &następny"
            bttNextRysunek.Font = lngForm.pFontNormal;
            tttRysunki.SetToolTip(bttNextRysunek, lngForm.GetDescription(Name + "bttNextRysunek", tttRysunki.GetToolTip(bttNextRysunek)));
            bttPrevRysunek.Text = lngForm.GetText(Name + "bttPrevRysunek", bttPrevRysunek.Text); // "Rysunek &poprzedni"
            bttPrevRysunek.Font = lngForm.pFontNormal;
            tttRysunki.SetToolTip(bttPrevRysunek, lngForm.GetDescription(Name + "bttPrevRysunek", tttRysunki.GetToolTip(bttPrevRysunek)));
            txtRysunkiCount.Font = lngForm.pFontNormalBold;
        }

        #endregion

        #region - Metody komunikacji z Kontrolkami

        private bool iShowInForm;
        public bool pShowInForm
        {
            get { return iShowInForm; }
            // Also shows or hides the close button, so the button is only visible when the control
            // is hosted in its own form.
            set { iShowInForm = value; bttClose.Visible = iShowInForm; }
        }

        private void OknoZamknij()
        {
            // Throws InvalidCastException if the parent is not a Form.
            Form rodzic = (Form)parentControl;
            rodzic.DialogResult = DialogResult.Cancel;
            rodzic.Close();
        }

        #endregion

        /// <summary>
        /// Fetches the data, reports an error or an empty result with a message box, and otherwise
        /// shows the first drawing and sets the navigation buttons.
        /// </summary>
        public void RysunkiLoad()
        {
            string komunikat = "";
            bool wynik = EkranZRysunkiPobierz(ref komunikat);
            if (!wynik)
            {
                MessageBox.Show(this, komunikat, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (iShowInForm)
                {
                    OknoZamknij();
                }
                return;
            }
            if (pRysunki == null || pRysunki.Count == 0)
            {
                MessageBox.Show(this, "Brak rysunków dla artykułu.", "Rysunki", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (iShowInForm)
                {
                    OknoZamknij();
                }
                return;
            }
            // With 3 rows: inxRysunek = 1, the counter reads "1 / 3", Previous is disabled and
            // Next enabled; with 1 row both stay disabled.
            cntRysunki = 0;
            if (pRysunki != null)
            {
                cntRysunki = pRysunki.Count;
            }
            if (cntRysunki > 0)
            {
                inxRysunek = 1;
            }
            else
            {
                inxRysunek = 0;
            }
            txtRysunkiCount.Text = inxRysunek.ToString() + @" / " + cntRysunki.ToString();
            bttPrevRysunek.Enabled = false;
            if (inxRysunek == cntRysunki)
            {
                bttNextRysunek.Enabled = false;
            }
            else
            {
                bttNextRysunek.Enabled = true;
            }
            if (inxRysunek > 0)
            {
                PokazRysunek(inxRysunek);
            }
            // Forces an immediate repaint so the first drawing appears before further messages are
            // processed.
            Update();
        }

        /// <summary>
        /// Metoda pobiera z sieci dane wszystkich rysunków na towar
        /// </summary>
        /// <param name="komunikat">Zwraca komunikat o bledzie w przypadku wystapienia bledu</param>
        /// <returns>true-jezeli pobrano dane</returns>
        private bool EkranZRysunkiPobierz(ref string komunikat)
        {
            try
            {
                logTrace.Debug("szukanie rysunków towaru-poczatek");
                DataSet data = new DataSet();
                // Only a return value of -1 is treated as success; any other value logs komunikat
                // and fails the load.
                if (wsCennik.TowaryRysunkiPobierz(iTowarKod, iArtykulNr, iProducentId, ref komunikat, ref data) == -1)
                {
                    logTrace.Debug("nie ma rysunków towaru");
                }
                else
                {
                    logTrace.Error("wiersz " + komunikat);
                    return false;
                }
                // An empty DataSet fails without setting komunikat, so the caller shows whatever
                // message text it already holds.
                if (data.Tables.Count == 0) return false;
                pRysunki = data.Tables[0].DefaultView;
            }
            catch (Exception err)
            {
                logTrace.Error("tryCatch " + err.Message);
                komunikat = err.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// idRecord is 1-based; an index past the end or a DBNull cell leaves the current picture
        /// unchanged.
        /// </summary>
        private void PokazRysunek(int idRecord)
        {
            try
            {
                byte[] bimg = new byte[0];
                if (pRysunki != null)
                {
                    if (idRecord <= pRysunki.Count)
                    {
                        if (pRysunki[idRecord - 1]["Rysunek"] != DBNull.Value)
                        {
                            bimg = (byte[])pRysunki[idRecord - 1]["Rysunek"];
                            MemoryStream imgStream = new MemoryStream(bimg);
                            // The old bitmap is disposed before the new one is built; if decoding
                            // then throws, the catch clears picRysunki so it never paints the
                            // disposed image.
                            if (imgRysunek != null)
                            {
                                imgRysunek.Dispose();
                            }
                            // Copying into a new Bitmap lets the stream-backed image be disposed
                            // at once, since an image from Image.FromStream needs its stream kept
                            // open.
                            using (Image obraz = Image.FromStream(imgStream)) imgRysunek = new Bitmap(obraz);
                            imgStream.Close();
                            bimg = null;
                            // Grows the control by the height overflow, e.g. a 700-pixel-high
                            // image in a 586-pixel box adds 114 to Height; the anchored layout
                            // panel grows with it.
                            if (imgRysunek.Height > picRysunki.Height)
                            {
                                Height = Height + (imgRysunek.Height - picRysunki.Height);
                            }
                            // Zoom scales a drawing larger than the box in either dimension to
                            // fit; smaller drawings use Normal at original size.
                            if (imgRysunek.Width > picRysunki.Width)
                            {
                                picRysunki.SizeMode = PictureBoxSizeMode.Zoom;
                            }
                            else if (imgRysunek.Height > picRysunki.Height)
                            {
                                picRysunki.SizeMode = PictureBoxSizeMode.Zoom;
                            }
                            else
                            {
                                picRysunki.SizeMode = PictureBoxSizeMode.Normal;
                            }
                            picRysunki.Image = imgRysunek;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                picRysunki.Image = null;
                logTrace.Error("PokazRysunek " + err.Message);
                MessageBox.Show(this, err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region - zdarzenia -

        /// <summary>
        /// Escape closes only when the control is hosted in its own form.
        /// </summary>
        private void FrmRysunki_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && iShowInForm)
            {
                OknoZamknij();
            }
        }

        private void bttPrevRysunek_Click(object sender, EventArgs e)
        {
            // Guard keeps the position at 1 or above even if the disabled button is clicked
            // programmatically.
            if (inxRysunek <= 1)
            {
                return;
            }
            --inxRysunek;
            PokazRysunek(inxRysunek);
            txtRysunkiCount.Text = inxRysunek.ToString() + @" / " + cntRysunki.ToString();
            if (inxRysunek == 1)
            {
                bttPrevRysunek.Enabled = false;
            }
            // Stepping back from the last drawing re-enables Next.
            if (inxRysunek == cntRysunki)
            {
                bttNextRysunek.Enabled = false;
            }
            else
            {
                bttNextRysunek.Enabled = true;
            }

        }

        private void bttNextRysunek_Click(object sender, EventArgs e)
        {
            // Guard keeps the position at or below cntRysunki; moving forward always leaves
            // Previous enabled unless at position 1.
            if (inxRysunek >= cntRysunki)
            {
                return;
            }
            ++inxRysunek;
            PokazRysunek(inxRysunek);
            txtRysunkiCount.Text = inxRysunek.ToString() + @" / " + cntRysunki.ToString();
            if (inxRysunek == 1)
            {
                bttPrevRysunek.Enabled = false;
            }
            else
            {
                bttPrevRysunek.Enabled = true;
            }
            if (inxRysunek == cntRysunki)
            {
                bttNextRysunek.Enabled = false;
            }
        }

        /// <summary>
        /// Closes the host regardless of pShowInForm, though the button is only visible when it is
        /// true.
        /// </summary>
        private void btnZamknij_Click(object sender, EventArgs e)
        {
            OknoZamknij();
        }

        #endregion

        #region - Designer -

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The bitmap is not owned by components, so it is released here separately.
            if (disposing && imgRysunek != null)
            {
                imgRysunek.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the picture box fills the lower row of a panel anchored on all sides,
        /// and the buttons and counter are anchored to the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bttPrevRysunek = new System.Windows.Forms.Button();
            this.tttRysunki = new System.Windows.Forms.ToolTip(this.components);
            this.txtRysunkiCount = new System.Windows.Forms.TextBox();
            this.tlpRysunki = new System.Windows.Forms.TableLayoutPanel();
            this.picRysunki = new System.Windows.Forms.PictureBox();
            this.bttClose = new System.Windows.Forms.Button();
            this.bttNextRysunek = new System.Windows.Forms.Button();
            this.tlpRysunki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRysunki)).BeginInit();
            this.SuspendLayout();
            // 
            // bttPrevRysunek
            // 
            this.bttPrevRysunek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bttPrevRysunek.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.bttPrevRysunek.Location = new System.Drawing.Point(36, 599);
            this.bttPrevRysunek.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.bttPrevRysunek.Name = "bttPrevRysunek";
            this.bttPrevRysunek.Size = new System.Drawing.Size(100, 28);
            this.bttPrevRysunek.TabIndex = 109;
            this.bttPrevRysunek.Tag = "bttPrevRysunek";
            this.bttPrevRysunek.Text = "Rysunek &poprzedni";
            this.bttPrevRysunek.UseVisualStyleBackColor = true;
            this.bttPrevRysunek.Click += new System.EventHandler(this.bttPrevRysunek_Click);
            // 
            // txtRysunkiCount
            // 
            this.txtRysunkiCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtRysunkiCount.BackColor = System.Drawing.SystemColors.Control;
            this.txtRysunkiCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRysunkiCount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtRysunkiCount.Location = new System.Drawing.Point(143, 601);
            this.txtRysunkiCount.Margin = new System.Windows.Forms.Padding(4);
            this.txtRysunkiCount.Name = "txtRysunkiCount";
            this.txtRysunkiCount.ReadOnly = true;
            this.txtRysunkiCount.Size = new System.Drawing.Size(131, 20);
            this.txtRysunkiCount.TabIndex = 108;
            this.txtRysunkiCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tlpRysunki
            // 
            this.tlpRysunki.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpRysunki.ColumnCount = 1;
            this.tlpRysunki.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRysunki.Controls.Add(this.picRysunki, 0, 1);
            this.tlpRysunki.Location = new System.Drawing.Point(0, 0);
            this.tlpRysunki.Margin = new System.Windows.Forms.Padding(0);
            this.tlpRysunki.Name = "tlpRysunki";
            this.tlpRysunki.RowCount = 2;
            this.tlpRysunki.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpRysunki.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRysunki.Size = new System.Drawing.Size(720, 594);
            this.tlpRysunki.TabIndex = 106;
            // 
            // picRysunki
            // 
            this.picRysunki.BackColor = System.Drawing.Color.White;
            this.picRysunki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picRysunki.Location = new System.Drawing.Point(4, 4);
            this.picRysunki.Margin = new System.Windows.Forms.Padding(4);
            this.picRysunki.Name = "picRysunki";
            this.picRysunki.Size = new System.Drawing.Size(712, 586);
            this.picRysunki.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picRysunki.TabIndex = 4;
            this.picRysunki.TabStop = false;
            // 
            // bttClose
            // 
            this.bttClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bttClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bttClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.bttClose.Location = new System.Drawing.Point(604, 599);
            this.bttClose.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.bttClose.Name = "bttClose";
            this.bttClose.Size = new System.Drawing.Size(100, 28);
            this.bttClose.TabIndex = 107;
            this.bttClose.Text = "&Zamknij";
            this.bttClose.UseVisualStyleBackColor = true;
            this.bttClose.Click += new System.EventHandler(this.btnZamknij_Click);
            // 
            // bttNextRysunek
            // 
            this.bttNextRysunek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bttNextRysunek.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.bttNextRysunek.Location = new System.Drawing.Point(280, 599);
            this.bttNextRysunek.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.bttNextRysunek.Name = "bttNextRysunek";
            this.bttNextRysunek.Size = new System.Drawing.Size(100, 28);
            this.bttNextRysunek.TabIndex = 110;
            this.bttNextRysunek.Tag = "bttNextRysunek";
            this.bttNextRysunek.Text = "Rysunek &następny";
            this.bttNextRysunek.UseVisualStyleBackColor = true;
            this.bttNextRysunek.Click += new System.EventHandler(this.bttNextRysunek_Click);
            // 
            // UCRysunki
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.bttPrevRysunek);
            this.Controls.Add(this.txtRysunkiCount);
            this.Controls.Add(this.tlpRysunki);
            this.Controls.Add(this.bttClose);
            this.Controls.Add(this.bttNextRysunek);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UCRysunki";
            this.Size = new System.Drawing.Size(720, 635);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmRysunki_KeyDown);
            this.tlpRysunki.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picRysunki)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
