using System;
using System.Data;
using System.Runtime.CompilerServices;
using SevenZip;
using NLog;
using csUtility;

namespace sellarex
{
    public sealed partial class sellarex
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WarAkp(string code, string ost, string grupa)
        {
            string sqlStr = "";
            DataSet ds;
            DataView dv;
            int jj;
            int idx;
            object wart;
            object[] args;

            args = new object[6];
            args[0] = sqlStr;
            args[1] = Resources.StringTable.GetString(29672);
            args[2] = ofertaId;
            args[3] = Resources.StringTable.GetString(29920);
            args[4] = towarKod;
            args[5] = Resources.StringTable.GetString(27246);
            sqlStr = (string)PenWlDB6KCHmjtBZP86(args);
            sqlStr = (string)kCYZHWBqqPZnPJW9ujj(sqlStr, Resources.StringTable.GetString(29010));

            args = new object[8];
            args[0] = sqlStr;
            args[1] = Resources.StringTable.GetString(29956);
            args[2] = ofertaId;
            args[3] = Resources.StringTable.GetString(28622);
            args[4] = code;
            args[5] = Resources.StringTable.GetString(28622);
            args[6] = grupa;
            args[7] = Resources.StringTable.GetString(30332);
            sqlStr = (string)PenWlDB6KCHmjtBZP86(args);
            sqlStr = (string)kCYZHWBqqPZnPJW9ujj(sqlStr, Resources.StringTable.GetString(29010));

            args = new object[6];
            args[0] = sqlStr;
            args[1] = Resources.StringTable.GetString(30424);
            args[2] = ofertaId;
            args[3] = Resources.StringTable.GetString(30716);
            args[4] = grupa;
            args[5] = Resources.StringTable.GetString(28636);
            sqlStr = (string)PenWlDB6KCHmjtBZP86(args);
            sqlStr = (string)kCYZHWBqqPZnPJW9ujj(sqlStr, Resources.StringTable.GetString(29010));

            args = new object[6];
            args[0] = sqlStr;
            args[1] = Resources.StringTable.GetString(30770);
            args[2] = ofertaId;
            args[3] = Resources.StringTable.GetString(28622);
            args[4] = code;
            args[5] = Resources.StringTable.GetString(31146);
            sqlStr = (string)PenWlDB6KCHmjtBZP86(args);
            sqlStr = (string)kCYZHWBqqPZnPJW9ujj(sqlStr, Resources.StringTable.GetString(29010));

            args = new object[8];
            args[0] = sqlStr;
            args[1] = Resources.StringTable.GetString(31278);
            args[2] = ofertaId;
            args[3] = Resources.StringTable.GetString(28622);
            args[4] = code;
            args[5] = Resources.StringTable.GetString(31654);
            args[6] = ost;
            args[7] = Resources.StringTable.GetString(31708);
            sqlStr = (string)PenWlDB6KCHmjtBZP86(args);
            sqlStr = (string)kCYZHWBqqPZnPJW9ujj(sqlStr, Resources.StringTable.GetString(29010));

            args = new object[6];
            args[0] = sqlStr;
            args[1] = Resources.StringTable.GetString(31760);
            args[2] = ofertaId;
            args[3] = Resources.StringTable.GetString(28622);
            args[4] = ost;
            args[5] = Resources.StringTable.GetString(13610);
            sqlStr = (string)PenWlDB6KCHmjtBZP86(args);

            ds = new DataSet();
            cnms5xBKmI2Df6yY5no(dataAccess, sqlStr, ds);
            dv = (DataView)jPtxplBcrUygWC0Gb4F(aEbNDYBxqZLcso7v9i1(mhPpiaBEBmy7Ovd4sa9(ds), 0));

            for (jj = 0; jj < tmgLN0Bl1MVjhoTD2RZ(dv); jj++)
            {
                idx = pLEc2Xori8hG9aAL95c(tChiyIoubhP4KvR4mHu(dataAccess, clh0CiBOd3q41hXxVPn(SyidIIBTbSipIVJXEtP(dv, jj), Resources.StringTable.GetString(29628))));
                ofertaRabaty[idx] = tChiyIoubhP4KvR4mHu(dataAccess, clh0CiBOd3q41hXxVPn(SyidIIBTbSipIVJXEtP(dv, jj), Resources.StringTable.GetString(32052)));
                ofertaRabatyMax[idx] = tChiyIoubhP4KvR4mHu(dataAccess, clh0CiBOd3q41hXxVPn(SyidIIBTbSipIVJXEtP(dv, jj), Resources.StringTable.GetString(32062)));

                wart = clh0CiBOd3q41hXxVPn(SyidIIBTbSipIVJXEtP(dv, jj), Resources.StringTable.GetString(32080));
                if (wart != (object)System.DBNull.Value && dabsusBM6GRJA3cJmoy(wart.ToString(), Resources.StringTable.GetString(4100)))
                {
                    ofertaNarzuty[idx] = D05QJcojVNaOIN2XAgd(DWxo17oGKkoXuQhN2rV(szyfr, wart.ToString())) * 0.001d;
                }
                else
                {
                    ofertaNarzuty[idx] = 0d;
                }

                ofertaCeny[idx] = tChiyIoubhP4KvR4mHu(dataAccess, clh0CiBOd3q41hXxVPn(SyidIIBTbSipIVJXEtP(dv, jj), Resources.StringTable.GetString(29604)));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int NvlZero(object e)
        {
            if (e == (object)System.DBNull.Value)
            {
                return 0;
            }
            return (int)e;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int Nvl999(object e)
        {
            if (e == (object)System.DBNull.Value)
            {
                return 999;
            }
            return (int)e;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string NvlStr(object e)
        {
            if (e == (object)System.DBNull.Value)
            {
                return Resources.StringTable.GetString(23702);
            }
            return e.ToString();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string NvlStrDomyslny(object e)
        {
            if (e == (object)System.DBNull.Value)
            {
                return cennikKurs;
            }
            return e.ToString();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string NazwaInst(string e)
        {
            string res = default;

            if (towarProducent != (object)System.DBNull.Value)
            {
                res = (string)kCYZHWBqqPZnPJW9ujj(Resources.StringTable.GetString(32090), towarProducent.ToString());
            }
            else
            {
                res = e;
            }

            return res;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private object WykonajZapytanie(string e)
        {
            string sql = default;
            DataSet ds;

            if (SqCaysBudQiiDDhCH9C(e) != 0)
            {
                sql = (string)kyKBKaBmuRb73UO5H8Q(Resources.StringTable.GetString(32096), e, Resources.StringTable.GetString(13610));
                ds = new DataSet();
                cnms5xBKmI2Df6yY5no(dataAccess, sql, ds);
                return jPtxplBcrUygWC0Gb4F(aEbNDYBxqZLcso7v9i1(mhPpiaBEBmy7Ovd4sa9(ds), 0));
            }

            return System.DBNull.Value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdWarFile(string pFilePath)
        {
            DataSet ds;
            string msg;

            lBmarWBWPsVF7Rb6JV2(logger, Resources.StringTable.GetString(32164));
            ds = new DataSet();

            try
            {
                YHigDsoLurRGL2m7ESv(ds, pFilePath, System.Data.XmlReadMode.ReadSchema);
            }
            catch (System.Exception ex)
            {
                YFj9T6BGwsv5Q7Afe6D(logger, kCYZHWBqqPZnPJW9ujj(Resources.StringTable.GetString(32234), Lopq4wBaVaKdWE3p57p(ex)));
                aie5B2B0Ri8aPd9ICQp(Lopq4wBaVaKdWE3p57p(ex), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            ImportDataSet(ds);

            msg = (string)TDuDaTBnG1aMZyDxjJh(languageForm, Resources.StringTable.GetString(32264), Resources.StringTable.GetString(32296));
            lBmarWBWPsVF7Rb6JV2(logger, Resources.StringTable.GetString(32372));
            aie5B2B0Ri8aPd9ICQp(msg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdWarWww(System.Windows.Forms.Control parent)
        {
            DataSet ds;
            string snt;
            string msg;

            lBmarWBWPsVF7Rb6JV2(logger, Resources.StringTable.GetString(32476));
            if (!UserZalogowany(parent))
            {
                return;
            }

            lBmarWBWPsVF7Rb6JV2(logger, Resources.StringTable.GetString(32552));
            ds = new DataSet();
            snt = "";

            try
            {
                global::sellarex.WebCennik.ServCennik serwCen = new global::sellarex.WebCennik.ServCennik();
                if (!SelectServiceUrl(serwCen, workDirectory, ref snt))
                {
                    YFj9T6BGwsv5Q7Afe6D(logger, kCYZHWBqqPZnPJW9ujj(Resources.StringTable.GetString(32630), snt));
                    aie5B2B0Ri8aPd9ICQp(snt, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }

                Qucj4IoW7uY0qQZ6JKV(logger, Resources.StringTable.GetString(32658), IFr0JyB9n113v6ofhZm(serwCen));

                if (!serwCen.GenOfeKh(ref ds, ref snt, usrKod, sesjaId))
                {
                    YFj9T6BGwsv5Q7Afe6D(logger, kCYZHWBqqPZnPJW9ujj(Resources.StringTable.GetString(32630), snt));
                    CpD9LBod79IR7PDJhuQ(parent, snt, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }
            }
            catch (Exception e)
            {
                YFj9T6BGwsv5Q7Afe6D(logger, kCYZHWBqqPZnPJW9ujj(Resources.StringTable.GetString(32630), Lopq4wBaVaKdWE3p57p(e)));
                CpD9LBod79IR7PDJhuQ(parent, Lopq4wBaVaKdWE3p57p(e), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            ImportDataSet(ds);

            msg = (string)TDuDaTBnG1aMZyDxjJh(languageForm, Resources.StringTable.GetString(32264), Resources.StringTable.GetString(32296));
            lBmarWBWPsVF7Rb6JV2(logger, Resources.StringTable.GetString(32720));
            CpD9LBod79IR7PDJhuQ(parent, msg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
    }
}
