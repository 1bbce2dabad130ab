/*
 * Shows a list of invoices in a grid with a second details grid, alongside period pickers, symbol
 * and filter text boxes, and a print context menu. The constructor stores the colors, language
 * object and work directory it is given, and disables the filter-clearing controls. It then runs
 * three steps in order: UstLng applies localized texts and fonts, InitializeGrid configures the
 * grids, and LoadInvoices loads the data. UI strings are read from Resources.StringTable by
 * numeric id and can be replaced by the language object.
 */
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using NLog;
using FenleTor;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using SevenZip;
using FirebirdSql.Data.FirebirdClient;

namespace sellarex
{
    public partial class frmFaktury : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds designer-created components and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonPrzelicz;
        private System.Windows.Forms.TextBox textBoxSymbolFaktury;
        private System.Windows.Forms.Label labelNr;
        private System.Windows.Forms.Label labelKontrahent;
        private System.Windows.Forms.Button buttonKoniec;
        private System.Windows.Forms.DateTimePicker dateTimePickerOkresOd;
        private System.Windows.Forms.DateTimePicker dateTimePickerOkresDo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button buttonDrukuj;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// May be null; UstLng and InitializeGrid both check for that and then keep the designer
        /// texts and fonts.
        /// </summary>
        private FenleTor.clsLngForm m_cLng;
        private System.Data.DataSet m_DataSet;
        public static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// These three message fields start as string-table defaults at construction and are
        /// replaced in UstLng when a language object is present.
        /// </summary>
        private string m_strDataSetPathXML = Resources.StringTable.GetString(2898);
        private string m_strFormSYMBOLFAKTURY = Resources.StringTable.GetString(3042);
        private string m_sFormIncorrectReportTemplatePath = Resources.StringTable.GetString(3116);
        /// <summary>
        /// These defaults apply only until the constructor body overwrites all four colors with its
        /// arguments.
        /// </summary>
        private System.Drawing.Color m_ColorBackground = Color.FromArgb(240, 240, 230);
        private System.Drawing.Color m_ColorOdd = Color.FromArgb(255, 255, 200);
        private System.Drawing.Color m_ColorEven = Color.FromArgb(200, 200, 170);
        private System.Drawing.Color m_ColorGridLine = Color.FromArgb(180, 180, 180);
        private System.Windows.Forms.ContextMenu cmPrintMenu;
        private System.Windows.Forms.MenuItem miPrnFVS;
        private System.Windows.Forms.MenuItem miPrnRWS;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Label labelLogoText7;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.MenuItem menuItemClearFilter;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label labelCounterInvoices;
        private System.Windows.Forms.TextBox textBoxFilterInvoice;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dataGridViewInvoices;
        private System.Windows.Forms.DataGridView dataGridViewDetails;
        private System.Windows.Forms.MenuItem miPrintA4;
        private string m_strWorkDir;
        private string m_strFormCHOOSEINVOICE = Resources.StringTable.GetString(3304);

        /// <summary>
        /// The colors set the grid palette, and workdir is kept in m_strWorkDir.
        /// </summary>
        public frmFaktury(FenleTor.clsLngForm cLng, System.Drawing.Color ColorOdd, System.Drawing.Color ColorEven, System.Drawing.Color ColorBackground, System.Drawing.Color ColorGridLine, string workdir)

        {

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            m_ColorOdd = ColorOdd;
            m_ColorEven = ColorEven;
            m_ColorBackground = ColorBackground;
            m_ColorGridLine = ColorGridLine;
            m_cLng = cLng;
            m_strWorkDir = workdir;
            // The clear button, the clear-filter menu item and panel9 all start disabled.
            buttonClear.Enabled = false;
            menuItemClearFilter.Enabled = false;
            panel9.Enabled = false;
            // UstLng runs first, and InitializeGrid then creates the invoice columns through
            // CreateInvoiceColumns before LoadInvoices runs.
            UstLng();
            InitializeGrid();
            LoadInvoices();
        }

