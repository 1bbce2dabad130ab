/*
 * Computes sales prices for a product in a requested currency, keeping the current product
 * (towarKod) and price list (cennikKod) in shared fields and reloading them only when a caller
 * asks for a different code. Price list "1" is routed to GetCenDetal; any other list goes through
 * CalculateCost, and the gross price is then derived from towarVat. Currency conversion goes
 * through PrzeliczWalute, which multiplies by the source currency's rate and divides by the
 * target's, reading rates from the sorted dvKursy view that WczytajKursy fills. GetCenSprzOnLine
 * asks a web price service instead, and the file also resets offer fields and builds SQL text for
 * currency queries.
 */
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
        /// <summary>
        /// Row-based variant. The product code comes from the grid row, and the price list code
        /// comes from column 0 of row pArrNr in the two-dimensional pArrOdb. A null or empty array,
        /// or a negative pArrNr, leaves the current price list in place.
        /// </summary>
        public void GetCenSprz(DataRowView row, int pArrNr, Array pArrOdb, string pWalKod, ref double nCenNetto, ref double nCenBrut, double kursUzytkownika)
        {
            string towKod = row[Resources.StringTable.GetString(23828)].ToString();
            if (towarKod != towKod)
            {
                PopulateResults(towKod, row);
            }

            if (pArrOdb != null && pArrOdb.Length > 0)
            {
                if (pArrNr >= 0)
                {
                    // A null cell also forces UstawZTablicy, so an empty entry never keeps a price
                    // list that was applied earlier.
                    if (pArrOdb.GetValue(pArrNr, 0) == null || cennikKod != pArrOdb.GetValue(pArrNr, 0).ToString())
                    {
                        UstawZTablicy(pArrOdb, pArrNr);
                    }
                }
            }

            if ("1" == cennikKod)
            {
                // Passing cennikKod itself as the list code means the list comparison inside
                // GetCenDetal finds no change and does not call LoadCennik again.
                GetCenDetal(towKod, cennikKod, pWalKod, ref nCenNetto, ref nCenBrut, kursUzytkownika);
                return;
            }

            nCenNetto = CalculateCost(cennikKod, cennikNadrzedny, cennikWaluta, cennikKurs, pWalKod, cennikTabelaKursow);
            // Unlike the other overloads, this one leaves rounding and the gross calculation to
            // PrzeliczCene, which also receives the user's exchange rate.
            PrzeliczCene(ref nCenNetto, ref nCenBrut, kursUzytkownika);
        }

        /// <summary>
        /// Same flow as the row-based variant, but the product data comes from a DataView and the
        /// price list is chosen directly by pKhKod.
        /// </summary>
        public void GetCenSprz(string TowKod, DataView dvTow, string pKhKod, string pWalKod, ref double nCenNetto, ref double nCenBrut, double kursUzytkownika)
        {
            if (towarKod != TowKod)
            {
                PopulateResults(TowKod, dvTow);
            }

            if (cennikKod != pKhKod)
            {
                LoadCennik(pKhKod);
            }

            if ("1" == cennikKod)
            {
                GetCenDetal(TowKod, cennikKod, pWalKod, ref nCenNetto, ref nCenBrut, kursUzytkownika);
                return;
            }

            nCenNetto = CalculateCost(cennikKod, cennikNadrzedny, cennikWaluta, cennikKurs, pWalKod, cennikTabelaKursow);
            // Gross is computed from the unrounded net before net is rounded. For example, net
            // 10.004 with VAT 23 gives 12.30492, which rounds to 12.30, and the net becomes 10.00.
            nCenBrut = Math.Round(nCenNetto * (1.0 + towarVat / 100.0), 2);
            nCenNetto = Math.Round(nCenNetto, 2);
        }

        /// <summary>
        /// Variant without a product view. It loads product data through LoadPriceInfo instead of
        /// PopulateResults, and otherwise follows the same steps.
        /// </summary>
        public void GetCenSprz(string TowKod, string pKhKod, string pWalKod, ref double nCenNetto, ref double nCenBrut, double kursUzytkownika)
        {
            if (towarKod != TowKod)
            {
                LoadPriceInfo(TowKod);
            }

            if (cennikKod != pKhKod)
            {
                LoadCennik(pKhKod);
            }

            if ("1" == cennikKod)
            {
                GetCenDetal(TowKod, cennikKod, pWalKod, ref nCenNetto, ref nCenBrut, kursUzytkownika);
                return;
            }

            nCenNetto = CalculateCost(cennikKod, cennikNadrzedny, cennikWaluta, cennikKurs, pWalKod, cennikTabelaKursow);
            nCenBrut = Math.Round(nCenNetto * (1.0 + towarVat / 100.0), 2);
            nCenNetto = Math.Round(nCenNetto, 2);
        }

        /// <summary>
        /// Core price. UstawZTablicy runs on every call, with no comparison against the current
        /// list, before towarCenaRdzenia is converted into pWalKod.
        /// </summary>
        public void GetCenRdzenia(string TowKod, DataView dvTow, int pArrNr, Array pArrOdb, string pWalKod, ref double nCenNetto, ref double nCenBrut)
        {
            if (towarKod != TowKod)
            {
                PopulateResults(TowKod, dvTow);
            }

            UstawZTablicy(pArrOdb, pArrNr);
            nCenNetto = PrzeliczCeneRdzenia(pWalKod, cennikTabelaKursow);

            nCenBrut = Math.Round(nCenNetto * (1.0 + towarVat / 100.0), 2);
            nCenNetto = Math.Round(nCenNetto, 2);
        }
        #endregion pobranie cen sprzedazy

        #region cena sprzedazy on-line

        /// <summary>
        /// Only when UserZalogowany returns true; otherwise cenaNetto and cenaBrutto keep the
        /// values the caller passed in. Every failure, whether from URL selection, a false result
        /// from the service, or an exception, is reported in a message box and not rethrown.
        /// </summary>
        public void GetCenSprzOnLine(Control parent, string TowKod, string WalKod, ref double cenaNetto, ref double cenaBrutto)
        {
            if (towarKod != TowKod)
            {
                LoadPriceInfo(TowKod);
            }
            if (UserZalogowany(parent))
            {
                string msg = "";
                try
                {
                    ServCennik servCennik = new ServCennik();
                    if (SelectServiceUrl(servCennik, workDirectory, ref msg))
                    {
                        // The service receives the cached towarKod field rather than the TowKod
                        // argument, together with cennikWaluta, the user code and the session id.
                        // Both prices are written back through ref.
                        if (!servCennik.TowaryCenaSprzedazyPobierz(ref cenaNetto, ref cenaBrutto, ref msg, cennikWaluta, WalKod, usrKod, sesjaId, towarKod, ""))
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
        /// <summary>
        /// Example: a converted price of 50 with mnoznikCd 1.2 gives 60, dividing by
        /// kursUzytkownika 4 gives 15, and displayRatio 1 keeps it at 15. With VAT 8 the gross is
        /// 16.20.
        /// </summary>
        public void GetCenDetal(string TowKod, string pKhKod, string pWalKod, ref double nCenNetto, ref double nCenBrut, double kursUzytkownika)
        {
            if (towarKod != TowKod)
            {
                LoadPriceInfo(TowKod);
            }

            if (cennikKod != pKhKod)
            {
                LoadCennik(pKhKod);
            }

            nCenNetto = PrzeliczCeneDetal(pWalKod, cennikTabelaKursow) * mnoznikCd;
            nCenNetto = nCenNetto / kursUzytkownika;
            nCenNetto *= displayRatio;

            nCenBrut = Math.Round(nCenNetto * (1.0 + towarVat / 100.0), 2);
            nCenNetto = Math.Round(nCenNetto, 2);
        }


        /// <summary>
        /// DataView.Find needs the Sort key that WczytajKursy sets; without it Find throws. A
        /// currency that is not found yields 0.0, which PrzeliczWalute treats as having no rate. A
        /// log entry is written only for currencies other than the code from resource 23702.
        /// </summary>
        private double PobierzKurs(string walKod)
        {
            int row = dvKursy.Find(walKod);
            if (row > -1)
            {
                return dataAccess.ToDouble(dvKursy[row][Resources.StringTable.GetString(16872)]);
            }

            if (walKod != Resources.StringTable.GetString(23702))
            {
                logger.Info(Resources.StringTable.GetString(26588) + walKod);
            }

            return 0.0;
        }
        private void WczytajKursy(string wartosc)
        {
            // Single quotes are doubled so the value stays inside its SQL string literal.
            string sql = Resources.StringTable.GetString(26706) + (wartosc ?? "").Replace("'", "''") + Resources.StringTable.GetString(2278);
            DataSet ds = new DataSet();
            dataAccess.FillDataSet(sql, ds);
            dvKursy = ds.Tables[0].DefaultView;
            dvKursy.Sort = Resources.StringTable.GetString(26432);
        }

        #endregion cennik_detaliczny
        #region Przeliczanie cen
        /// <summary>
        /// Passes an empty source currency, so no source rate is looked up and the conversion
        /// depends only on the target rate.
        /// </summary>
        public double PrzelCen(double Cen, string WalWyn, string pKhKod)
        {
            return this.PrzelCen(Cen, "", WalWyn, pKhKod);
        }

        public double PrzelCen(double Cen, string WalAkt, string WalWyn, string pKhKod)
        {
            if (cennikKod != pKhKod)
            {
                LoadCennik(pKhKod);
            }
            // The extra string arguments do not affect the result, because PrzeliczWalute does not
            // read them.
            return PrzeliczWalute(Cen, WalAkt, WalWyn, "", "", cennikTabelaKursow);
        }

        /// <summary>
        /// Example: cena 100 with a source rate of 4.0 and a target rate of 2.0 gives 100 × 4 / 2 =
        /// 200. A zero price is returned immediately.
        /// </summary>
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

            // If either currency has no rate and is not the code from resource 23702, the price is
            // returned unconverted. For that code, a zero rate simply skips its multiply or divide
            // step.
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
            return PrzeliczWalute(towarCena, towarWaluta, walKod, "", "", walKontekst);
        }

        /// <summary>
        /// A zero core price is returned as it is, without any rate lookup.
        /// </summary>
        private double PrzeliczCeneRdzenia(string walKod, string walKontekst)
        {
            if (towarCenaRdzenia == 0.0)
            {
                return towarCenaRdzenia;
            }
            return PrzeliczWalute(towarCenaRdzenia, towarWalutaRdzenia, walKod, "", "", walKontekst);
        }
        #endregion przeliczanie_cen
        #region cenalformy
        #region czyszczenie zmiennych
        /// <summary>
        /// The arrays are replaced with new zero-filled six-element arrays rather than cleared, so
        /// any other reference to the old arrays keeps its old values. The offer limits and the
        /// general offer id become DBNull, not zero.
        /// </summary>
        private void CzyscZmienne()
        {
            this.walutaKosztu = Resources.StringTable.GetString(23702);
            this.ofertaRabaty = new double[6];
            this.ofertaRabatyMax = new double[6];
            this.ofertaNarzuty = new double[6];
            this.ofertaCeny = new double[6];
            this.cenaBazowa = 0.0;
            this.ofertaOgran = System.DBNull.Value;
            this.ofertaOgolnaOgran = System.DBNull.Value;
            this.ofertaOgolnaId = System.DBNull.Value;
            this.ofertaOgolnaRabat = 0.0;
            this.rabat = 0.0;
            this.marza = 0.0;
            this.narzut = 0.0;
            this.ofertaId = 0;
            this.ofertaPozycja = 999;
            this.ofertaWaluta = Resources.StringTable.GetString(23702);
            this.ofertaCena = Resources.StringTable.GetString(13034);
        }
        #endregion czyszczenie_zmiennych
        #region sprawdzenie pegi dla waluty
        /// <summary>
        /// The currency code is placed in the prefix. string.Concat joins the parts in index order
        /// 0 to 5: prefix, text 27152, zakresOd, text 27210, zakresDo, text 27246. The order of the
        /// assignments below does not matter.
        /// </summary>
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
