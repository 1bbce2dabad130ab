/*
 * Sets up the dgvNaleznosci grid as a single-row-selection, non-editable-structure list and fills
 * it with its columns. InitializeGrid applies the grid's behaviour settings, then takes colours
 * and font from Flng when Flng is not null. It then calls CreateGridColumns, UstNaglowki and
 * UstSzerokosci in that order, all between BeginInit and EndInit. The columns are therefore
 * already in the grid when the last two run.
 */
using System.Drawing;
using System.Windows.Forms;
using sellarex.Resources;
using System.Data.SqlClient;

namespace sellarex
{
	public partial class frmNaleznosci : Form
	{
		private void InitializeGrid()
		{
			((System.ComponentModel.ISupportInitialize)dgvNaleznosci).BeginInit();
			// Hides the blank new-record row at the bottom, so only rows from the data appear.
			dgvNaleznosci.AllowUserToAddRows = false;
			// With FullRowSelect and MultiSelect off, a click always selects exactly one whole
			// row.
			dgvNaleznosci.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvNaleznosci.MultiSelect = false;
			dgvNaleznosci.AllowUserToDeleteRows = false;
			// When Flng is null the grid keeps the control's default colours and font; all other
			// settings below still apply.
			if (Flng != null)
			{
				dgvNaleznosci.DefaultCellStyle.BackColor = Flng.GridBackColor;
				dgvNaleznosci.AlternatingRowsDefaultCellStyle.BackColor = Flng.GridAlternateBackColor;
				dgvNaleznosci.Font = Flng.pFontNormal;
				dgvNaleznosci.GridColor = Flng.GridLineColor;
			}
			dgvNaleznosci.AllowUserToResizeRows = false;
			// Columns are sized to fill the grid's width rather than staying at fixed widths.
			dgvNaleznosci.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgvNaleznosci.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dgvNaleznosci.RowHeadersVisible = false;
			dgvNaleznosci.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
			// Columns must exist before UstNaglowki and UstSzerokosci run, because both are called
			// after it on the same grid.
			CreateGridColumns();
			UstNaglowki();
			UstSzerokosci();
			((System.ComponentModel.ISupportInitialize)dgvNaleznosci).EndInit();
		}

		private void CreateGridColumns()
		{
			// Builds one checkbox column followed by text columns, configured one block per column
			// below.
			DataGridViewCheckBoxColumn colCheck = new DataGridViewCheckBoxColumn();
			DataGridViewTextBoxColumn colText1 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn colText2 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn colText3 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn colText4 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn colText5 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn colText6 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn colText7 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn colText8 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn colText9 = new DataGridViewTextBoxColumn();

			colCheck.HeaderText = "";
			// Name and DataPropertyName are both "U", so the checkbox binds to a source column
			// named "U". ThreeState off limits it to checked or unchecked.
			colCheck.Name = "U";
			colCheck.DataPropertyName = "U";
			colCheck.Width = 25;
			colCheck.ThreeState = false;

			colText1.HeaderText = "Header1";
			// Name and DataPropertyName come from the same StringTable entry, so a bound source
			// needs a column with exactly that text for values to appear.
			colText1.Name = StringTable.GetString(1416);
			colText1.DataPropertyName = StringTable.GetString(1416);
			// An empty Format leaves values in their default string form.
			colText1.DefaultCellStyle.Format = "";
			colText1.Width = 75;
			colText1.ReadOnly = true;

			colText2.HeaderText = "Header2";
			colText2.Name = StringTable.GetString(1468);
			colText2.DataPropertyName = StringTable.GetString(1468);
			colText2.DefaultCellStyle.Format = "";
			colText2.Width = 75;
			colText2.ReadOnly = true;

			colText3.HeaderText = "Header3";
			colText3.Name = StringTable.GetString(1516);
			colText3.DataPropertyName = StringTable.GetString(1516);
			colText3.DefaultCellStyle.Format = "";
			colText3.Width = 75;
			colText2.DefaultCellStyle.Format = "";
			colText3.ReadOnly = true;

			colText4.HeaderText = "Header4";
			colText4.Name = StringTable.GetString(1566);
			colText4.DataPropertyName = StringTable.GetString(1566);
			colText4.DefaultCellStyle.Format = "";
			colText4.Width = 75;
			// Right alignment is set from this column on, while the first three text columns keep
			// the default alignment.
			colText4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			colText4.ReadOnly = true;

			colText5.HeaderText = "Header5";
			colText5.Name = StringTable.GetString(1616);
			colText5.DataPropertyName = StringTable.GetString(1616);
			// Columns 5 to 8 share format entry 1634 and null text 1646. A null or DBNull cell
			// shows the 1646 text instead of a blank.
			colText5.DefaultCellStyle.Format = StringTable.GetString(1634);
			colText5.Width = 100;
			colText5.DefaultCellStyle.NullValue = StringTable.GetString(1646);
			colText5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			colText5.ReadOnly = true;

			colText6.HeaderText = "Header6";
			colText6.Name = StringTable.GetString(1688);
			colText6.DataPropertyName = StringTable.GetString(1688);
			colText6.DefaultCellStyle.Format = StringTable.GetString(1634);
			colText6.Width = 100;
			colText6.DefaultCellStyle.NullValue = StringTable.GetString(1646);
			colText6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			colText6.ReadOnly = true;

			colText7.HeaderText = "Header7";
			colText7.Name = StringTable.GetString(1706);
			colText7.DataPropertyName = StringTable.GetString(1706);
			colText7.DefaultCellStyle.Format = StringTable.GetString(1634);
			colText7.Width = 100;
			colText7.DefaultCellStyle.NullValue = StringTable.GetString(1646);
			colText7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			colText7.ReadOnly = true;

			colText8.HeaderText = "Header8";
			colText8.Name = StringTable.GetString(1738);
			colText8.DataPropertyName = StringTable.GetString(1738);
			colText8.DefaultCellStyle.Format = StringTable.GetString(1634);
			colText8.Width = 75;
			colText8.DefaultCellStyle.NullValue = StringTable.GetString(1646);
			colText8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			colText8.ReadOnly = true;

			colText9.HeaderText = "Header5";
			colText9.Name = "Column9";
			colText9.DataPropertyName = "Column9";
			colText9.DefaultCellStyle.Format = StringTable.GetString(1634);
			colText9.Width = 100;
			colText9.DefaultCellStyle.NullValue = StringTable.GetString(1646);
			colText9.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			colText9.ReadOnly = true;

			// The array order here is the left-to-right display order, with the checkbox column
			// first.
			dgvNaleznosci.Columns.AddRange(new DataGridViewColumn[]
			{
				colCheck,
				colText1,
				colText2,
				colText3,
				colText4,
				colText5,
				colText6,
				colText7,
				colText8
			});
		}
	}
}