        /// <summary>
        /// Each lookup key is the form's Name joined to either a control name or a string-table
        /// entry, and the control's current text is passed as the fallback. When m_cLng is null,
        /// nothing changes.
        /// </summary>
        public void UstLng()
        {
            if (m_cLng == null)
                return;

            pictureBox7.Image = m_cLng.GetImage(11);
            // The form title is translated first, so the next line passes the already translated
            // title as its fallback and appends a string-table suffix for the logo label.
            this.Text = m_cLng.GetText(this.Name, this.Text);
            labelLogoText7.Text = m_cLng.GetText(this.Name, this.Text) + Resources.StringTable.GetString(2082);
            labelLogoText7.Font = m_cLng.FontLogo;
            dateTimePickerOkresOd.Font = m_cLng.pFontNormal;
            dateTimePickerOkresDo.Font = m_cLng.pFontNormal;
            textBoxSymbolFaktury.Font = m_cLng.pFontNormal;
            textBoxFilterInvoice.Font = m_cLng.pFontNormal;
            labelNr.Text = m_cLng.GetText(this.Name + labelNr.Name, labelNr.Text);
            labelNr.Font = m_cLng.pFontNormal;
            labelKontrahent.Text = m_cLng.GetText(this.Name + labelKontrahent.Name, labelKontrahent.Text);
            labelKontrahent.Font = m_cLng.pFontNormal;
            label7.Text = m_cLng.GetText(this.Name + label7.Name, label7.Text);
            label7.Font = m_cLng.pFontNormal;
            labelCounterInvoices.Text = m_cLng.GetText(this.Name + labelCounterInvoices.Name, labelCounterInvoices.Text);
            labelCounterInvoices.Font = m_cLng.pFontNormal;
            buttonPrzelicz.Text = m_cLng.GetText(this.Name + Resources.StringTable.GetString(506), buttonPrzelicz.Text);
            buttonPrzelicz.Font = m_cLng.pFontNormal;
            // The tooltip uses GetDescription with the same key as the button text, and the
            // existing tooltip is the fallback.
            toolTip1.SetToolTip(buttonPrzelicz, m_cLng.GetDescription(this.Name + Resources.StringTable.GetString(506), toolTip1.GetToolTip(buttonPrzelicz)));
            buttonKoniec.Text = m_cLng.GetText(this.Name + buttonKoniec.Name, buttonKoniec.Text);
            buttonKoniec.Font = m_cLng.pFontNormal;
            // Unlike the button text on the line above, this tooltip key uses a string-table entry
            // rather than buttonKoniec.Name.
            toolTip1.SetToolTip(buttonKoniec, m_cLng.GetDescription(this.Name + Resources.StringTable.GetString(3460), toolTip1.GetToolTip(buttonKoniec)));
            buttonDrukuj.Text = m_cLng.GetText(this.Name + buttonDrukuj.Name, buttonDrukuj.Text);
            buttonDrukuj.Font = m_cLng.pFontNormal;
            toolTip1.SetToolTip(buttonDrukuj, m_cLng.GetDescription(this.Name + buttonDrukuj.Name, toolTip1.GetToolTip(buttonDrukuj)));
            miPrnFVS.Text = m_cLng.GetText(this.Name + Resources.StringTable.GetString(3482), miPrnFVS.Text);
            miPrnRWS.Text = m_cLng.GetText(this.Name + Resources.StringTable.GetString(3520), miPrnRWS.Text);
            miPrintA4.Text = m_cLng.GetText(this.Name + Resources.StringTable.GetString(3558), miPrintA4.Text);
            menuItemClearFilter.Text = m_cLng.GetText(this.Name + Resources.StringTable.GetString(3592), menuItemClearFilter.Text);
            // Here the fallback is the string-table default rather than the field's current value,
            // so a second call gives the same result.
            m_strDataSetPathXML = m_cLng.GetText(this.Name + Resources.StringTable.GetString(3642), Resources.StringTable.GetString(2898));
            m_strFormSYMBOLFAKTURY = m_cLng.GetText(this.Name + Resources.StringTable.GetString(3666), Resources.StringTable.GetString(3042));
            m_sFormIncorrectReportTemplatePath = m_cLng.GetText(this.Name + Resources.StringTable.GetString(3696), Resources.StringTable.GetString(3116));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only when disposing is true, not during
            // finalization.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region datagridview init
        /// <summary>
        /// SuspendLayout and ResumeLayout wrap all changes so the grid lays itself out once, at the
        /// end.
        /// </summary>
        private void InitializeGrid()
        {
            // Invoices dataGrid
            this.dataGridViewInvoices.SuspendLayout();
            // The invoice list is view-only, so a click selects a whole row and users cannot add
            // or delete rows.
            this.dataGridViewInvoices.ReadOnly = true;
            this.dataGridViewInvoices.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewInvoices.AllowUserToAddRows = false;
            this.dataGridViewInvoices.AllowUserToDeleteRows = false;
            // Fonts and the header height come from the language object only when one is present;
            // otherwise the designer values stay.
            if (m_cLng != null)
            {
                this.dataGridViewInvoices.DefaultCellStyle.Font = m_cLng.pFontNormal;
                this.dataGridViewInvoices.ColumnHeadersDefaultCellStyle.Font = m_cLng.pFontNormalBold;
                this.dataGridViewInvoices.ColumnHeadersHeight = m_cLng.GridHeaderHeight;
                this.dataGridViewInvoices.Font = m_cLng.pFontNormal;
            }
            this.dataGridViewInvoices.RowHeadersVisible = false;
            // Fill mode spreads the columns across the grid's full width instead of sizing them to
            // their content.
            this.dataGridViewInvoices.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // The header height and the row heights are fixed, so the value set from
            // GridHeaderHeight above stays in force.
            this.dataGridViewInvoices.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewInvoices.AllowUserToResizeRows = false;
            this.dataGridViewInvoices.RowTemplate.Resizable = DataGridViewTriState.False;
            // ApplyGridColors runs last, after the invoice columns are created and the details
            // grid is initialized.
            CreateInvoiceColumns();
            InitializeDetailsGrid();
            ApplyGridColors();
            this.dataGridViewInvoices.ResumeLayout();
        }
        #endregion
    }
}
