/*
 * Partial of the receivables form that moves data between callers and its controls and drives the
 * data load. Text properties read and write text boxes directly, while assigning the user data set
 * immediately runs formLoadData. That method fills the client labels from the first row of the
 * first table and rebuilds the receiver combo's bound list from a second, named table. It then
 * locks the combo onto the client's own receiver when the codes match. FakturyLoadData later
 * filters an invoice view by the receiver chosen in that combo and shows it in the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace sellarex
{
    public partial class frmNaleznosci : Form
    {
        public string pNaleznosciPrzet
        {
            get
            {
                return this.txtPrzet.Text;
            }
            set
            {
                this.txtPrzet.Text = value;
            }
        }

        public string pNaleznosciPrzet07
        {
            get
            {
                return this.txtPrzet07.Text;
            }
            set
            {
                this.txtPrzet07.Text = value;
            }
        }

        public string pNaleznosciPrzet30
        {
            get
            {
                return this.txtPrzet30.Text;
            }
            set
            {
                this.txtPrzet30.Text = value;
            }
        }

        /// <summary>
        /// Assigning a data set reloads the form at once, so callers should assign it only after
        /// the combo's bound list exists; assigning null clears the client labels.
        /// </summary>
        public DataSet pUzytkownikData
        {
            get
            {
                return this.__ds;
            }
            set
            {
                this.__ds = value;
                this.formLoadData();
            }
        }

        public string[] pOdbiorca
        {
            get
            {
                return this.ar_odbiorca;
            }
            set
            {
                this.ar_odbiorca = value;
            }
        }

        /// <summary>
        /// Labels are cleared first so a set with no rows leaves them empty rather than showing the
        /// previous client.
        /// </summary>
        public void formLoadData()
        {
            DataRow dataRow = null;
            string kod;
            int num;
            frmNaleznosci.OdbiorcaItem odbiorca;
            string kodOdbiorcy;
            string opisOdbiorcy;

            this.lblKlientKod.Text = "";
            this.lblKlientNazwa.Text = "";
            this.lblKlientAdres.Text = "";
            this.lblKlientMiasto.Text = "";
            // kod keeps the client's receiver code, read from a different column than the
            // displayed client code; the two are compared at the end.
            kod = "";
            if (this.pUzytkownikData != null && this.pUzytkownikData.Tables.Count > 0 && this.pUzytkownikData.Tables[0] != null && this.pUzytkownikData.Tables[0].Rows.Count > 0)
            {
                dataRow = this.pUzytkownikData.Tables[0].Rows[0];
                if (dataRow != null)
                {
                    if (dataRow[Resources.StringTable.GetString(2092)] != DBNull.Value)
                    {
                        kod = dataRow[Resources.StringTable.GetString(2092)].ToString();
                    }
                    else
                    {
                        kod = "";
                    }
                    if (dataRow[Resources.StringTable.GetString(2112)] != DBNull.Value)
                    {
                        this.lblKlientKod.Text = dataRow[Resources.StringTable.GetString(2112)].ToString();
                    }
                    else
                    {
                        this.lblKlientKod.Text = "";
                    }
                    if (dataRow[Resources.StringTable.GetString(2130)] != DBNull.Value)
                    {
                        this.lblKlientNazwa.Text = dataRow[Resources.StringTable.GetString(2130)].ToString();
                    }
                    else
                    {
                        this.lblKlientNazwa.Text = "";
                    }
                    if (dataRow[Resources.StringTable.GetString(2152)] != DBNull.Value)
                    {
                        this.lblKlientAdres.Text = dataRow[Resources.StringTable.GetString(2152)].ToString();
                    }
                    else
                    {
                        this.lblKlientAdres.Text = "";
                    }
                    if (dataRow[Resources.StringTable.GetString(2170)] != DBNull.Value)
                    {
                        // The city label is built in two parts: the first column plus a
                        // string-table suffix, then the second column is appended below even when
                        // the first was null.
                        this.lblKlientMiasto.Text = dataRow[Resources.StringTable.GetString(2170)].ToString() + Resources.StringTable.GetString(2188);
                    }
                    else
                    {
                        this.lblKlientMiasto.Text = "";
                    }
                    if (dataRow[Resources.StringTable.GetString(2194)] != DBNull.Value)
                    {
                        this.lblKlientMiasto.Text = this.lblKlientMiasto.Text + dataRow[Resources.StringTable.GetString(2194)].ToString();
                    }
                }
            }
            // The receiver list is rebuilt only when the set contains the named table; otherwise
            // the combo keeps its earlier items.
            if (this.pUzytkownikData != null && this.pUzytkownikData.Tables.IndexOf(Resources.StringTable.GetString(2212)) != -1 && this.pUzytkownikData.Tables[Resources.StringTable.GetString(2212)] != null)
            {
                this.cboODBIORCY.BindingContext[this.alODBIORCY, ""].SuspendBinding();
                if (this.alODBIORCY == null)
                {
                    // With no bound list, the method ends here and the selection and locking step
                    // below is skipped.
                    return;
                }
                if (this.alODBIORCY.Count > 0)
                {
                    this.alODBIORCY.Clear();
                }
                kodOdbiorcy = "";
                opisOdbiorcy = "";
                // An entry with empty code and description always goes first, so the combo offers
                // a blank choice ahead of the real receivers.
                this.alODBIORCY.Add(new frmNaleznosci.OdbiorcaItem(kodOdbiorcy, opisOdbiorcy));
                // Null code or description cells become empty strings, so each row still yields an
                // item.
                foreach (DataRow row in this.pUzytkownikData.Tables[Resources.StringTable.GetString(2212)].Rows)
                {
                    kodOdbiorcy = "";
                    opisOdbiorcy = "";
                    if (row[Resources.StringTable.GetString(2230)] != DBNull.Value)
                    {
                        kodOdbiorcy = row[Resources.StringTable.GetString(2230)].ToString();
                    }
                    if (row[Resources.StringTable.GetString(2240)] != DBNull.Value)
                    {
                        opisOdbiorcy = row[Resources.StringTable.GetString(2240)].ToString();
                    }
                    this.alODBIORCY.Add(new frmNaleznosci.OdbiorcaItem(kodOdbiorcy, opisOdbiorcy));
                }
                this.cboODBIORCY.BindingContext[this.alODBIORCY, ""].ResumeBinding();
                ((CurrencyManager)this.cboODBIORCY.BindingContext[this.alODBIORCY, ""]).Refresh(); // Mono: ResumeBinding nie odświeża pozycji listy
            }
            // When both values are empty, for example no rows in the first table, they also match,
            // and the blank first entry gets selected.
            if (kod == this.lblKlientKod.Text)
            {
                // Selects the first item whose code equals kod; if none matches, the selection is
                // left as it was.
                for (num = 0; num < this.cboODBIORCY.Items.Count; num++)
                {
                    odbiorca = (frmNaleznosci.OdbiorcaItem)this.cboODBIORCY.Items[num];
                    if (odbiorca.OdbiorcaKod == kod)
                    {
                        this.cboODBIORCY.SelectedIndex = num;
                        break;
                    }
                }
                // The combo is disabled whenever the codes match, even if no item was found above.
                this.cboODBIORCY.Enabled = false;
            }
        }

        public string pTerminPlatnosci
        {
            get
            {
                return this.TERMPLAT.Text;
            }
            set
            {
                this.TERMPLAT.Text = value;
            }
        }

        /// <summary>
        /// Filtering works on the passed view itself, so the caller's view keeps this RowFilter
        /// after the call.
        /// </summary>
        public void FakturyLoadData(DataView table)
        {
            // Index -1, a DBNull value or an empty string, as with the blank first entry, clears
            // the filter so every row is shown.
            if (this.cboODBIORCY.SelectedIndex != -1 && this.cboODBIORCY.SelectedValue != DBNull.Value && !this.cboODBIORCY.SelectedValue.Equals(""))
            {
                // The selected code is placed between two string-table fragments to form the
                // filter expression.
                table.RowFilter = Resources.StringTable.GetString(2250) + this.cboODBIORCY.SelectedValue.ToString() + Resources.StringTable.GetString(2278);
            }
            else
            {
                table.RowFilter = "";
            }
            this.dgvNaleznosci.DataSource = table;
        }

        /// <summary>
        /// The print button only delegates to Drukuj.
        /// </summary>
        private void btnDrukuj_Click(object sender, EventArgs e)
        {
            this.Drukuj();
        }
    }
}
