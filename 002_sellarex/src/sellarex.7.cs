using System;
using sellarex.WebCennik;
using csUtility;
using NLog;
using System.Windows.Forms;
using System.Data;

namespace sellarex
{
    public sealed partial class sellarex
    {
        #region pobranie cen sprzedazy
        public void GetCenSprz(DataRowView row, int pArrNr, Array pArrOdb, string pWalKod, ref double nCenNetto, ref double nCenBrut, double kursUzytkownika)
        {
            string towKod = row[Resources.StringTable.GetString(23828)].ToString();
            if (j8ORMBbKm2 != towKod)
            {
                vYoaOsP8Ob(towKod, row);
            }

            if (pArrOdb != null && pArrOdb.Length > 0)
            {
                if (pArrNr >= 0)
                {
                    if (pArrOdb.GetValue(pArrNr, 0) == null || FVWRZOBOLp != pArrOdb.GetValue(pArrNr, 0).ToString())
                    {
                        mopa4me0Dd(pArrOdb, pArrNr);
                    }
                }
            }

            if ("1" == FVWRZOBOLp)
            {
                GetCenDetal(towKod, FVWRZOBOLp, pWalKod, ref nCenNetto, ref nCenBrut, kursUzytkownika);
                return;
            }

            nCenNetto = X3Faybt3aK(FVWRZOBOLp, nMYREOHnSa, QFoRF9Hqbi, aBXROdq4Ya, pWalKod, VSER6sDWb7);
            aEkaV8QdTj(ref nCenNetto, ref nCenBrut, kursUzytkownika);
        }

        public void GetCenSprz(string TowKod, DataView dvTow, string pKhKod, string pWalKod, ref double nCenNetto, ref double nCenBrut, double kursUzytkownika)
        {
            if (j8ORMBbKm2 != TowKod)
            {
                lU1a6JQgv3(TowKod, dvTow);
            }

            if (FVWRZOBOLp != pKhKod)
            {
                cPja5KOwBm(pKhKod);
            }

            if ("1" == FVWRZOBOLp)
            {
                GetCenDetal(TowKod, FVWRZOBOLp, pWalKod, ref nCenNetto, ref nCenBrut, kursUzytkownika);
                return;
            }

            nCenNetto = X3Faybt3aK(FVWRZOBOLp, nMYREOHnSa, QFoRF9Hqbi, aBXROdq4Ya, pWalKod, VSER6sDWb7);
            nCenBrut = Math.Round(nCenNetto * (1.0 + GUZRmc08nJ / 100.0), 2);
            nCenNetto = Math.Round(nCenNetto, 2);
        }

        public void GetCenSprz(string TowKod, string pKhKod, string pWalKod, ref double nCenNetto, ref double nCenBrut, double kursUzytkownika)
        {
            if (j8ORMBbKm2 != TowKod)
            {
                aWIaF1vNT4(TowKod);
            }

            if (FVWRZOBOLp != pKhKod)
            {
                cPja5KOwBm(pKhKod);
            }

            if ("1" == FVWRZOBOLp)
            {
                GetCenDetal(TowKod, FVWRZOBOLp, pWalKod, ref nCenNetto, ref nCenBrut, kursUzytkownika);
                return;
            }

            nCenNetto = X3Faybt3aK(FVWRZOBOLp, nMYREOHnSa, QFoRF9Hqbi, aBXROdq4Ya, pWalKod, VSER6sDWb7);
            nCenBrut = Math.Round(nCenNetto * (1.0 + GUZRmc08nJ / 100.0), 2);
            nCenNetto = Math.Round(nCenNetto, 2);
        }

        public void GetCenRdzenia(string TowKod, DataView dvTow, int pArrNr, Array pArrOdb, string pWalKod, ref double nCenNetto, ref double nCenBrut)
        {
            if (j8ORMBbKm2 != TowKod)
            {
                lU1a6JQgv3(TowKod, dvTow);
            }

            mopa4me0Dd(pArrOdb, pArrNr);
            nCenNetto = PrzeliczCeneRdzenia(pWalKod, VSER6sDWb7);

            nCenBrut = Math.Round(nCenNetto * (1.0 + GUZRmc08nJ / 100.0), 2);
            nCenNetto = Math.Round(nCenNetto, 2);
        }
        #endregion pobranie cen sprzedazy

        #region cena sprzedazy on-line

