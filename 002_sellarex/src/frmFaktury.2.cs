using System.Runtime.CompilerServices;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using quoteinsc;
using FenleTor;
using System.Collections.Generic;
using csUtility;
using sellarex.Properties;
using FirebirdSql.Data.FirebirdClient;
using Global = csUtility.Global;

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

        DataGridViewTextBoxColumn.HeaderText = Global.HnHgrbybWy(3728);
        DataGridViewTextBoxColumn.DataPropertyName = Global.HnHgrbybWy(3742);
        DataGridViewTextBoxColumn.Name = Global.HnHgrbybWy(3742);
        DataGridViewTextBoxColumn.DefaultCellStyle.Format = "";
        DataGridViewTextBoxColumn.Width = 75;
        DataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        DataGridViewTextBoxColumn.ReadOnly = true;

        DataGridViewTextBoxColumn2.HeaderText = Global.HnHgrbybWy(3750);
        DataGridViewTextBoxColumn2.DataPropertyName = Global.HnHgrbybWy(3770);
        DataGridViewTextBoxColumn2.Name = Global.HnHgrbybWy(3770);
        DataGridViewTextBoxColumn2.DefaultCellStyle.Format = "";
        DataGridViewTextBoxColumn2.Width = 75;
        DataGridViewTextBoxColumn2.ReadOnly = true;

        DataGridViewTextBoxColumn3.HeaderText = Global.HnHgrbybWy(3788);
        DataGridViewTextBoxColumn3.DataPropertyName = Global.HnHgrbybWy(3806);
        DataGridViewTextBoxColumn3.Name = Global.HnHgrbybWy(3806);
        DataGridViewTextBoxColumn3.DefaultCellStyle.Format = "";
        DataGridViewTextBoxColumn3.Width = 75;
        DataGridViewTextBoxColumn3.ReadOnly = true;

        DataGridViewTextBoxColumn4.HeaderText = Global.HnHgrbybWy(1432);
        DataGridViewTextBoxColumn4.DataPropertyName = Global.HnHgrbybWy(3824);
        DataGridViewTextBoxColumn4.Name = Global.HnHgrbybWy(3824);
        DataGridViewTextBoxColumn4.DefaultCellStyle.Format = "";
        DataGridViewTextBoxColumn4.Width = 75;
        DataGridViewTextBoxColumn4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        DataGridViewTextBoxColumn4.DefaultCellStyle.Format = "";
        DataGridViewTextBoxColumn4.ReadOnly = true;

        DataGridViewTextBoxColumn5.HeaderText = Global.HnHgrbybWy(3838);
        DataGridViewTextBoxColumn5.DataPropertyName = Global.HnHgrbybWy(3870);
        DataGridViewTextBoxColumn5.Name = Global.HnHgrbybWy(3870);
        DataGridViewTextBoxColumn5.DefaultCellStyle.Format = "";
        DataGridViewTextBoxColumn5.Width = 75;
        DataGridViewTextBoxColumn5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        DataGridViewTextBoxColumn5.ReadOnly = true;

        DataGridViewTextBoxColumn6.HeaderText = Global.HnHgrbybWy(3886);
        DataGridViewTextBoxColumn6.DataPropertyName = Global.HnHgrbybWy(3906);
        DataGridViewTextBoxColumn6.Name = Global.HnHgrbybWy(3906);
        DataGridViewTextBoxColumn6.DefaultCellStyle.Format = "";
        DataGridViewTextBoxColumn6.Width = 75;
        DataGridViewTextBoxColumn6.ReadOnly = true;

        DataGridViewTextBoxColumn7.HeaderText = Global.HnHgrbybWy(3914);
        DataGridViewTextBoxColumn7.DataPropertyName = Global.HnHgrbybWy(3930);
        DataGridViewTextBoxColumn7.Name = Global.HnHgrbybWy(3930);
        DataGridViewTextBoxColumn7.DefaultCellStyle.Format = "";
        DataGridViewTextBoxColumn7.Width = 75;
        DataGridViewTextBoxColumn7.ReadOnly = true;

        DataGridViewTextBoxColumn8.HeaderText = Global.HnHgrbybWy(3948);
        DataGridViewTextBoxColumn8.DataPropertyName = Global.HnHgrbybWy(3984);
        DataGridViewTextBoxColumn8.Name = Global.HnHgrbybWy(3984);
        DataGridViewTextBoxColumn8.DefaultCellStyle.Format = Global.HnHgrbybWy(1634);
        DataGridViewTextBoxColumn8.Width = 100;
        DataGridViewTextBoxColumn8.DefaultCellStyle.NullValue = Global.HnHgrbybWy(1646);
        DataGridViewTextBoxColumn8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        DataGridViewTextBoxColumn8.ReadOnly = true;

        xypH7r09Wk.Columns.AddRange([DataGridViewTextBoxColumn,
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
        if (Smo1Sx0CGx != null)
        {
            xypH7r09Wk.Font = Smo1Sx0CGx.Font;
        }

        xypH7r09Wk.Columns[Global.HnHgrbybWy(3742)].HeaderText = GetColumnText(Global.HnHgrbybWy(1770), Global.HnHgrbybWy(3728));
        xypH7r09Wk.Columns[Global.HnHgrbybWy(3770)].HeaderText = GetColumnText(Global.HnHgrbybWy(1806), Global.HnHgrbybWy(3750));
        xypH7r09Wk.Columns[Global.HnHgrbybWy(3806)].HeaderText = GetColumnText(Global.HnHgrbybWy(1842), Global.HnHgrbybWy(3788));
        xypH7r09Wk.Columns[Global.HnHgrbybWy(3824)].HeaderText = GetColumnText(Global.HnHgrbybWy(1878), Global.HnHgrbybWy(1432));
        xypH7r09Wk.Columns[Global.HnHgrbybWy(3870)].HeaderText = GetColumnText(Global.HnHgrbybWy(1914), Global.HnHgrbybWy(1484));
        xypH7r09Wk.Columns[Global.HnHgrbybWy(3906)].HeaderText = GetColumnText(Global.HnHgrbybWy(1950), Global.HnHgrbybWy(3886));
        xypH7r09Wk.Columns[Global.HnHgrbybWy(3930)].HeaderText = GetColumnText(Global.HnHgrbybWy(1986), Global.HnHgrbybWy(3914));
        xypH7r09Wk.Columns[Global.HnHgrbybWy(3984)].HeaderText = GetColumnText(Global.HnHgrbybWy(2022), Global.HnHgrbybWy(3948));
    }

    private string GetColumnText(string keySuffix, string defaultText)
    {
        if (Smo1Sx0CGx == null)
        {
            return defaultText;
        }

        return Smo1Sx0CGx.GetText(Name + keySuffix, defaultText);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetColumnFillWeights()
    {
        xypH7r09Wk.Columns[Global.HnHgrbybWy(3742)].FillWeight = 50f;
        xypH7r09Wk.Columns[Global.HnHgrbybWy(3770)].FillWeight = 50f;
        xypH7r09Wk.Columns[Global.HnHgrbybWy(3806)].FillWeight = 40f;
        xypH7r09Wk.Columns[Global.HnHgrbybWy(3824)].FillWeight = 60f;
        xypH7r09Wk.Columns[Global.HnHgrbybWy(3870)].FillWeight = 60f;
        xypH7r09Wk.Columns[Global.HnHgrbybWy(3906)].FillWeight = 215f;
        xypH7r09Wk.Columns[Global.HnHgrbybWy(3930)].FillWeight = 30f;
        xypH7r09Wk.Columns[Global.HnHgrbybWy(3984)].FillWeight = 40f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ClearGrid()
    {
        xypH7r09Wk.DataSource = null;
    }
}
