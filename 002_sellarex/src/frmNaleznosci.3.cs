using System.Drawing;
using System.Windows.Forms;
using sellarex.Resources;
using FenleTor;

namespace sellarex
{
    public partial class frmNaleznosci : Form
    {
        public string pNaleznosciSaldo
        {
            get
            {
                return HIotUiqSY.Text;
            }
            set
            {
                HIotUiqSY.Text = value;
            }
        }
        // -------------------- Ustawia zasoby językowe -------------------------
        public void UstLng()
        {
            if (Ft8x7cPHS == null)
                return;

            uJjMgVMYx.Image = Ft8x7cPHS.GetImage(11);

            xWnXwPdsn.Font = Ft8x7cPHS.pFontNormal;
            i7hbjajiC.Font = Ft8x7cPHS.pFontNormal;
            hVj2oP273.Font = Ft8x7cPHS.pFontNormal;
            TVWmwDHFD.Font = Ft8x7cPHS.pFontNormal;
            fiF82NpSm.Font = Ft8x7cPHS.pFontNormal;
            SZdl23HbO.Font = Ft8x7cPHS.pFontNormalBold;
            Cd9qiENF4.Font = Ft8x7cPHS.pFontNormalBold;
            LXqE2iwHr.Font = Ft8x7cPHS.pFontNormal;

            Dt0FcmTgC.Font = Ft8x7cPHS.pFontNormalBold;
            T6MweYVRl.Font = Ft8x7cPHS.pFontNormalBold;
            HIotUiqSY.Font = Ft8x7cPHS.pFontNormal;
            OWrQIGbkA.Font = Ft8x7cPHS.pFontNormal;

            PnCIbACRc.Font = Ft8x7cPHS.pFontNormal;
            jc9T8JFGx.Font = Ft8x7cPHS.pFontNormal;

            z4n40tRMM.Font = Ft8x7cPHS.pFontNormalBold;
            z4dVLFC3g.Font = Ft8x7cPHS.pFontNormalBold;

            QKQ52CwSA.Font = Ft8x7cPHS.pFontNormalBold;
            mXpO4WjjW.Font = Ft8x7cPHS.pFontNormalBold;

            hITP7jAVC.Font = Ft8x7cPHS.pFontNormalBold;

            this.Text                = Ft8x7cPHS.GetText(this.Name, this.Text);
            xWnXwPdsn.Text           = Ft8x7cPHS.GetText(this.Name + StringTable.GetString(2058), xWnXwPdsn.Text) + StringTable.GetString(2082);
            fiF82NpSm.Text           = Ft8x7cPHS.GetText(this.Name + fiF82NpSm.Name, fiF82NpSm.Text);
            SZdl23HbO.Text           = Ft8x7cPHS.GetText(this.Name + StringTable.GetString(1032), SZdl23HbO.Text);
            TVWmwDHFD.Text           = Ft8x7cPHS.GetText(this.Name + TVWmwDHFD.Name, TVWmwDHFD.Text);
            hVj2oP273.Text           = Ft8x7cPHS.GetText(this.Name + hVj2oP273.Name, hVj2oP273.Text);
            i7hbjajiC.Text           = Ft8x7cPHS.GetText(this.Name + i7hbjajiC.Name, i7hbjajiC.Text);
            Cd9qiENF4.Text           = Ft8x7cPHS.GetText(this.Name + StringTable.GetString(852), Cd9qiENF4.Text);
            LXqE2iwHr.Text           = Ft8x7cPHS.GetText(this.Name + LXqE2iwHr.Name, LXqE2iwHr.Text);
            Dt0FcmTgC.Text           = Ft8x7cPHS.GetText(this.Name + Dt0FcmTgC.Name, Dt0FcmTgC.Text);
            T6MweYVRl.Text           = Ft8x7cPHS.GetText(this.Name + T6MweYVRl.Name, T6MweYVRl.Text);

            RaXLf505C.SetToolTip(PnCIbACRc, Ft8x7cPHS.GetDescription(this.Name + PnCIbACRc.Name, RaXLf505C.GetToolTip(PnCIbACRc)));
            RaXLf505C.SetToolTip(jc9T8JFGx, Ft8x7cPHS.GetDescription(this.Name + jc9T8JFGx.Name, RaXLf505C.GetToolTip(jc9T8JFGx)));
            RaXLf505C.SetToolTip(OWrQIGbkA, Ft8x7cPHS.GetDescription(this.Name + OWrQIGbkA.Name, RaXLf505C.GetToolTip(OWrQIGbkA)));

            RaXLf505C.SetToolTip(T6MweYVRl, Ft8x7cPHS.GetDescription(this.Name + T6MweYVRl.Name, RaXLf505C.GetToolTip(T6MweYVRl)));
            RaXLf505C.SetToolTip(HIotUiqSY, Ft8x7cPHS.GetDescription(this.Name + HIotUiqSY.Name, RaXLf505C.GetToolTip(HIotUiqSY)));
            RaXLf505C.SetToolTip(Dt0FcmTgC, Ft8x7cPHS.GetDescription(this.Name + Dt0FcmTgC.Name, RaXLf505C.GetToolTip(Dt0FcmTgC)));

            UstLngDodatkowe();
        }

        void UstLngDodatkowe()
        {
        }

        private void UstNaglowki()
        {
            if (Ft8x7cPHS != null)
                ql1eJLX5V.Font = Ft8x7cPHS.pFontNormal;

            UstNaglowek(StringTable.GetString(1416), StringTable.GetString(1770), StringTable.GetString(1386));
            UstNaglowek(StringTable.GetString(1468), StringTable.GetString(1806), StringTable.GetString(1432));
            UstNaglowek(StringTable.GetString(1516), StringTable.GetString(1842), StringTable.GetString(1484));
            UstNaglowek(StringTable.GetString(1566), StringTable.GetString(1878), StringTable.GetString(1534));
            UstNaglowek(StringTable.GetString(1616), StringTable.GetString(1914), StringTable.GetString(1586));
            UstNaglowek(StringTable.GetString(1688), StringTable.GetString(1950), StringTable.GetString(1658));
            UstNaglowek(StringTable.GetString(1706), StringTable.GetString(1986), StringTable.GetString(364));
            UstNaglowek(StringTable.GetString(1738), StringTable.GetString(2022), StringTable.GetString(1720));
        }

        private void UstNaglowek(string kolumna, string klucz, string domyslny)
        {
            ql1eJLX5V.Columns[kolumna].HeaderText = Ft8x7cPHS != null
                ? Ft8x7cPHS.GetText(this.Name + klucz, domyslny)
                : domyslny;
        }

        private void UstSzerokosci()
        {
            ql1eJLX5V.Columns[StringTable.GetString(1416)].FillWeight = 200f;
            ql1eJLX5V.Columns[StringTable.GetString(1468)].FillWeight = 125f;
            ql1eJLX5V.Columns[StringTable.GetString(1516)].FillWeight = 125f;
            ql1eJLX5V.Columns[StringTable.GetString(1566)].FillWeight = 75f;
            ql1eJLX5V.Columns[StringTable.GetString(1616)].FillWeight = 100f;
            ql1eJLX5V.Columns[StringTable.GetString(1688)].FillWeight = 100f;
            ql1eJLX5V.Columns[StringTable.GetString(1706)].FillWeight = 100f;
            ql1eJLX5V.Columns[StringTable.GetString(1738)].FillWeight = 100f;
        }
        void CzyscSiatke()
        {
            ql1eJLX5V.DataSource = null;
        }
    }
}
