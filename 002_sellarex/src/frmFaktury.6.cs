#pragma warning disable
using System;
using System.Data;
using System.Windows.Forms;
#pragma warning restore
namespace sellarex
{
    public partial class frmFaktury : System.Windows.Forms.Form
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Q6C1mnb1Or(System.Data.DataView invoices, System.Data.DataView items)
        {
            if (invoices.Count == 0)
            {
                return;
            }
            if (items.Count == 0)
            {
                return;
            }

            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
            GoxW6qwOKGcRTkXNAJ5(dialog, strings.HnHgrbybWy(5740));
            Q6uu33wlNJTIT07uH3V(dialog, strings.HnHgrbybWy(5750));
            dialog.ShowDialog();
            string fileName = (string)dialog.FileName;
            if (fileName.Length == 0)
            {
                return;
            }

            System.Data.DataSet dataSet = new System.Data.DataSet(strings.HnHgrbybWy(5790));

            System.Data.DataTable headerTable = dataSet.Tables.Add(strings.HnHgrbybWy(5808));
            headerTable.Columns.Add(strings.HnHgrbybWy(5818), Type.GetType(strings.HnHgrbybWy(5842)));
            headerTable.Columns.Add(strings.HnHgrbybWy(5872), Type.GetType(strings.HnHgrbybWy(5842)));
            headerTable.Columns.Add(strings.HnHgrbybWy(5896), Type.GetType(strings.HnHgrbybWy(5842)));
            headerTable.Columns.Add(strings.HnHgrbybWy(5920), Type.GetType(strings.HnHgrbybWy(5842)));
            headerTable.Columns.Add(strings.HnHgrbybWy(5942), Type.GetType(strings.HnHgrbybWy(5842)));
            headerTable.Columns.Add(strings.HnHgrbybWy(5960), Type.GetType(strings.HnHgrbybWy(5968)));
            headerTable.Columns.Add(strings.HnHgrbybWy(6000), Type.GetType(strings.HnHgrbybWy(6014)));
            headerTable.Columns.Add(strings.HnHgrbybWy(6048), Type.GetType(strings.HnHgrbybWy(6014)));
            headerTable.Columns.Add(strings.HnHgrbybWy(6064), Type.GetType(strings.HnHgrbybWy(5968)));
            headerTable.Columns.Add(strings.HnHgrbybWy(6078), Type.GetType(strings.HnHgrbybWy(5968)));
            headerTable.Columns.Add(strings.HnHgrbybWy(6092), Type.GetType(strings.HnHgrbybWy(5968)));
            headerTable.Columns.Add(strings.HnHgrbybWy(6106), Type.GetType(strings.HnHgrbybWy(5968)));
            headerTable.Columns.Add(strings.HnHgrbybWy(6124), Type.GetType(strings.HnHgrbybWy(5968)));
            headerTable.Columns.Add(strings.HnHgrbybWy(6140), Type.GetType(strings.HnHgrbybWy(5968)));
            headerTable.Columns.Add(strings.HnHgrbybWy(6160), Type.GetType(strings.HnHgrbybWy(5842)));

            System.Data.DataTable itemsTable = dataSet.Tables.Add(strings.HnHgrbybWy(6184));
            itemsTable.Columns.Add(strings.HnHgrbybWy(5678), Type.GetType(strings.HnHgrbybWy(5968)));
            itemsTable.Columns.Add(strings.HnHgrbybWy(6194), Type.GetType(strings.HnHgrbybWy(5842)));
            itemsTable.Columns.Add(strings.HnHgrbybWy(6212), Type.GetType(strings.HnHgrbybWy(5968)));
            itemsTable.Columns.Add(strings.HnHgrbybWy(6230), Type.GetType(strings.HnHgrbybWy(5968)));
            itemsTable.Columns.Add(strings.HnHgrbybWy(6248), Type.GetType(strings.HnHgrbybWy(5842)));
            itemsTable.Columns.Add(strings.HnHgrbybWy(6262), Type.GetType(strings.HnHgrbybWy(5842)));
            itemsTable.Columns.Add(strings.HnHgrbybWy(6278), Type.GetType(strings.HnHgrbybWy(5842)));
            itemsTable.Columns.Add(strings.HnHgrbybWy(6292), Type.GetType(strings.HnHgrbybWy(5842)));
            itemsTable.Columns.Add(strings.HnHgrbybWy(6306), Type.GetType(strings.HnHgrbybWy(5842)));
            itemsTable.Columns.Add(strings.HnHgrbybWy(6318), Type.GetType(strings.HnHgrbybWy(5968)));
            itemsTable.Columns.Add(strings.HnHgrbybWy(6332), Type.GetType(strings.HnHgrbybWy(5968)));
            itemsTable.Columns.Add(strings.HnHgrbybWy(6344), Type.GetType(strings.HnHgrbybWy(5968)));
            itemsTable.Columns.Add(strings.HnHgrbybWy(6354), Type.GetType(strings.HnHgrbybWy(5842)));
            itemsTable.Columns.Add(strings.HnHgrbybWy(6364), Type.GetType(strings.HnHgrbybWy(5842)));

            System.Data.DataRow headerRow = (System.Data.DataRow)headerTable.NewRow();
            NiBlOewyjocQejNp7gu(headerRow);
            headerRow[strings.HnHgrbybWy(5818)] = invoices[0][strings.HnHgrbybWy(6380)];
            headerRow[strings.HnHgrbybWy(5872)] = invoices[0][strings.HnHgrbybWy(5872)];
            headerRow[strings.HnHgrbybWy(5896)] = "";
            headerRow[strings.HnHgrbybWy(5920)] = "";
            headerRow[strings.HnHgrbybWy(5942)] = invoices[0][strings.HnHgrbybWy(5942)];
            headerRow[strings.HnHgrbybWy(5960)] = invoices[0][strings.HnHgrbybWy(5960)];
            headerRow[strings.HnHgrbybWy(6000)] = invoices[0][strings.HnHgrbybWy(6000)];
            headerRow[strings.HnHgrbybWy(6048)] = invoices[0][strings.HnHgrbybWy(6048)];
            headerRow[strings.HnHgrbybWy(6064)] = invoices[0][strings.HnHgrbybWy(6064)];
            headerRow[strings.HnHgrbybWy(6078)] = invoices[0][strings.HnHgrbybWy(6078)];
            headerRow[strings.HnHgrbybWy(6092)] = invoices[0][strings.HnHgrbybWy(6092)];
            headerRow[strings.HnHgrbybWy(6106)] = (object)0d;
            headerRow[strings.HnHgrbybWy(6124)] = invoices[0][strings.HnHgrbybWy(6078)];
            headerRow[strings.HnHgrbybWy(6140)] = (object)0d;
            headerRow[strings.HnHgrbybWy(6160)] = invoices[0][strings.HnHgrbybWy(6396)];
            BmuSiKw1hWFif4NoWw7(headerRow);
            headerTable.Rows.Add(headerRow);

            for (int index = 0; index < items.Count; index++)
            {
                System.Data.DataRow itemRow = (System.Data.DataRow)itemsTable.NewRow();
                itemRow[strings.HnHgrbybWy(5678)] = items[index][strings.HnHgrbybWy(5678)];
                itemRow[strings.HnHgrbybWy(6194)] = "";
                itemRow[strings.HnHgrbybWy(6212)] = (object)0;
                itemRow[strings.HnHgrbybWy(6230)] = (object)0;
                itemRow[strings.HnHgrbybWy(6248)] = "";
                itemRow[strings.HnHgrbybWy(6262)] = items[index][strings.HnHgrbybWy(6422)];
                itemRow[strings.HnHgrbybWy(6278)] = "";
                itemRow[strings.HnHgrbybWy(6292)] = items[index][strings.HnHgrbybWy(6436)];
                itemRow[strings.HnHgrbybWy(6306)] = "";
                itemRow[strings.HnHgrbybWy(6318)] = items[index][strings.HnHgrbybWy(6454)];
                itemRow[strings.HnHgrbybWy(6332)] = items[index][strings.HnHgrbybWy(6464)];
                itemRow[strings.HnHgrbybWy(6344)] = items[index][strings.HnHgrbybWy(6344)];
                if (items[index][strings.HnHgrbybWy(6482)] == (object)System.DBNull.Value)
                {
                    itemRow[strings.HnHgrbybWy(6354)] = "";
                }
                else
                {
                    itemRow[strings.HnHgrbybWy(6354)] = items[index][strings.HnHgrbybWy(6482)];
                }
                itemRow[strings.HnHgrbybWy(6364)] = "";
                itemsTable.Rows.Add(itemRow);
            }

            dataSet.WriteXml(fileName, System.Data.XmlWriteMode.WriteSchema);
        }

        private static void GoxW6qwOKGcRTkXNAJ5(System.Windows.Forms.SaveFileDialog dialog, string ext) { dialog.DefaultExt = ext; }
        private static void Q6uu33wlNJTIT07uH3V(System.Windows.Forms.SaveFileDialog dialog, string filtr) { dialog.Filter = filtr; }
        private static void NiBlOewyjocQejNp7gu(System.Data.DataRow row) { row.BeginEdit(); }
        private static void BmuSiKw1hWFif4NoWw7(System.Data.DataRow row) { row.EndEdit(); }
    }
}
