using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sellarex
{
    /// <summary>
    /// Okno umów bonusowych zalogowanego użytkownika (dane z serwisu: UmowyPobierz, sellarex.UmowyBonusoweShow)
    /// </summary>
    public class frmUmowy : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lbTytul;
        private System.Windows.Forms.Label lbIlosc;
        private System.Windows.Forms.DataGridView dgvUmowy;
        private System.Windows.Forms.Button btZamknij;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Język
        /// </summary>
        private FenleTor.clsLngForm clng_Form;
        /// <summary>
        /// Umowy pobrane z serwisu
        /// </summary>
        private DataSet dsUmowy;

        public frmUmowy(FenleTor.clsLngForm cLng)
        {
            InitializeComponent();
            clng_Form = cLng;
            UstLng();
        }

        public void UstLng()
        {
            if (this.clng_Form == null)
                return;
            this.Text = this.clng_Form.GetText(this.Name, this.Text);
            this.lbTytul.Text = this.clng_Form.GetText(this.Name + this.lbTytul.Name, this.lbTytul.Text);
            this.lbTytul.Font = this.clng_Form.pFontNormalBold;
            this.lbIlosc.Font = this.clng_Form.pFontNormal;
            this.dgvUmowy.Font = this.clng_Form.pFontNormal;
            this.btZamknij.Text = this.clng_Form.GetText(this.Name + this.btZamknij.Name, this.btZamknij.Text);
            this.btZamknij.Font = this.clng_Form.pFontNormal;
            this.toolTip1.SetToolTip(this.btZamknij, this.clng_Form.GetDescription(this.Name + this.btZamknij.Name, this.toolTip1.GetToolTip(this.btZamknij)));
            this.clng_Form.ButtonWidthSet(this.btZamknij);
        }

        /// <summary>
        /// Pokazuje umowy: pierwsza tabela zbioru w siatce, nagłówki kolumn z pliku języka
        /// </summary>
        public void Init(DataSet ds)
        {
            dsUmowy = ds;
            if (ds == null || ds.Tables.Count == 0)
            {
                lbIlosc.Text = "0";
                return;
            }
            dgvUmowy.DataSource = ds.Tables[0];
            if (clng_Form != null)
            {
                foreach (DataGridViewColumn col in dgvUmowy.Columns)
                    col.HeaderText = clng_Form.GetText(this.Name + col.DataPropertyName, col.HeaderText);
            }
            lbIlosc.Text = ds.Tables[0].Rows.Count.ToString();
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
            this.components = new System.ComponentModel.Container();
            this.lbTytul = new System.Windows.Forms.Label();
            this.lbIlosc = new System.Windows.Forms.Label();
            this.dgvUmowy = new System.Windows.Forms.DataGridView();
            this.btZamknij = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUmowy)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTytul
            // 
            this.lbTytul.Location = new System.Drawing.Point(10, 10);
            this.lbTytul.Name = "lbTytul";
            this.lbTytul.Size = new System.Drawing.Size(500, 22);
            this.lbTytul.Text = "Umowy bonusowe";
            // 
            // lbIlosc
            // 
            this.lbIlosc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbIlosc.Location = new System.Drawing.Point(620, 10);
            this.lbIlosc.Name = "lbIlosc";
            this.lbIlosc.Size = new System.Drawing.Size(90, 22);
            this.lbIlosc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgvUmowy
            // 
            this.dgvUmowy.AllowUserToAddRows = false;
            this.dgvUmowy.AllowUserToDeleteRows = false;
            this.dgvUmowy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvUmowy.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvUmowy.Location = new System.Drawing.Point(10, 38);
            this.dgvUmowy.Name = "dgvUmowy";
            this.dgvUmowy.ReadOnly = true;
            this.dgvUmowy.RowHeadersVisible = false;
            this.dgvUmowy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUmowy.Size = new System.Drawing.Size(700, 330);
            this.dgvUmowy.TabIndex = 1;
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btZamknij.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btZamknij.Location = new System.Drawing.Point(620, 378);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(90, 27);
            this.btZamknij.TabIndex = 0;
            this.btZamknij.Text = "&Zamknij";
            // 
            // frmUmowy
            // 
            this.CancelButton = this.btZamknij;
            this.ClientSize = new System.Drawing.Size(720, 415);
            this.Controls.Add(this.lbTytul);
            this.Controls.Add(this.lbIlosc);
            this.Controls.Add(this.dgvUmowy);
            this.Controls.Add(this.btZamknij);
            this.MinimizeBox = false;
            this.Name = "frmUmowy";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Umowy bonusowe";
            ((System.ComponentModel.ISupportInitialize)(this.dgvUmowy)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