        public void GetCenSprzOnLine(Control parent, string TowKod, string WalKod, ref double cenaNetto, ref double cenaBrutto)
        {
            if (j8ORMBbKm2 != TowKod)
            {
                aWIaF1vNT4(TowKod);
            }
            if (UserZalogowany(parent))
            {
                string msg = "";
                try
                {
                    ServCennik servCennik = new ServCennik();
                    if (ujLaXm1Xa8(servCennik, c4XRRvF0nd, ref msg))
                    {
                        if (!servCennik.TowaryCenaSprzedazyPobierz(ref cenaNetto, ref cenaBrutto, ref msg, QFoRF9Hqbi, WalKod, K3AgBvB6oe, oUugnfDY8s, j8ORMBbKm2, ""))
                        {
                            MessageBox.Show(msg, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                    else
                    {
                        MessageBox.Show(msg, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        #endregion cena_sprzedazy_on_line
        #region cennik detaliczny
        public void GetCenDetal(string TowKod, string pKhKod, string pWalKod, ref double nCenNetto, ref double nCenBrut, double kursUzytkownika)
        {
            if (j8ORMBbKm2 != TowKod)
            {
                aWIaF1vNT4(TowKod);
            }

            if (FVWRZOBOLp != pKhKod)
            {
                cPja5KOwBm(pKhKod);
            }

            nCenNetto = PrzeliczCeneDetal(pWalKod, VSER6sDWb7) * Nljg3qkdwM;
            nCenNetto = nCenNetto / kursUzytkownika;
            nCenNetto *= DlgRU8Oe96;

            nCenBrut = Math.Round(nCenNetto * (1.0 + GUZRmc08nJ / 100.0), 2);
            nCenNetto = Math.Round(nCenNetto, 2);
        }


        private double PobierzKurs(string walKod)
        {
            int row = OxngHdKmV0.Find(walKod);
            if (row > -1)
            {
                return tChiyIoubhP4KvR4mHu(YHQRt2oPtS, OxngHdKmV0[row][Resources.StringTable.GetString(16872)]);
            }

            if (walKod != Resources.StringTable.GetString(23702))
            {
                logger.Info(Resources.StringTable.GetString(26588) + walKod);
            }

            return 0.0;
        }
        private void WczytajKursy(string wartosc)
        {
            string sql = Resources.StringTable.GetString(26706) + (wartosc ?? "").Replace("'", "''") + Resources.StringTable.GetString(2278);
            DataSet ds = new DataSet();
            cnms5xBKmI2Df6yY5no(YHQRt2oPtS, sql, ds);
            OxngHdKmV0 = ds.Tables[0].DefaultView;
            OxngHdKmV0.Sort = Resources.StringTable.GetString(26432);
        }

        #endregion cennik_detaliczny
        #region Przeliczanie cen
        public double PrzelCen(double Cen, string WalWyn, string pKhKod)
        {
            return this.PrzelCen(Cen, "", WalWyn, pKhKod);
        }

        public double PrzelCen(double Cen, string WalAkt, string WalWyn, string pKhKod)
        {
            if (FVWRZOBOLp != pKhKod)
            {
                cPja5KOwBm(pKhKod);
            }
            return PrzeliczWalute(Cen, WalAkt, WalWyn, "", "", VSER6sDWb7);
        }

        private double PrzeliczWalute(double cena, string walAkt, string walWyn, string nieuzywany1, string nieuzywany2, string nieuzywany3)
        {
            double kursAkt;
            double kursWyn;
            double wynik = cena;

            if (cena == 0.0)
            {
                return cena;
            }

            kursAkt = !string.IsNullOrEmpty(walAkt) ? PobierzKurs(walAkt) : 0.0;
            kursWyn = !string.IsNullOrEmpty(walWyn) ? PobierzKurs(walWyn) : 0.0;

            if (kursAkt == 0.0 && walAkt != Resources.StringTable.GetString(23702))
            {
                return cena;
            }

            if (kursWyn == 0.0 && walWyn != Resources.StringTable.GetString(23702))
            {
                return cena;
            }

            if (kursAkt != 0.0)
            {
                wynik = cena * kursAkt;
            }

            if (kursWyn != 0.0)
            {
                wynik /= kursWyn;
            }

            return wynik;
        }

        private double PrzeliczCeneDetal(string walKod, string walKontekst)
        {
            return PrzeliczWalute(cjeRI2GjM9, VfYRQWPOa5, walKod, "", "", walKontekst);
        }

        private double PrzeliczCeneRdzenia(string walKod, string walKontekst)
        {
            if (SwWRVu5UP8 == 0.0)
            {
                return SwWRVu5UP8;
            }
            return PrzeliczWalute(SwWRVu5UP8, miuRqQDHaF, walKod, "", "", walKontekst);
        }
        #endregion przeliczanie_cen
        #region cenalformy
        #region czyszczenie zmiennych
        private void CzyscZmienne()
        {
            this.wxxRpvO4Px = Resources.StringTable.GetString(23702);
            this.qWERuMGJf1 = new double[6];
            this.jHURzJEP3X = new double[6];
            this.G2ug0I7HZs = new double[6];
            this.yqJg1SD9ca = new double[6];
            this.DqNRhgPo1U = 0.0;
            this.mCwRNXOeCN = System.DBNull.Value;
            this.niOR9IZSgp = System.DBNull.Value;
            this.PiuRG6j3UE = System.DBNull.Value;
            this.mnYRJ8p78r = 0.0;
            this.jPHRi8ZYrq = 0.0;
            this.UQqRDZ0UZA = 0.0;
            this.cFsRsYKNgE = 0.0;
            this.citRdj22TY = 0;
            this.rijRKFTDZV = 999;
            this.ocjRjsyFep = Resources.StringTable.GetString(23702);
            this.nM5Ry5ICml = Resources.StringTable.GetString(13034);
        }
        #endregion czyszczenie_zmiennych
        #region sprawdzenie pegi dla waluty
        private string ZapytaniePegWaluty(string walKod, string zakresOd, string zakresDo)
        {
            string sql = Resources.StringTable.GetString(26786);
            string poczatek;
            string[] czesci;
            sql = sql + Resources.StringTable.GetString(27004) + (walKod ?? "").Replace("'", "''") + Resources.StringTable.GetString(27034);
            poczatek = sql;
            czesci = new string[6];
            czesci[0] = poczatek;
            czesci[3] = Resources.StringTable.GetString(27210);
            czesci[1] = Resources.StringTable.GetString(27152);
            czesci[2] = (zakresOd ?? "").Replace("'", "''");
            czesci[4] = (zakresDo ?? "").Replace("'", "''");
            czesci[5] = Resources.StringTable.GetString(27246);
            sql = string.Concat(czesci);
            return sql;
        }
        #endregion sprawdzenie_pegi_dla_waluty
        #endregion cenalformy
    }
}
