/*
 * Loads an invoice's line items when a row in the invoices grid is clicked: the row's bound record
 * supplies the invoice identifier, which is passed to LoadInvoiceDetails under a wait cursor. The
 * other two methods set the details grid's column proportions or unbind it.
 */
namespace sellarex;

public partial class frmFaktury : System.Windows.Forms.Form
{
		private void SetDetailsColumnWeights()
		{
			this.dataGridViewDetails.Columns[Resources.StringTable.GetString(4006)].FillWeight = 19f;
			this.dataGridViewDetails.Columns[Resources.StringTable.GetString(4030)].FillWeight = 70f;
			// Fill weights are relative shares of the width: this column takes 230 of the 479
			// total, just under half.
			this.dataGridViewDetails.Columns[Resources.StringTable.GetString(4058)].FillWeight = 230f;
			this.dataGridViewDetails.Columns[Resources.StringTable.GetString(4090)].FillWeight = 25f;
			this.dataGridViewDetails.Columns[Resources.StringTable.GetString(4130)].FillWeight = 45f;
			this.dataGridViewDetails.Columns[Resources.StringTable.GetString(4174)].FillWeight = 45f;
			this.dataGridViewDetails.Columns[Resources.StringTable.GetString(4226)].FillWeight = 45f;
		}

		private void ClearDetails()
		{
			this.dataGridViewDetails.DataSource = null;
		}

		private void InvoicesGrid_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// A header cell click reports row index -1, which would be out of range for Rows.
			if (e.RowIndex < 0)
			{
				return;
			}
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			System.Data.DataRowView dataRowView = (System.Data.DataRowView)this.dataGridViewInvoices.Rows[e.RowIndex].DataBoundItem;
			// DataBoundItem is null for a row with no bound record, such as the empty new-entry
			// row.
			if (dataRowView != null)
			{
				long invoiceId = System.Convert.ToInt64(dataRowView[Resources.StringTable.GetString(4640)]);
				this.LoadInvoiceDetails(invoiceId);
			}
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}
}
