/*
 * Produces invoice output in two ways: a click handler serializes an ENOVA object as indented
 * UTF-8 XML to the file in exportOptimaFile, and run loads invoices by number into a DSFaktury
 * dataset that feeds a Crystal Reports preview. getCepikFaktury queries the VW_FAKTRAPDOKUMENT
 * view through the shared SqlCmd field and dataByQuery. run keeps the loaded report in the
 * ReportDoc field so that the next call can dispose of it before loading another.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using FenleTor;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using sellarex;
using NLog;
using csUtility;
using CrystalDecisions.CrystalReports.Engine;
using sellarex.export.optima;
using sellarex.raporty.xsd;

namespace sellarex
{
	public partial class frmFaktury : System.Windows.Forms.Form
	{
        public void cmdExportToOptimaXML_Click(object sender, System.EventArgs e)
        {
            ENOVA enova = null;
            FileStream fs = null;

            XmlTextWriter xmlWriter = null;
            try
            {
                fs = new FileStream(exportOptimaFile, FileMode.Create);
                xmlWriter = new XmlTextWriter(fs, Encoding.UTF8);
                xmlWriter.Formatting = Formatting.Indented;

                XmlSerializer serializer = new XmlSerializer(typeof(ENOVA));
                serializer.Serialize(xmlWriter, enova);
                // The writer is closed before the stream so that its buffered XML is flushed into
                // the file first.
                xmlWriter.Close();
                fs.Close();
                fs = null;
            }
            catch (Exception ex)
            {
                // On failure the stream is closed to release the file handle, and the file may be
                // left partly written. The stack trace is logged at Info and the file name at
                // Error.
                if (fs != null) fs.Close();
                logger.Info(ex.Message + " --- " + ex.StackTrace);
                logger.Error("Bład eksportu do pliku xml: " + exportOptimaFile);
            }
        }

        public DSFaktury getCepikFaktury(string[] Numery)
        {
            DSFaktury dsFaktury = new DSFaktury();
            DSFaktury.FakturyListaRow row;
            string sqlFkat = "";
            bool first = true;
            // Builds the IN list by quoting each number and doubling any single quotes inside it,
            // and a null entry becomes an empty quoted string. For example, {"A/1", "O'K"} gives
            // 'A/1','O''K'.
            for (int i = 0, cnt = Numery.Length; i < cnt; ++i)
            {
                if (!first)
                    sqlFkat += ",";
                first = false;
                sqlFkat += "'" + (Numery[i] ?? "").Replace("'", "''") + "'";
            }
            // SqlCmd is assigned before dataByQuery runs.
            SqlCmd = "Select * from VW_FAKTRAPDOKUMENT vw where numer in (" + sqlFkat + ")";

            DataView myDataView = dataByQuery("FAKTRAPDOKUMENT");

            myDataView.Sort = "numer desc";
            if (myDataView.Count > 0)
            {
                for (int i = 0; i < myDataView.Count; i++)
                {
                    row = dsFaktury.FakturyLista.NewFakturyListaRow();
                    row.numer = myDataView[i]["numer"].ToString();
                    row.dokument = myDataView[i]["dokument"].ToString();
                    row.magazyn = myDataView[i]["DOCELOWY"].ToString();
                    // These direct casts need DATA_WYSTAWIENIA, TERMIN and RAELKWOT to hold
                    // non-null values of matching type, and a DBNull throws InvalidCastException.
                    row.data_wys = (DateTime)myDataView[i]["DATA_WYSTAWIENIA"];
                    row.data_plat = (DateTime)myDataView[i]["TERMIN"];
                    row.odbiorca = myDataView[i]["KOD"].ToString();
                    row.waluta = myDataView[i]["WALUTA"].ToString();
                    row.wartosc = (decimal)myDataView[i]["RAELKWOT"];

                    dsFaktury.FakturyLista.AddFakturyListaRow(row);
                }
            }
            return dsFaktury;
        }

        private ReportDocument ReportDoc;
        private void printPreview(ReportDocument ReportDoc)
        {
            if (ReportDoc != null)
            {
                frmRepPreview frmRep = new frmRepPreview();
                frmRep.ShowPreview(ReportDoc);
                // ShowDialog blocks until the preview is closed, and then the form is disposed.
                frmRep.ShowDialog();
                frmRep.Dispose();
            }
        }

        public void run(string numer)
        {
            var dsFaktury = getCepikFaktury(new string[] { numer });

            // The previous report is disposed before it is replaced, so only one ReportDocument is
            // held at a time.
            if (ReportDoc != null) ReportDoc.Dispose();
            ReportDoc = new ReportDocument();
            // The report path is built from the executable's folder, not from the working
            // directory.
            ReportDoc.Load(Application.StartupPath + @"\raporty\cepik_faktura.rpt");
            ReportDoc.SetDataSource(dsFaktury);
            printPreview(ReportDoc);
        }
    }
}
