/*
 * Builds export output for the basket form from its ItemsView rows. ExportClipboard filters the
 * view, joins a fixed set of columns from each visible row into separator-delimited lines, puts
 * the text on the clipboard and then clears the filter. CreateOdbcTable attaches a per-table
 * database file in a folder over an ODBC connection and runs one command against it. It returns
 * that file's path, or an empty string after showing the ODBC error. DeleteTempFile and
 * ExecuteNonQuery are helpers that remove a file from the folder and run a single statement.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.IO;
using System.Windows.Forms;
using OrderReports.Resources;

namespace OrderReports
{
	public sealed partial class BasketForm : Form
	{

		private bool ExportClipboard()
		{
			Cursor = Cursors.WaitCursor;
			// An empty view shows a warning and returns false before any filter is set, so there
			// is nothing to undo.
			if (ItemsView.Count == 0)
			{
				string message = LanguageForm.GetMessage(Name + StringTable.GetString(7024), StringTable.GetString(7064));
				string caption = LanguageForm.GetCaption(Name + StringTable.GetString(7024), StringTable.GetString(762));
				MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				Cursor = Cursors.Default;
				return false;
			}

			// This filter narrows the rows that are exported and is cleared again before
			// returning, so the form's view is left unfiltered.
			ItemsView.RowFilter = StringTable.GetString(7694);
			string text = StringTable.GetString(7566);
			// If the filter leaves no rows, the clipboard is not touched but the method still
			// returns true.
			if (ItemsView.Count > 0)
			{
				string separator = StringTable.GetString(7670);
				for (Int32 i = 0; i < ItemsView.Count; i++)
				{
					DataRowView row = ItemsView[i];
					// A null amount is written as 0.
					int amount = 0;
					if (row[StringTable.GetString(2988)] != DBNull.Value)
					{
						amount = Convert.ToInt32(row[StringTable.GetString(2988)]);
					}

					string line = row[StringTable.GetString(6230)].ToString() + separator + amount.ToString();
					// Null columns become empty fields, so every line keeps the same eight fields
					// and seven separators.
					line += separator + (row[StringTable.GetString(7524)] == DBNull.Value ? "" : row[StringTable.GetString(7524)].ToString());
					line += separator + (row[StringTable.GetString(2998)] == DBNull.Value ? "" : row[StringTable.GetString(2998)].ToString());
					line += separator + (row[StringTable.GetString(3020)] == DBNull.Value ? "" : row[StringTable.GetString(3020)].ToString());
					line += separator + Currency;
					line += separator + (row[StringTable.GetString(7676)] == DBNull.Value ? "" : row[StringTable.GetString(7676)].ToString());
					line += separator + (row[StringTable.GetString(6262)] == DBNull.Value ? "" : row[StringTable.GetString(6262)].ToString());

					// The line break is added only once text is non-empty, so no break is inserted
					// ahead of the first line when the starting text is empty.
					if (text.Length > 0)
					{
						text += StringTable.GetString(7712);
					}
					text += line;
				}
				Clipboard.SetText(text);
			}

			ItemsView.RowFilter = "";
			Cursor = Cursors.Default;
			return true;
		}

		private string CreateOdbcTable(string fileName, string folder, ref OdbcConnection connection)
		{
			try {
				// SQLite (unixODBC): jak w sterowniku DBF tabela to osobny plik <katalog>/<tabela>.dbf - dołączony pod nazwą tabeli
				new OdbcCommand("ATTACH DATABASE '" + (folder + StringTable.GetString(7560) + fileName + StringTable.GetString(7118)).Replace("'", "''") + "' AS " + fileName, connection).ExecuteNonQuery();
				// The table is addressed as schema.table, both named fileName, inside the database
				// just attached.
				OdbcCommand command = new OdbcCommand(StringTable.GetString(7720) + fileName + "." + fileName + StringTable.GetString(7750), connection);
				command.ExecuteNonQuery();
			} catch (OdbcException ex) {
				string errorMessage = ex.Message;
				string caption = LanguageForm.GetCaption(Name + StringTable.GetString(5432), StringTable.GetString(850));
				MessageBox.Show(errorMessage, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				// An empty string tells the caller that creation failed.
				return string.Empty;
			}
			return folder + StringTable.GetString(7560) + fileName + StringTable.GetString(7118);
		}

		private void DeleteTempFile(string fileName, string folder)
		{
			// No suffix is appended here, so fileName must already include any extension.
			string path = folder + StringTable.GetString(7560) + fileName;
			if (File.Exists(path))
			{
				File.Delete(path);
			}
		}

		private void ExecuteNonQuery(string sql, ref OdbcConnection connection)
		{
			// Failures are only shown to the user and not rethrown, so callers cannot detect them.
			try {
				OdbcCommand command = new OdbcCommand(sql, connection);
				command.ExecuteNonQuery();
			} catch (OdbcException ex) {
				string errorMessage = ex.Message;
				string caption = LanguageForm.GetCaption(Name + StringTable.GetString(5432), StringTable.GetString(850));
				MessageBox.Show(errorMessage, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

	}
}
