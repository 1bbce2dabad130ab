/*
 * Applies the active language resources to the receivables form: fonts, image, captions and
 * tooltips, plus the grid's column headers and relative widths. Every lookup through Flng builds
 * its key from the form's Name plus a control name or a StringTable string, and passes the current
 * text as the default. When Flng is null, UstLng changes nothing, while UstNaglowki still writes
 * the default headers.
 */
using System.Drawing;
using System.Windows.Forms;
using sellarex.Resources;
using FenleTor;

namespace sellarex
{
    public partial class frmNaleznosci : Form
    {
        /// <summary>
        /// Reads and writes txtKWOTA.Text as a raw string, with no number parsing or formatting.
        /// </summary>
        public string pNaleznosciSaldo
        {
            get
            {
                return txtKWOTA.Text;
            }
            set
            {
                txtKWOTA.Text = value;
            }
        }
        // -------------------- Ustawia zasoby językowe -------------------------
        public void UstLng()
        {
            // Without language resources the designer fonts, texts and tooltips stay as they are.
            if (Flng == null)
                return;

            pictureBox1.Image = Flng.GetImage(11);

            lblFrmTitle.Font = Flng.pFontNormal;
            lblKWOTA.Font = Flng.pFontNormal;
            lblPrzet.Font = Flng.pFontNormal;
            lblPrzet07.Font = Flng.pFontNormal;
            lblPrzet30.Font = Flng.pFontNormal;
            lblKlient.Font = Flng.pFontNormalBold;
            lblOdbiorca.Font = Flng.pFontNormalBold;
            lblTERMPLAT.Font = Flng.pFontNormal;

            btnDrukuj.Font = Flng.pFontNormalBold;
            btnAnuluj.Font = Flng.pFontNormalBold;
            txtKWOTA.Font = Flng.pFontNormal;
            txtPrzet.Font = Flng.pFontNormal;

            txtPrzet30.Font = Flng.pFontNormal;
            txtPrzet07.Font = Flng.pFontNormal;

            lblKlientMiasto.Font = Flng.pFontNormalBold;
            lblKlientAdres.Font = Flng.pFontNormalBold;

            lblKlientKod.Font = Flng.pFontNormalBold;
            lblKlientNazwa.Font = Flng.pFontNormalBold;

            cboODBIORCY.Font = Flng.pFontNormalBold;

            this.Text                = Flng.GetText(this.Name, this.Text);
            // The StringTable suffix is appended after the lookup, so it is added whether the text
            // comes from Flng or from the current caption.
            lblFrmTitle.Text           = Flng.GetText(this.Name + StringTable.GetString(2058), lblFrmTitle.Text) + StringTable.GetString(2082);
            lblPrzet30.Text           = Flng.GetText(this.Name + lblPrzet30.Name, lblPrzet30.Text);
            // Some keys use a StringTable string instead of the control's Name, so renaming those
            // labels does not change which entry is looked up.
            lblKlient.Text           = Flng.GetText(this.Name + StringTable.GetString(1032), lblKlient.Text);
            lblPrzet07.Text           = Flng.GetText(this.Name + lblPrzet07.Name, lblPrzet07.Text);
            lblPrzet.Text           = Flng.GetText(this.Name + lblPrzet.Name, lblPrzet.Text);
            lblKWOTA.Text           = Flng.GetText(this.Name + lblKWOTA.Name, lblKWOTA.Text);
            lblOdbiorca.Text           = Flng.GetText(this.Name + StringTable.GetString(852), lblOdbiorca.Text);
            lblTERMPLAT.Text           = Flng.GetText(this.Name + lblTERMPLAT.Name, lblTERMPLAT.Text);
            btnDrukuj.Text           = Flng.GetText(this.Name + btnDrukuj.Name, btnDrukuj.Text);
            btnAnuluj.Text           = Flng.GetText(this.Name + btnAnuluj.Name, btnAnuluj.Text);

            // Each tooltip lookup uses GetDescription and passes the control's current tooltip as
            // the default.
            toolTip1.SetToolTip(txtPrzet30, Flng.GetDescription(this.Name + txtPrzet30.Name, toolTip1.GetToolTip(txtPrzet30)));
            toolTip1.SetToolTip(txtPrzet07, Flng.GetDescription(this.Name + txtPrzet07.Name, toolTip1.GetToolTip(txtPrzet07)));
            toolTip1.SetToolTip(txtPrzet, Flng.GetDescription(this.Name + txtPrzet.Name, toolTip1.GetToolTip(txtPrzet)));

            toolTip1.SetToolTip(btnAnuluj, Flng.GetDescription(this.Name + btnAnuluj.Name, toolTip1.GetToolTip(btnAnuluj)));
            toolTip1.SetToolTip(txtKWOTA, Flng.GetDescription(this.Name + txtKWOTA.Name, toolTip1.GetToolTip(txtKWOTA)));
            toolTip1.SetToolTip(btnDrukuj, Flng.GetDescription(this.Name + btnDrukuj.Name, toolTip1.GetToolTip(btnDrukuj)));

            // Runs last, after all standard captions are set.
            UstLngDodatkowe();
        }

