/*
 * Sets up the read-only grid dataGridViewDetails and its seven columns. InitializeDetailsGrid
 * fixes the grid's behaviour, and its fonts and colours when m_cLng is set. It then calls
 * CreateColumns, SetColumnHeaders and SetDetailsColumnWeights in that order. CreateColumns gives
 * each column the same StringTable entry for both Name and DataPropertyName, so SetColumnHeaders
 * can later find each column by that key and replace its header. Every label, binding name, format
 * and null text is looked up in Resources.StringTable by number, and m_cLng, when present, also
 * supplies header texts through GetText.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace sellarex
{
    public partial class frmFaktury : Form
    {
        void InitializeDetailsGrid()
        {
            // Layout is suspended while the grid and its columns are configured, so the
            // ResumeLayout at the end does one layout pass instead of one per change.
            dataGridViewDetails.SuspendLayout();
            dataGridViewDetails.ReadOnly = true;
            dataGridViewDetails.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewDetails.AllowUserToAddRows = false;
            dataGridViewDetails.AllowUserToDeleteRows = false;
            // Styling from m_cLng is optional; when it is null the grid keeps whatever fonts and
            // colours it already has.
            if (m_cLng != null)
            {
                dataGridViewDetails.DefaultCellStyle.Font = m_cLng.pFontNormal;
                dataGridViewDetails.ColumnHeadersDefaultCellStyle.Font = m_cLng.pFontNormalBold;
                dataGridViewDetails.BackgroundColor = m_cLng.BackColor;
                dataGridViewDetails.GridColor = m_cLng.GridLineColor;
            }
            dataGridViewDetails.RowHeadersVisible = false;
            // In Fill mode the columns share the grid's width, so the Width values set in
            // CreateColumns do not stay as fixed pixel widths.
            dataGridViewDetails.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewDetails.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewDetails.AllowUserToResizeRows = false;
            dataGridViewDetails.RowsDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            // SetColumnHeaders looks columns up by name, so it must run after CreateColumns.
            // Calling CreateColumns again would add another seven columns, because AddRange
            // appends.
            CreateColumns();
            SetColumnHeaders();
            SetDetailsColumnWeights();
            dataGridViewDetails.ResumeLayout();
        }

        void CreateColumns()
        {
            // The columns are built locally and added in one AddRange call, which fixes their
            // display order from column1 on the left to column7 on the right.
            var column1 = new DataGridViewTextBoxColumn();
            var column2 = new DataGridViewTextBoxColumn();
            var column3 = new DataGridViewTextBoxColumn();
            var column4 = new DataGridViewTextBoxColumn();
            var column5 = new DataGridViewTextBoxColumn();
            var column6 = new DataGridViewTextBoxColumn();
            var column7 = new DataGridViewTextBoxColumn();

            column1.HeaderText = Resources.StringTable.GetString(3998);
            // Name and DataPropertyName share one StringTable entry. DataPropertyName binds the
            // column to that property of the data source, and Name is the key SetColumnHeaders
            // uses to find the column.
            column1.DataPropertyName = Resources.StringTable.GetString(4006);
            column1.Name = Resources.StringTable.GetString(4006);
            // An empty Format leaves values shown as their plain string form. The header text set
            // above is provisional, because SetColumnHeaders overwrites it.
            column1.DefaultCellStyle.Format = "";
            column1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column1.Width = 50;

            column2.HeaderText = Resources.StringTable.GetString(4014);
            column2.DataPropertyName = Resources.StringTable.GetString(4030);
            column2.Name = Resources.StringTable.GetString(4030);
            column2.DefaultCellStyle.Format = "";
            column2.Width = 75;

            column3.HeaderText = Resources.StringTable.GetString(4044);
            column3.DataPropertyName = Resources.StringTable.GetString(4058);
            column3.Name = Resources.StringTable.GetString(4058);
            column3.DefaultCellStyle.Format = "";
            column3.Width = 100;

            column4.HeaderText = Resources.StringTable.GetString(4076);
            column4.DataPropertyName = Resources.StringTable.GetString(4090);
            column4.Name = Resources.StringTable.GetString(4090);
            // Column four uses one StringTable entry as both its format string and its NullValue,
            // so a null cell shows that same text.
            column4.DefaultCellStyle.Format = Resources.StringTable.GetString(4100);
            column4.Width = 50;
            column4.DefaultCellStyle.NullValue = Resources.StringTable.GetString(4100);
            column4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            column5.HeaderText = Resources.StringTable.GetString(4106);
            column5.DataPropertyName = Resources.StringTable.GetString(4130);
            column5.Name = Resources.StringTable.GetString(4130);
            // Columns five to seven share one format entry and one NullValue entry, so they
            // display alike. These columns, column four and column one are right-aligned.
            column5.DefaultCellStyle.Format = Resources.StringTable.GetString(1634);
            column5.Width = 50;
            column5.DefaultCellStyle.NullValue = Resources.StringTable.GetString(1646);
            column5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            column6.HeaderText = Resources.StringTable.GetString(4148);
            column6.DataPropertyName = Resources.StringTable.GetString(4174);
            column6.Name = Resources.StringTable.GetString(4174);
            column6.DefaultCellStyle.Format = Resources.StringTable.GetString(1634);
            column6.Width = 50;
            column6.DefaultCellStyle.NullValue = Resources.StringTable.GetString(1646);
            column6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            column7.HeaderText = Resources.StringTable.GetString(4194);
            column7.DataPropertyName = Resources.StringTable.GetString(4226);
            column7.Name = Resources.StringTable.GetString(4226);
            column7.DefaultCellStyle.Format = Resources.StringTable.GetString(1634);
            column7.Width = 100;
            column7.DefaultCellStyle.NullValue = Resources.StringTable.GetString(1646);
            column7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dataGridViewDetails.Columns.AddRange(new DataGridViewColumn[] { column1, column2, column3, column4, column5, column6, column7 });
        }

        void SetColumnHeaders()
        {
            // The grid-level Font is set here, separately from the cell and header style fonts set
            // in InitializeDetailsGrid.
            if (m_cLng != null)
                dataGridViewDetails.Font = m_cLng.pFontNormal;

            // Each column is found by its Name key. The string indexer gives null for an unknown
            // name, so setting HeaderText would throw if CreateColumns had not run first. The
            // m_cLng key is the form's Name joined to a per-column suffix, and the StringTable
            // text used in the else branch is passed to GetText as its second argument.
            if (m_cLng != null)
                dataGridViewDetails.Columns[Resources.StringTable.GetString(4006)].HeaderText = m_cLng.GetText(Name + Resources.StringTable.GetString(4246), Resources.StringTable.GetString(3998));
            else
                dataGridViewDetails.Columns[Resources.StringTable.GetString(4006)].HeaderText = Resources.StringTable.GetString(3998);

            if (m_cLng != null)
                dataGridViewDetails.Columns[Resources.StringTable.GetString(4030)].HeaderText = m_cLng.GetText(Name + Resources.StringTable.GetString(4294), Resources.StringTable.GetString(4014));
            else
                dataGridViewDetails.Columns[Resources.StringTable.GetString(4030)].HeaderText = Resources.StringTable.GetString(4014);

            if (m_cLng != null)
                dataGridViewDetails.Columns[Resources.StringTable.GetString(4058)].HeaderText = m_cLng.GetText(Name + Resources.StringTable.GetString(4342), Resources.StringTable.GetString(4044));
            else
                dataGridViewDetails.Columns[Resources.StringTable.GetString(4058)].HeaderText = Resources.StringTable.GetString(4044);

            if (m_cLng != null)
                dataGridViewDetails.Columns[Resources.StringTable.GetString(4090)].HeaderText = m_cLng.GetText(Name + Resources.StringTable.GetString(4390), Resources.StringTable.GetString(4076));
            else
                dataGridViewDetails.Columns[Resources.StringTable.GetString(4090)].HeaderText = Resources.StringTable.GetString(4076);

            // For columns five to seven, the header text comes from different StringTable entries
            // than those used in CreateColumns. Their final headers can therefore differ from the
            // provisional ones even when m_cLng is null.
            if (m_cLng != null)
                dataGridViewDetails.Columns[Resources.StringTable.GetString(4130)].HeaderText = m_cLng.GetText(Name + Resources.StringTable.GetString(4466), Resources.StringTable.GetString(4438));
            else
                dataGridViewDetails.Columns[Resources.StringTable.GetString(4130)].HeaderText = Resources.StringTable.GetString(4438);

            if (m_cLng != null)
                dataGridViewDetails.Columns[Resources.StringTable.GetString(4174)].HeaderText = m_cLng.GetText(Name + Resources.StringTable.GetString(4544), Resources.StringTable.GetString(4514));
            else
                dataGridViewDetails.Columns[Resources.StringTable.GetString(4174)].HeaderText = Resources.StringTable.GetString(4514);

            // As with each column above, both branches assign a header, so column seven ends with
            // a header whether or not m_cLng exists.
            if (m_cLng != null)
                dataGridViewDetails.Columns[Resources.StringTable.GetString(4226)].HeaderText = m_cLng.GetText(Name + Resources.StringTable.GetString(4592), Resources.StringTable.GetString(3948));
            else
                dataGridViewDetails.Columns[Resources.StringTable.GetString(4226)].HeaderText = Resources.StringTable.GetString(3948);
        }
    }
}
