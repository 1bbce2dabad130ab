/*
 * Exports one invoice to an XML file, together with its line items. The invoice comes from the
 * first row of one DataView and the items from every row of another. Nothing is written unless
 * both views have rows and the save dialog returns a file name. The method builds an in-memory
 * DataSet with two tables, a header and items, each with typed columns. It copies a mix of source
 * fields and fixed placeholder values into them, then writes the DataSet to the file with its
 * schema inline. Every table, column and source field name, and every column type name, comes from
 * StringTable lookups.
 */
#pragma warning disable
using System;
using System.Data;
using System.Windows.Forms;
using sellarex.Resources;
#pragma warning restore
namespace sellarex
{
    public partial class frmFaktury : System.Windows.Forms.Form
    {
        /// <summary>
        /// Works as a single pass: validate the inputs, ask for a path, shape the tables, fill
        /// them, then write. The file is written only in the last step. An exception earlier on,
        /// such as a missing source column or a value that cannot convert to a column's type,
        /// therefore leaves no file behind.
        /// </summary>
        private void ExportInvoiceToXml(System.Data.DataView invoices, System.Data.DataView items)
        {
            // Both checks come before the dialog, so an empty invoice or an invoice with no items
            // never prompts the user. The first check also guards the invoices[0] reads below.
            if (invoices.Count == 0)
            {
                return;
            }
            if (items.Count == 0)
            {
                return;
            }

            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
            dialog.DefaultExt = StringTable.GetString(5740);
            dialog.Filter = StringTable.GetString(5750);
            // The dialog's return value is not read. Only the file name decides whether the export
            // goes ahead.
            dialog.ShowDialog();
            string fileName = dialog.FileName;
            // An empty file name ends the method without creating anything.
            if (fileName.Length == 0)
            {
                return;
            }

            // The DataSet's name becomes the root element of the written XML.
            System.Data.DataSet dataSet = new System.Data.DataSet(StringTable.GetString(5790));

            // Each column's type is resolved at run time by passing a type-name string to
            // Type.GetType. The header and item columns share three such type-name entries.
            System.Data.DataTable headerTable = dataSet.Tables.Add(StringTable.GetString(5808));
            headerTable.Columns.Add(StringTable.GetString(5818), Type.GetType(StringTable.GetString(5842)));
            headerTable.Columns.Add(StringTable.GetString(5872), Type.GetType(StringTable.GetString(5842)));
            headerTable.Columns.Add(StringTable.GetString(5896), Type.GetType(StringTable.GetString(5842)));
            headerTable.Columns.Add(StringTable.GetString(5920), Type.GetType(StringTable.GetString(5842)));
            headerTable.Columns.Add(StringTable.GetString(5942), Type.GetType(StringTable.GetString(5842)));
            headerTable.Columns.Add(StringTable.GetString(5960), Type.GetType(StringTable.GetString(5968)));
            headerTable.Columns.Add(StringTable.GetString(6000), Type.GetType(StringTable.GetString(6014)));
            headerTable.Columns.Add(StringTable.GetString(6048), Type.GetType(StringTable.GetString(6014)));
            headerTable.Columns.Add(StringTable.GetString(6064), Type.GetType(StringTable.GetString(5968)));
            headerTable.Columns.Add(StringTable.GetString(6078), Type.GetType(StringTable.GetString(5968)));
            headerTable.Columns.Add(StringTable.GetString(6092), Type.GetType(StringTable.GetString(5968)));
            headerTable.Columns.Add(StringTable.GetString(6106), Type.GetType(StringTable.GetString(5968)));
            headerTable.Columns.Add(StringTable.GetString(6124), Type.GetType(StringTable.GetString(5968)));
            headerTable.Columns.Add(StringTable.GetString(6140), Type.GetType(StringTable.GetString(5968)));
            headerTable.Columns.Add(StringTable.GetString(6160), Type.GetType(StringTable.GetString(5842)));

            // The items table is not linked to the header table by any DataRelation. They are
            // written as sibling tables under the root.
            System.Data.DataTable itemsTable = dataSet.Tables.Add(StringTable.GetString(6184));
            itemsTable.Columns.Add(StringTable.GetString(5678), Type.GetType(StringTable.GetString(5968)));
            itemsTable.Columns.Add(StringTable.GetString(6194), Type.GetType(StringTable.GetString(5842)));
            itemsTable.Columns.Add(StringTable.GetString(6212), Type.GetType(StringTable.GetString(5968)));
            itemsTable.Columns.Add(StringTable.GetString(6230), Type.GetType(StringTable.GetString(5968)));
            itemsTable.Columns.Add(StringTable.GetString(6248), Type.GetType(StringTable.GetString(5842)));
            itemsTable.Columns.Add(StringTable.GetString(6262), Type.GetType(StringTable.GetString(5842)));
            itemsTable.Columns.Add(StringTable.GetString(6278), Type.GetType(StringTable.GetString(5842)));
            itemsTable.Columns.Add(StringTable.GetString(6292), Type.GetType(StringTable.GetString(5842)));
            itemsTable.Columns.Add(StringTable.GetString(6306), Type.GetType(StringTable.GetString(5842)));
            itemsTable.Columns.Add(StringTable.GetString(6318), Type.GetType(StringTable.GetString(5968)));
            itemsTable.Columns.Add(StringTable.GetString(6332), Type.GetType(StringTable.GetString(5968)));
            itemsTable.Columns.Add(StringTable.GetString(6344), Type.GetType(StringTable.GetString(5968)));
            itemsTable.Columns.Add(StringTable.GetString(6354), Type.GetType(StringTable.GetString(5842)));
            itemsTable.Columns.Add(StringTable.GetString(6364), Type.GetType(StringTable.GetString(5842)));

            // Only the first invoice row is exported. Any further rows in the invoices view are
            // ignored.
            System.Data.DataRow headerRow = headerTable.NewRow();
            headerRow.BeginEdit();
            // The target column name and the source column name differ here, and again at the last
            // header field.
            headerRow[StringTable.GetString(5818)] = invoices[0][StringTable.GetString(6380)];
            headerRow[StringTable.GetString(5872)] = invoices[0][StringTable.GetString(5872)];
            // Some fields have no source value. They are filled with fixed values instead: empty
            // strings here, and 0d in two numeric fields below.
            headerRow[StringTable.GetString(5896)] = "";
            headerRow[StringTable.GetString(5920)] = "";
            headerRow[StringTable.GetString(5942)] = invoices[0][StringTable.GetString(5942)];
            headerRow[StringTable.GetString(5960)] = invoices[0][StringTable.GetString(5960)];
            headerRow[StringTable.GetString(6000)] = invoices[0][StringTable.GetString(6000)];
            headerRow[StringTable.GetString(6048)] = invoices[0][StringTable.GetString(6048)];
            headerRow[StringTable.GetString(6064)] = invoices[0][StringTable.GetString(6064)];
            headerRow[StringTable.GetString(6078)] = invoices[0][StringTable.GetString(6078)];
            headerRow[StringTable.GetString(6092)] = invoices[0][StringTable.GetString(6092)];
            headerRow[StringTable.GetString(6106)] = 0d;
            // Reads the same source field as the one three lines above, so two header columns
            // carry the same value.
            headerRow[StringTable.GetString(6124)] = invoices[0][StringTable.GetString(6078)];
            headerRow[StringTable.GetString(6140)] = 0d;
            headerRow[StringTable.GetString(6160)] = invoices[0][StringTable.GetString(6396)];
            headerRow.EndEdit();
            headerTable.Rows.Add(headerRow);

            // Rows are visited in the view's current order, which follows its sort and filter.
            // There is one item row per visible item.
            for (int index = 0; index < items.Count; index++)
            {
                System.Data.DataRow itemRow = itemsTable.NewRow();
                itemRow[StringTable.GetString(5678)] = items[index][StringTable.GetString(5678)];
                itemRow[StringTable.GetString(6194)] = "";
                // The integer 0 is stored through the column's declared type, so the value in the
                // file follows that type, not int.
                itemRow[StringTable.GetString(6212)] = 0;
                itemRow[StringTable.GetString(6230)] = 0;
                itemRow[StringTable.GetString(6248)] = "";
                itemRow[StringTable.GetString(6262)] = items[index][StringTable.GetString(6422)];
                itemRow[StringTable.GetString(6278)] = "";
                itemRow[StringTable.GetString(6292)] = items[index][StringTable.GetString(6436)];
                itemRow[StringTable.GetString(6306)] = "";
                itemRow[StringTable.GetString(6318)] = items[index][StringTable.GetString(6454)];
                itemRow[StringTable.GetString(6332)] = items[index][StringTable.GetString(6464)];
                itemRow[StringTable.GetString(6344)] = items[index][StringTable.GetString(6344)];
                // When the source field is DBNull, this column gets an empty string instead. By
                // default WriteXml omits an element for a null column, so this way the element is
                // always present, even if empty.
                if (items[index][StringTable.GetString(6482)] == System.DBNull.Value)
                {
                    itemRow[StringTable.GetString(6354)] = "";
                }
                else
                {
                    itemRow[StringTable.GetString(6354)] = items[index][StringTable.GetString(6482)];
                }
                itemRow[StringTable.GetString(6364)] = "";
                itemsTable.Rows.Add(itemRow);
            }

            // Passing WriteSchema embeds the XSD ahead of the data. A later ReadXml can then
            // restore the tables with their column types. Writing to a path creates the file or
            // replaces an existing one.
            dataSet.WriteXml(fileName, System.Data.XmlWriteMode.WriteSchema);
        }
    }
}