        void UstLngDodatkowe()
        {
        }

        /// <summary>
        /// Sets the header of each of the eight dgvNaleznosci columns from a column name, a key
        /// suffix and a default text.
        /// </summary>
        private void UstNaglowki()
        {
            if (Flng != null)
                dgvNaleznosci.Font = Flng.pFontNormal;

            UstNaglowek(StringTable.GetString(1416), StringTable.GetString(1770), StringTable.GetString(1386));
            UstNaglowek(StringTable.GetString(1468), StringTable.GetString(1806), StringTable.GetString(1432));
            UstNaglowek(StringTable.GetString(1516), StringTable.GetString(1842), StringTable.GetString(1484));
            UstNaglowek(StringTable.GetString(1566), StringTable.GetString(1878), StringTable.GetString(1534));
            UstNaglowek(StringTable.GetString(1616), StringTable.GetString(1914), StringTable.GetString(1586));
            UstNaglowek(StringTable.GetString(1688), StringTable.GetString(1950), StringTable.GetString(1658));
            UstNaglowek(StringTable.GetString(1706), StringTable.GetString(1986), StringTable.GetString(364));
            UstNaglowek(StringTable.GetString(1738), StringTable.GetString(2022), StringTable.GetString(1720));
        }

        /// <summary>
        /// Looks up the column by name, so kolumna must match a column present in dgvNaleznosci;
        /// without Flng the header is set to domyslny.
        /// </summary>
        private void UstNaglowek(string kolumna, string klucz, string domyslny)
        {
            dgvNaleznosci.Columns[kolumna].HeaderText = Flng != null
                ? Flng.GetText(this.Name + klucz, domyslny)
                : domyslny;
        }

        /// <summary>
        /// FillWeight values are relative, not pixels: they sum to 925, so in Fill auto-size mode
        /// the first column takes 200/925, about 21.6% of the fill width, and the 75 column about
        /// 8.1%.
        /// </summary>
        private void UstSzerokosci()
        {
            dgvNaleznosci.Columns[StringTable.GetString(1416)].FillWeight = 200f;
            dgvNaleznosci.Columns[StringTable.GetString(1468)].FillWeight = 125f;
            dgvNaleznosci.Columns[StringTable.GetString(1516)].FillWeight = 125f;
            dgvNaleznosci.Columns[StringTable.GetString(1566)].FillWeight = 75f;
            dgvNaleznosci.Columns[StringTable.GetString(1616)].FillWeight = 100f;
            dgvNaleznosci.Columns[StringTable.GetString(1688)].FillWeight = 100f;
            dgvNaleznosci.Columns[StringTable.GetString(1706)].FillWeight = 100f;
            dgvNaleznosci.Columns[StringTable.GetString(1738)].FillWeight = 100f;
        }
        /// <summary>
        /// Detaches the data source; columns generated from that source may be removed with it, so
        /// header and width setup must run again after rebinding.
        /// </summary>
        void CzyscSiatke()
        {
            dgvNaleznosci.DataSource = null;
        }
    }
}
