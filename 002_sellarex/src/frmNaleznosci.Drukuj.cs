using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using FenleTor;
using System.Resources;
using System.Data.OleDb;
using sellarex.raporty.xsd;
using System.Collections;
using sellarex.raporty;

namespace sellarex
{
    public partial class frmNaleznosci : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Drukuj()
        {
            this.Cursor = Cursors.WaitCursor;
            DataSetKWRep kwData = new DataSetKWRep();
            double nal = 0;
            DataSetKWRep.DataTablePozycjeRow row;
            double w;

            dgvNaleznosci.EndEdit();
            foreach (DataGridViewRow r in dgvNaleznosci.Rows)
            {
                if (r.Cells["U"].Value == null) { continue; }
                if (!((bool)r.Cells["U"].Value)) { continue; }

                row = kwData.Pozycje.NewDataTablePozycjeRow();
                row.BeginEdit();
                row.ID = (string)r.Cells["ID"].Value;
                w = Convert.ToDouble(r.Cells["Wartosc"].Value);
                row.Wartosc = w;
                nal += w;
                row.EndEdit();
                kwData.Pozycje.AddDataTablePozycjeRow(row);
            }

            if (kwData.Pozycje.Rows.Count == 0)
            {
                string tekst = Flng.GetMessage(this.Name + ".Messages", "msgBrakPozycji");
                string tytul = Flng.GetCaption(this.Name + ".Messages", "msgUwaga");
                MessageBox.Show(tekst, tytul, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Cursor = Cursors.Default;
                return;
            }

            #region Ustawienia wydruków
            CrystalReportKW rep = new CrystalReportKW();
            rep.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.DefaultPaperOrientation;
            rep.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.DefaultPaperSize;
            rep.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            rep.PrintOptions.PrinterDuplex = CrystalDecisions.Shared.PrinterDuplex.Default;
            rep.SetDataSource(kwData);
            #endregion

            #region Naglowek
            rep.SetParameterValue("FIRMA", DBAppName);
            rep.SetParameterValue("MIASTO-NI", ar_odbiorca[0]);
            rep.SetParameterValue("KOD1", ar_odbiorca[1]);
            rep.SetParameterValue("KOD2", ar_odbiorca[2]);
            rep.SetParameterValue("KOD3", ar_odbiorca[3]);
            var n = new NumSlownie();
            rep.SetParameterValue("SLOWNIE", n.GetNumStr((double)nal));
            #endregion

            var podglad = new FenleTor.frmRepPreview(Flng);
            this.Cursor = Cursors.Default;
            try
            {
                podglad.ShowReport(rep);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            kwData.Clear();
            kwData.Dispose();
            podglad.Dispose();
            rep.Dispose();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dGV_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            Color c1 = Color.Black; decimal kw = 0;
            if (dgvNaleznosci["kwota", e.RowIndex].Value == DBNull.Value) { kw = 0; }
            else { kw = (decimal)dgvNaleznosci["kwota", e.RowIndex].Value; }

            if (kw == 30)
            {
                c1 = Color.Green;
            }
            else if (kw == 7)
            {
                c1 = Color.Purple;
            }
            else if (kw == 0)
            {
                c1 = Color.Red;
            }
            else
            {
                c1 = dgvNaleznosci.ForeColor;
            }

            if (kw == 0)
            {
                e.CellStyle.Font = czcionkaPogrubiona ?? (czcionkaPogrubiona = new Font(dgvNaleznosci.Font, FontStyle.Bold));
            }
            e.CellStyle.ForeColor = c1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbUzytkownicy_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataView filterExpresion = (DataView)dgvNaleznosci.DataSource;
            if (filterExpresion == null) { return; }

            if (cboODBIORCY.SelectedIndex == -1 || cboODBIORCY.SelectedValue == System.DBNull.Value || cboODBIORCY.SelectedValue.Equals(""))
            {
                filterExpresion.RowFilter = "";
            }
            else
            {
                filterExpresion.RowFilter = "Uzytkownik= " + cboODBIORCY.SelectedValue.ToString();
            }
        }
    }
}
namespace sellarex
{
    public partial class frmNaleznosci
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlVisible(object o, bool v)
        {
            ((Control)o).Visible = v;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddToList(object o, object value)
        {
            return ((ArrayList)o).Add(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBindingContext(object o)
        {
            return ((Control)o).BindingContext;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBindingContext(object o, object value)
        {
            ((Control)o).BindingContext = (BindingContext)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBindingManager(object o, object dataSource, object dataMember)
        {
            return ((BindingContext)o)[dataSource, (string)dataMember];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendBinding(object o)
        {
            ((BindingManagerBase)o).SuspendBinding();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDataSource(object o, object value)
        {
            ((ComboBox)o).DataSource = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object o, object value)
        {
            ((ListControl)o).DisplayMember = (string)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetValueMember(object o, object value)
        {
            ((ListControl)o).ValueMember = (string)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeBinding(object o)
        {
            ((BindingManagerBase)o).ResumeBinding();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object o)
        {
            ((IDisposable)o).Dispose();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object o)
        {
            ((Control)o).SuspendLayout();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitialization(object o)
        {
            ((ISupportInitialize)o).BeginInit();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendPanelLayout(object o)
        {
            ((Control)o).SuspendLayout();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object o, AnchorStyles value)
        {
            ((Control)o).Anchor = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object o, object value)
        {
            ((Control)o).Font = (Font)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(object o, Point value)
        {
            ((Control)o).Location = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object o, object value)
        {
            ((Control)o).Name = (string)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSize(object o, Size value)
        {
            ((Control)o).Size = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object o, int value)
        {
            ((Control)o).TabIndex = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetText(object o, object value)
        {
            ((Control)o).Text = (string)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object o, ContentAlignment value)
        {
            ((Label)o).TextAlign = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object o, bool value)
        {
            ((TextBoxBase)o).ReadOnly = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxTextAlign(object o, HorizontalAlignment value)
        {
            ((TextBox)o).TextAlign = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonDialogResult(object o, DialogResult value)
        {
            ((Button)o).DialogResult = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFlatStyle(object o, FlatStyle value)
        {
            ((ButtonBase)o).FlatStyle = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnCount(object o, int value)
        {
            ((TableLayoutPanel)o).ColumnCount = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnStyles(object o)
        {
            return ((TableLayoutPanel)o).ColumnStyles;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddColumnStyle(object o, object styles)
        {
            return ((TableLayoutColumnStyleCollection)o).Add((ColumnStyle)styles);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelControls(object o)
        {
            return ((TableLayoutPanel)o).Controls;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddPanelControl(object o, object control, int column, int row)
        {
            ((TableLayoutControlCollection)o).Add((Control)control, column, row);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(object o, DockStyle value)
        {
            ((Control)o).Dock = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMargin(object o, Padding value)
        {
            ((Control)o).Margin = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowCount(object o, int value)
        {
            ((TableLayoutPanel)o).RowCount = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowStyles(object o)
        {
            return ((TableLayoutPanel)o).RowStyles;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddRowStyle(object o, object styles)
        {
            return ((TableLayoutRowStyleCollection)o).Add((RowStyle)styles);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object o, bool value)
        {
            ((DataGridView)o).AllowUserToAddRows = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object o, bool value)
        {
            ((DataGridView)o).AllowUserToDeleteRows = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object o, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)o).ColumnHeadersHeightSizeMode = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object o, bool value)
        {
            ((DataGridView)o).ReadOnly = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object o)
        {
            return ((DataGridView)o).RowTemplate;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object o, int value)
        {
            ((DataGridViewRow)o).Height = value;
        }
    }
}
