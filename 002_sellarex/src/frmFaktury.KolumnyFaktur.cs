using System.Runtime.CompilerServices;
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
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeGridColumns()
    {
        DataGridViewTextBoxColumn DataGridViewTextBoxColumn = default(DataGridViewTextBoxColumn);
        DataGridViewTextBoxColumn DataGridViewTextBoxColumn2 = default(DataGridViewTextBoxColumn);
        DataGridViewTextBoxColumn DataGridViewTextBoxColumn3 = default(DataGridViewTextBoxColumn);
        DataGridViewTextBoxColumn DataGridViewTextBoxColumn4 = default(DataGridViewTextBoxColumn);
        DataGridViewTextBoxColumn DataGridViewTextBoxColumn5 = default(DataGridViewTextBoxColumn);
        DataGridViewTextBoxColumn DataGridViewTextBoxColumn6 = default(DataGridViewTextBoxColumn);
        DataGridViewTextBoxColumn DataGridViewTextBoxColumn7 = default(DataGridViewTextBoxColumn);
        DataGridViewTextBoxColumn DataGridViewTextBoxColumn8 = default(DataGridViewTextBoxColumn);
        DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
        DataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
        DataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
        DataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
        DataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
        DataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
        DataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
        DataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();

        DataGridViewTextBoxColumn.HeaderText = StringTable.GetString(3728);
        DataGridViewTextBoxColumn.DataPropertyName = StringTable.GetString(3742);
        DataGridViewTextBoxColumn.Name = StringTable.GetString(3742);
        DataGridViewTextBoxColumn.DefaultCellStyle.Format = "";
        DataGridViewTextBoxColumn.Width = 75;
        DataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        DataGridViewTextBoxColumn.ReadOnly = true;

        DataGridViewTextBoxColumn2.HeaderText = StringTable.GetString(3750);
        DataGridViewTextBoxColumn2.DataPropertyName = StringTable.GetString(3770);
        DataGridViewTextBoxColumn2.Name = StringTable.GetString(3770);
        DataGridViewTextBoxColumn2.DefaultCellStyle.Format = "";
        DataGridViewTextBoxColumn2.Width = 75;
        DataGridViewTextBoxColumn2.ReadOnly = true;

        DataGridViewTextBoxColumn3.HeaderText = StringTable.GetString(3788);
        DataGridViewTextBoxColumn3.DataPropertyName = StringTable.GetString(3806);
        DataGridViewTextBoxColumn3.Name = StringTable.GetString(3806);
        DataGridViewTextBoxColumn3.DefaultCellStyle.Format = "";
        DataGridViewTextBoxColumn3.Width = 75;
        DataGridViewTextBoxColumn3.ReadOnly = true;

        DataGridViewTextBoxColumn4.HeaderText = StringTable.GetString(1432);
        DataGridViewTextBoxColumn4.DataPropertyName = StringTable.GetString(3824);
        DataGridViewTextBoxColumn4.Name = StringTable.GetString(3824);
        DataGridViewTextBoxColumn4.DefaultCellStyle.Format = "";
        DataGridViewTextBoxColumn4.Width = 75;
        DataGridViewTextBoxColumn4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        DataGridViewTextBoxColumn4.DefaultCellStyle.Format = "";
        DataGridViewTextBoxColumn4.ReadOnly = true;

        DataGridViewTextBoxColumn5.HeaderText = StringTable.GetString(3838);
        DataGridViewTextBoxColumn5.DataPropertyName = StringTable.GetString(3870);
        DataGridViewTextBoxColumn5.Name = StringTable.GetString(3870);
        DataGridViewTextBoxColumn5.DefaultCellStyle.Format = "";
        DataGridViewTextBoxColumn5.Width = 75;
        DataGridViewTextBoxColumn5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        DataGridViewTextBoxColumn5.ReadOnly = true;

        DataGridViewTextBoxColumn6.HeaderText = StringTable.GetString(3886);
        DataGridViewTextBoxColumn6.DataPropertyName = StringTable.GetString(3906);
        DataGridViewTextBoxColumn6.Name = StringTable.GetString(3906);
        DataGridViewTextBoxColumn6.DefaultCellStyle.Format = "";
        DataGridViewTextBoxColumn6.Width = 75;
        DataGridViewTextBoxColumn6.ReadOnly = true;

        DataGridViewTextBoxColumn7.HeaderText = StringTable.GetString(3914);
        DataGridViewTextBoxColumn7.DataPropertyName = StringTable.GetString(3930);
        DataGridViewTextBoxColumn7.Name = StringTable.GetString(3930);
        DataGridViewTextBoxColumn7.DefaultCellStyle.Format = "";
        DataGridViewTextBoxColumn7.Width = 75;
        DataGridViewTextBoxColumn7.ReadOnly = true;

        DataGridViewTextBoxColumn8.HeaderText = StringTable.GetString(3948);
        DataGridViewTextBoxColumn8.DataPropertyName = StringTable.GetString(3984);
        DataGridViewTextBoxColumn8.Name = StringTable.GetString(3984);
        DataGridViewTextBoxColumn8.DefaultCellStyle.Format = StringTable.GetString(1634);
        DataGridViewTextBoxColumn8.Width = 100;
        DataGridViewTextBoxColumn8.DefaultCellStyle.NullValue = StringTable.GetString(1646);
        DataGridViewTextBoxColumn8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        DataGridViewTextBoxColumn8.ReadOnly = true;

        dataGridViewInvoices.Columns.AddRange([DataGridViewTextBoxColumn,
            DataGridViewTextBoxColumn2,
            DataGridViewTextBoxColumn3,
            DataGridViewTextBoxColumn4,
            DataGridViewTextBoxColumn5,
            DataGridViewTextBoxColumn6,
            DataGridViewTextBoxColumn7,
            DataGridViewTextBoxColumn8
        ]);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ApplyLanguage()
    {
        if (m_cLng != null)
        {
            dataGridViewInvoices.Font = m_cLng.Font;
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

    private string GetColumnText(string keySuffix, string defaultText)
    {
        if (m_cLng == null)
        {
            return defaultText;
        }

        return m_cLng.GetText(Name + keySuffix, defaultText);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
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

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ClearGrid()
    {
        dataGridViewInvoices.DataSource = null;
    }
}
