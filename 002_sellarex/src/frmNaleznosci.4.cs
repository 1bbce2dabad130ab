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
                return this.OWrQIGbkA.Text;
            }
            set
            {
                this.OWrQIGbkA.Text = value;
            }
        }

        public string pNaleznosciPrzet07
        {
            get
            {
                return this.jc9T8JFGx.Text;
            }
            set
            {
                this.jc9T8JFGx.Text = value;
            }
        }

        public string pNaleznosciPrzet30
        {
            get
            {
                return this.PnCIbACRc.Text;
            }
            set
            {
                this.PnCIbACRc.Text = value;
            }
        }

        public DataSet pUzytkownikData
        {
            get
            {
                return this.RLDAOyOO7;
            }
            set
            {
                this.RLDAOyOO7 = value;
                this.formLoadData();
            }
        }

        public string[] pOdbiorca
        {
            get
            {
                return this.yA6Uos1pt;
            }
            set
            {
                this.yA6Uos1pt = value;
            }
        }

        public void formLoadData()
        {
            DataRow dataRow = null;
            string kod;
            int num;
            frmNaleznosci.slcV6aEUlFc2bPCgRB odbiorca;
            string kodOdbiorcy;
            string opisOdbiorcy;

            this.QKQ52CwSA.Text = "";
            this.mXpO4WjjW.Text = "";
            this.z4dVLFC3g.Text = "";
            this.z4n40tRMM.Text = "";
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
                        this.QKQ52CwSA.Text = dataRow[Resources.StringTable.GetString(2112)].ToString();
                    }
                    else
                    {
                        this.QKQ52CwSA.Text = "";
                    }
                    if (dataRow[Resources.StringTable.GetString(2130)] != DBNull.Value)
                    {
                        this.mXpO4WjjW.Text = dataRow[Resources.StringTable.GetString(2130)].ToString();
                    }
                    else
                    {
                        this.mXpO4WjjW.Text = "";
                    }
                    if (dataRow[Resources.StringTable.GetString(2152)] != DBNull.Value)
                    {
                        this.z4dVLFC3g.Text = dataRow[Resources.StringTable.GetString(2152)].ToString();
                    }
                    else
                    {
                        this.z4dVLFC3g.Text = "";
                    }
                    if (dataRow[Resources.StringTable.GetString(2170)] != DBNull.Value)
                    {
                        this.z4n40tRMM.Text = dataRow[Resources.StringTable.GetString(2170)].ToString() + Resources.StringTable.GetString(2188);
                    }
                    else
                    {
                        this.z4n40tRMM.Text = "";
                    }
                    if (dataRow[Resources.StringTable.GetString(2194)] != DBNull.Value)
                    {
                        this.z4n40tRMM.Text = this.z4n40tRMM.Text + dataRow[Resources.StringTable.GetString(2194)].ToString();
                    }
                }
            }
            if (this.pUzytkownikData != null && this.pUzytkownikData.Tables.IndexOf(Resources.StringTable.GetString(2212)) != -1 && this.pUzytkownikData.Tables[Resources.StringTable.GetString(2212)] != null)
            {
                this.hITP7jAVC.BindingContext[this.RygCfT5o0, ""].SuspendBinding();
                if (this.RygCfT5o0 == null)
                {
                    return;
                }
                if (this.RygCfT5o0.Count > 0)
                {
                    this.RygCfT5o0.Clear();
                }
                kodOdbiorcy = "";
                opisOdbiorcy = "";
                this.RygCfT5o0.Add(new frmNaleznosci.slcV6aEUlFc2bPCgRB(kodOdbiorcy, opisOdbiorcy));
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
                    this.RygCfT5o0.Add(new frmNaleznosci.slcV6aEUlFc2bPCgRB(kodOdbiorcy, opisOdbiorcy));
                }
                this.hITP7jAVC.BindingContext[this.RygCfT5o0, ""].ResumeBinding();
                ((CurrencyManager)this.hITP7jAVC.BindingContext[this.RygCfT5o0, ""]).Refresh(); // Mono: ResumeBinding nie odświeża pozycji listy
            }
            if (kod == this.QKQ52CwSA.Text)
            {
                for (num = 0; num < this.hITP7jAVC.Items.Count; num++)
                {
                    odbiorca = (frmNaleznosci.slcV6aEUlFc2bPCgRB)this.hITP7jAVC.Items[num];
                    if (odbiorca.OdbiorcaKod == kod)
                    {
                        this.hITP7jAVC.SelectedIndex = num;
                        break;
                    }
                }
                this.hITP7jAVC.Enabled = false;
            }
        }

        public string pTerminPlatnosci
        {
            get
            {
                return this.RUjZ2jSNZ.Text;
            }
            set
            {
                this.RUjZ2jSNZ.Text = value;
            }
        }

        public void FakturyLoadData(DataView table)
        {
            if (this.hITP7jAVC.SelectedIndex != -1 && this.hITP7jAVC.SelectedValue != DBNull.Value && !this.hITP7jAVC.SelectedValue.Equals(""))
            {
                table.RowFilter = Resources.StringTable.GetString(2250) + this.hITP7jAVC.SelectedValue.ToString() + Resources.StringTable.GetString(2278);
            }
            else
            {
                table.RowFilter = "";
            }
            this.ql1eJLX5V.DataSource = table;
        }

        private void iHP3jjKKM(object sender, EventArgs e)
        {
            this.Drukuj();
        }
    }
}
