/*
 * Builds and previews a Crystal report from the rows ticked in the receivables grid, colours grid
 * cells by their "kwota" value, and filters the grid by the selected user. Drukuj copies each
 * ticked row's ID and value into a DataSetKWRep and sums the values. It then sets header
 * parameters from DBAppName and ar_odbiorca and shows the report in a preview form. The two event
 * handlers work on the same dgvNaleznosci grid, and the filter handler expects its DataSource to
 * be a DataView.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FenleTor;
using System.Resources;
using System.Data.OleDb;
using sellarex.raporty.xsd;
using sellarex.raporty;

namespace sellarex
{
    public partial class frmNaleznosci : Form
    {
        private void Drukuj()
        {
            this.Cursor = Cursors.WaitCursor;
            DataSetKWRep kwData = new DataSetKWRep();
            double nal = 0;
            DataSetKWRep.DataTablePozycjeRow row;
            double w;

            // EndEdit commits a checkbox that is still being edited, so a tick the user has just
            // made is seen by the loop below.
            dgvNaleznosci.EndEdit();
            foreach (DataGridViewRow r in dgvNaleznosci.Rows)
            {
                // A null cell value counts as not ticked, so rows the user never touched are
                // skipped.
                if (r.Cells["U"].Value == null) { continue; }
                if (!((bool)r.Cells["U"].Value)) { continue; }

                row = kwData.Pozycje.NewDataTablePozycjeRow();
                row.BeginEdit();
                row.ID = (string)r.Cells["ID"].Value;
                w = Convert.ToDouble(r.Cells["Wartosc"].Value);
                row.Wartosc = w;
                // nal keeps the printed total. For example, ticked values 120.50 and 79.50 give
                // 200, which is later spelled out in words as the SLOWNIE parameter.
                nal += w;
                row.EndEdit();
                kwData.Pozycje.AddDataTablePozycjeRow(row);
            }

            // With nothing ticked, the user is warned and the cursor is restored before returning,
            // and no report is built.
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
            // ar_odbiorca must hold at least four entries, because indexes 0 to 3 feed the city
            // parameter and the three code parameters.
            rep.SetParameterValue("MIASTO-NI", ar_odbiorca[0]);
            rep.SetParameterValue("KOD1", ar_odbiorca[1]);
            rep.SetParameterValue("KOD2", ar_odbiorca[2]);
            rep.SetParameterValue("KOD3", ar_odbiorca[3]);
            var n = new NumSlownie();
            rep.SetParameterValue("SLOWNIE", n.GetNumStr(nal));
            #endregion

            var podglad = new FenleTor.frmRepPreview(Flng);
            // The cursor is reset before the preview is shown, so the wait cursor does not stay
            // over the preview.
            this.Cursor = Cursors.Default;
            try
            {
                podglad.ShowReport(rep);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The dataset, preview form and report are released after each print, so nothing is
            // kept between calls.
            kwData.Clear();
            kwData.Dispose();
            podglad.Dispose();
            rep.Dispose();
        }

        private void dGV_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            Color c1 = Color.Black; decimal kw = 0;
            // A DBNull amount is treated as 0, so an empty amount gets the red, bold style.
            if (dgvNaleznosci["kwota", e.RowIndex].Value == DBNull.Value) { kw = 0; }
            else { kw = (decimal)dgvNaleznosci["kwota", e.RowIndex].Value; }

            // For example, kwota 30 gives green, 7 gives purple and 0 gives red. Any other value
            // falls back to the grid's own fore colour.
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
                // The bold font is created once and cached in czcionkaPogrubiona, so formatting
                // many cells does not create a new Font each time.
                e.CellStyle.Font = czcionkaPogrubiona ?? (czcionkaPogrubiona = new Font(dgvNaleznosci.Font, FontStyle.Bold));
            }
            e.CellStyle.ForeColor = c1;
        }

        private void cmbUzytkownicy_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataView filterExpresion = (DataView)dgvNaleznosci.DataSource;
            // If the grid is not yet bound, there is nothing to filter.
            if (filterExpresion == null) { return; }

            // No selection, DBNull or an empty value clears the filter and shows all rows.
            if (cboODBIORCY.SelectedIndex == -1 || cboODBIORCY.SelectedValue == System.DBNull.Value || cboODBIORCY.SelectedValue.Equals(""))
            {
                filterExpresion.RowFilter = "";
            }
            else
            {
                // The selected value is appended unquoted, so a value of 5 gives the filter
                // "Uzytkownik= 5".
                filterExpresion.RowFilter = "Uzytkownik= " + cboODBIORCY.SelectedValue.ToString();
            }
        }
    }
}
