/*
 * Exports one document as Optima XML. The first row of the header view supplies the codes,
 * currency, number, date and totals. The line view supplies one item per row. The payer and
 * recipient names and addresses come from the first row of the EKSPORT_OPTIMA configuration table.
 * After the user picks a target file, the filled ROOT object graph is serialized as indented UTF-8
 * XML. Write failures are logged and shown in a message box.
 */
namespace sellarex
{
	using System;
	using System.Data;
	using System.IO;
	using System.Text;
	using System.Windows.Forms;
	using System.Xml;
	using System.Xml.Serialization;
	using global::sellarex.export.optima;

	public partial class frmFaktury : Form
	{
		private void zapiszDaneParaganowNaglowek(DataView aHead, DataView aLines)
		{
			// If either view is empty, the method returns before the save dialog opens, so no file
			// is written.
			if (aHead.Count == 0)
			{
				return;
			}

			if (aLines.Count == 0)
			{
				return;
			}

			var SaveFileDialog = new SaveFileDialog();
			SaveFileDialog.Filter = "Pliki XML (*.xml)|*.xml";
			SaveFileDialog.DefaultExt = "xml";
			SaveFileDialog.ShowDialog();
			// Cancelling the dialog leaves FileName empty, which ends the method before any
			// document is built.
			string FileName = SaveFileDialog.FileName;
			if (FileName.Length == 0)
			{
				return;
			}

			// This needs the EKSPORT_OPTIMA table to have at least one row, because only row zero
			// is read.
			DataRowView ustawienia = sellarex.daneKonfiguracji.Tables["EKSPORT_OPTIMA"].DefaultView[0];

			var aDokument = new ROOT();
			aDokument.DOKUMENT = new DOKUMENTType();
			aDokument.DOKUMENT.NAGLOWEK = new DOKUMENTTypeNAGLOWEK();
			DOKUMENTTypeNAGLOWEK naglowek = aDokument.DOKUMENT.NAGLOWEK;
			naglowek.TYP_DOKUMENTU = TYP_DOKUMENTUEnum.Item301;
			naglowek.RODZAJ_DOKUMENTU = 301000;

			naglowek.PLATNIK = new DOKUMENTTypeNAGLOWEKPLATNIK();
			naglowek.PLATNIK.KONTRAHENT = new KONTRAHENTType();
			naglowek.PLATNIK.KONTRAHENT.KOD = aHead[0]["KOD_PLATNIKA"].ToString();
			naglowek.PLATNIK.KONTRAHENT.NAZWA = ustawienia["PLATNIK_NAZWA"].ToString();
			naglowek.PLATNIK.KONTRAHENT.NIP = ustawienia["PLATNIK_NIP"].ToString();
			naglowek.PLATNIK.KONTRAHENT.ADRES = new KONTRAHENTTypeADRES();
			naglowek.PLATNIK.KONTRAHENT.ADRES.ULICA = ustawienia["PLATNIK_ULICA"].ToString();
			string platnikKodMiasto = ustawienia["PLATNIK_KOD_MIASTO"].ToString();
			// The combined field is split at its first space. For example, "00-950 Warszawa" gives
			// the postcode "00-950" and the city "Warszawa". With no space, IndexOf returns -1:
			// the postcode becomes empty and the city takes the whole string.
			naglowek.PLATNIK.KONTRAHENT.ADRES.KOD_POCZTOWY = platnikKodMiasto.Substring(0, Math.Max(platnikKodMiasto.IndexOf(" "), 0));
			naglowek.PLATNIK.KONTRAHENT.ADRES.MIASTO = platnikKodMiasto.Substring(platnikKodMiasto.IndexOf(" ") + 1, platnikKodMiasto.Length - platnikKodMiasto.IndexOf(" ") - 1);

			naglowek.ODBIORCA = new DOKUMENTTypeNAGLOWEKODBIORCA();
			naglowek.ODBIORCA.KONTRAHENT = new KONTRAHENTType();
			naglowek.ODBIORCA.KONTRAHENT.KOD = aHead[0]["KOD_ODBIORCY"].ToString();
			naglowek.ODBIORCA.KONTRAHENT.NAZWA = ustawienia["ODBIORCA_NAZWA"].ToString();
			naglowek.ODBIORCA.KONTRAHENT.ADRES = new KONTRAHENTTypeADRES();
			naglowek.ODBIORCA.KONTRAHENT.ADRES.ULICA = ustawienia["ODBIORCA_ULICA"].ToString();
			// The recipient address is split the same way as the payer's, and the recipient gets
			// no NIP.
			string odbiorcaKodMiasto = ustawienia["ODBIORCA_KOD_MIASTO"].ToString();
			naglowek.ODBIORCA.KONTRAHENT.ADRES.KOD_POCZTOWY = odbiorcaKodMiasto.Substring(0, Math.Max(odbiorcaKodMiasto.IndexOf(" "), 0));
			naglowek.ODBIORCA.KONTRAHENT.ADRES.MIASTO = odbiorcaKodMiasto.Substring(odbiorcaKodMiasto.IndexOf(" ") + 1, odbiorcaKodMiasto.Length - odbiorcaKodMiasto.IndexOf(" ") - 1);

			naglowek.WALUTA_N = new DOKUMENTTypeNAGLOWEKWALUTA_N();
			naglowek.WALUTA_N.SYMBOL = aHead[0]["WALUTA"].ToString();
			naglowek.NUMER_PELNY = aHead[0]["NUMER1"].ToString();
			// The single DATA column fills all three dates, but only DATA_DOKUMENTU gets its
			// Specified flag set here.
			naglowek.DATA_DOKUMENTU = Convert.ToDateTime(aHead[0]["DATA"]);
			naglowek.DATA_DOKUMENTUSpecified = true;
			naglowek.DATA_WYSTAWIENIA = Convert.ToDateTime(aHead[0]["DATA"]);
			naglowek.DATA_OPERACJI = Convert.ToDateTime(aHead[0]["DATA"]);

			naglowek.KWOTY = new DOKUMENTTypeNAGLOWEKKWOTY();
			// NETTO fills both the currency net total and the plain net total.
			naglowek.KWOTY.RAZEM_NETTO_WAL = Convert.ToDecimal(aHead[0]["NETTO"]);
			naglowek.KWOTY.RAZEM_VAT = Convert.ToDecimal(aHead[0]["VAT"]);
			naglowek.KWOTY.RAZEM_BRUTTO = Convert.ToDecimal(aHead[0]["BRUTTO"]);
			naglowek.KWOTY.RAZEM_NETTO = Convert.ToDecimal(aHead[0]["NETTO"]);

			// Items follow the view's row order, while LP is copied from the LP column rather than
			// taken from the loop index.
			aDokument.DOKUMENT.POZYCJE = new POZYCJAType[aLines.Count];
			for (int i = 0; i < aLines.Count; i++)
			{
				aDokument.DOKUMENT.POZYCJE[i] = new POZYCJAType();
				POZYCJAType pozycja = aDokument.DOKUMENT.POZYCJE[i];
				pozycja.LP = Convert.ToInt32(aLines[i]["LP"]);
				pozycja.LPSpecified = true;
				pozycja.ILOSC = Convert.ToDecimal(aLines[i]["ILOSC"]);

				pozycja.TOWAR = new POZYCJATypeTOWAR();
				pozycja.TOWAR.KOD = aLines[i]["KOD"].ToString();
				pozycja.TOWAR.NAZWA = aLines[i]["NAZWA"].ToString();
				pozycja.TOWAR.EAN = aLines[i]["KOD_KRESKOWY"].ToString();
				// OPIS is set only when NAZWA2 is not DBNull, so rows without it get no
				// description.
				if (aLines[i]["NAZWA2"] != DBNull.Value)
				{
					pozycja.TOWAR.OPIS = aLines[i]["NAZWA2"].ToString();
				}

				pozycja.CENY = new POZYCJATypeCENY();
				// CENA_NETTO is written as the price after discount in the document currency.
				pozycja.CENY.PO_RABACIE_WAL_DOKUMENTU = Convert.ToDecimal(aLines[i]["CENA_NETTO"]);
				pozycja.CENY.PO_RABACIE_WAL_DOKUMENTUSpecified = true;

				pozycja.STAWKA_VAT = new STAWKA_VATType();
				pozycja.STAWKA_VAT.STAWKA = Convert.ToDecimal(aLines[i]["STAWKA"]);
				pozycja.STAWKA_VAT.FLAGA = 0;
			}

			try
			{
				// FileMode.Create overwrites any existing file at the chosen path.
				using (var fs = new FileStream(FileName, FileMode.Create))
				{
					var xmlTextWriter = new XmlTextWriter(fs, Encoding.UTF8);
					xmlTextWriter.Formatting = Formatting.Indented;
					var Serializer = new XmlSerializer(typeof(ROOT));
					Serializer.Serialize(xmlTextWriter, aDokument);
					// The writer is never disposed, so Flush pushes its buffered XML into the
					// stream before the using block closes it.
					xmlTextWriter.Flush();
					logger.Info("Zakończono zapis do pliku " + FileName);
				}
			}
			catch (IOException ex)
			{
				// Both catch blocks log the message and stack trace, then show the message to the
				// user.
				logger.Error("Błąd '" + ex.Message + "'\n" + ex.StackTrace);
				MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception ex)
			{
				logger.Error("Błąd '" + ex.Message + "'\n" + ex.StackTrace);
				MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
