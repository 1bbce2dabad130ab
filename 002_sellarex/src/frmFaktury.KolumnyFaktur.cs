/*
 * Builds and localizes the eight read-only text columns of the invoice grid, dataGridViewInvoices,
 * in this part of frmFaktury. InitializeGridColumns must run before ApplyLanguage and
 * SetColumnFillWeights, because both look columns up by the names it assigns. The name indexer
 * returns null for an unknown name, so setting a property on that result throws. Header text,
 * binding names and formats all come from StringTable. ApplyLanguage can then replace each header
 * through m_cLng when it is set.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using FenleTor;
using System.Collections.Generic;
using csUtility;
using sellarex.Properties;
using FirebirdSql.Data.FirebirdClient;
using sellarex.Resources;

namespace sellarex;

public partial class frmFaktury : Form
{
    /// <summary>
    /// Creates the columns and sets each one's header, binding name, width, alignment and read-only
    /// flag, then adds them to the grid in one AddRange call.
    /// </summary>
    private void InitializeGridColumns()
    {
        DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
        DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
        DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
        DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
        DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();
        DataGridViewTextBoxColumn column6 = new DataGridViewTextBoxColumn();
        DataGridViewTextBoxColumn column7 = new DataGridViewTextBoxColumn();
        DataGridViewTextBoxColumn column8 = new DataGridViewTextBoxColumn();

        column1.HeaderText = StringTable.GetString(3728);
        // The same string serves as DataPropertyName, which binds the column to a field of the
        // data source, and as Name, which ApplyLanguage and SetColumnFillWeights use as the lookup
        // key.
        column1.DataPropertyName = StringTable.GetString(3742);
        column1.Name = StringTable.GetString(3742);
        column1.DefaultCellStyle.Format = "";
        column1.Width = 75;
        column1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        column1.ReadOnly = true;

        column2.HeaderText = StringTable.GetString(3750);
        column2.DataPropertyName = StringTable.GetString(3770);
        column2.Name = StringTable.GetString(3770);
        column2.DefaultCellStyle.Format = "";
        column2.Width = 75;
        column2.ReadOnly = true;

        column3.HeaderText = StringTable.GetString(3788);
        column3.DataPropertyName = StringTable.GetString(3806);
        column3.Name = StringTable.GetString(3806);
        column3.DefaultCellStyle.Format = "";
        column3.Width = 75;
        column3.ReadOnly = true;

        column4.HeaderText = StringTable.GetString(1432);
        column4.DataPropertyName = StringTable.GetString(3824);
        column4.Name = StringTable.GetString(3824);
        column4.DefaultCellStyle.Format = "";
        column4.Width = 75;
        column4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        column4.DefaultCellStyle.Format = "";
        column4.ReadOnly = true;

        column5.HeaderText = StringTable.GetString(3838);
        column5.DataPropertyName = StringTable.GetString(3870);
        column5.Name = StringTable.GetString(3870);
        column5.DefaultCellStyle.Format = "";
        column5.Width = 75;
        column5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        column5.ReadOnly = true;

        column6.HeaderText = StringTable.GetString(3886);
        column6.DataPropertyName = StringTable.GetString(3906);
        column6.Name = StringTable.GetString(3906);
        column6.DefaultCellStyle.Format = "";
        column6.Width = 75;
        column6.ReadOnly = true;

        column7.HeaderText = StringTable.GetString(3914);
        column7.DataPropertyName = StringTable.GetString(3930);
        column7.Name = StringTable.GetString(3930);
        column7.DefaultCellStyle.Format = "";
        column7.Width = 75;
        column7.ReadOnly = true;

        column8.HeaderText = StringTable.GetString(3948);
        column8.DataPropertyName = StringTable.GetString(3984);
        column8.Name = StringTable.GetString(3984);
        // This is the only column with a non-empty format string and a NullValue, which is shown
        // for null or DBNull cells. It is also 100 wide where the others are 75.
        column8.DefaultCellStyle.Format = StringTable.GetString(1634);
        column8.Width = 100;
        column8.DefaultCellStyle.NullValue = StringTable.GetString(1646);
        column8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        column8.ReadOnly = true;

        // The array order sets the display order, left to right.
        dataGridViewInvoices.Columns.AddRange([column1,
            column2,
            column3,
            column4,
            column5,
            column6,
            column7,
            column8
        ]);
    }

    /// <summary>
    /// Applies the m_cLng font when it exists, then resets every header through GetColumnText. With
    /// no m_cLng, each header falls back to its StringTable default.
    /// </summary>
    private void ApplyLanguage()
    {
        // The font is skipped when m_cLng is null, but the header loop below still runs through
        // GetColumnText's fallback.
        if (m_cLng != null)
        {
            dataGridViewInvoices.Font = m_cLng.pFontNormal;
        }

        dataGridViewInvoices.Columns[StringTable.GetString(3742)].HeaderText = GetColumnText(StringTable.GetString(1770), StringTable.GetString(3728));
        dataGridViewInvoices.Columns[StringTable.GetString(3770)].HeaderText = GetColumnText(StringTable.GetString(1806), StringTable.GetString(3750));
        dataGridViewInvoices.Columns[StringTable.GetString(3806)].HeaderText = GetColumnText(StringTable.GetString(1842), StringTable.GetString(3788));
        dataGridViewInvoices.Columns[StringTable.GetString(3824)].HeaderText = GetColumnText(StringTable.GetString(1878), StringTable.GetString(1432));
        dataGridViewInvoices.Columns[StringTable.GetString(3870)].HeaderText = GetColumnText(StringTable.GetString(1914), StringTable.GetString(1484));
        dataGridViewInvoices.Columns[StringTable.GetString(3906)].HeaderText = GetColumnText(StringTable.GetString(1950), StringTable.GetString(3886));
        dataGridViewInvoices.Columns[StringTable.GetString(3930)].HeaderText = GetColumnText(StringTable.GetString(1986), StringTable.GetString(3914));
        dataGridViewInvoices.Columns[StringTable.GetString(3984)].HeaderText = GetColumnText(StringTable.GetString(2022), StringTable.GetString(3948));
    }

    /// <summary>
    /// Builds a lookup key by appending keySuffix to the form's Name and passes defaultText to
    /// m_cLng.GetText as its second argument. When m_cLng is null, it returns defaultText directly.
    /// </summary>
    private string GetColumnText(string keySuffix, string defaultText)
    {
        if (m_cLng == null)
        {
            return defaultText;
        }

        return m_cLng.GetText(Name + keySuffix, defaultText);
    }

    /// <summary>
    /// FillWeight only takes effect for columns in Fill auto-size mode, where each column gets its
    /// weight's share of the sum. The weights add up to 545, so the 215 column gets about 39% of
    /// the fill width and the 30 column about 5.5%.
    /// </summary>
    private void SetColumnFillWeights()
    {
        dataGridViewInvoices.Columns[StringTable.GetString(3742)].FillWeight = 50f;
        dataGridViewInvoices.Columns[StringTable.GetString(3770)].FillWeight = 50f;
        dataGridViewInvoices.Columns[StringTable.GetString(3806)].FillWeight = 40f;
        dataGridViewInvoices.Columns[StringTable.GetString(3824)].FillWeight = 60f;
        dataGridViewInvoices.Columns[StringTable.GetString(3870)].FillWeight = 60f;
        dataGridViewInvoices.Columns[StringTable.GetString(3906)].FillWeight = 215f;
        dataGridViewInvoices.Columns[StringTable.GetString(3930)].FillWeight = 30f;
        dataGridViewInvoices.Columns[StringTable.GetString(3984)].FillWeight = 40f;
    }

    private void ClearGrid()
    {
        dataGridViewInvoices.DataSource = null;
    }
}
