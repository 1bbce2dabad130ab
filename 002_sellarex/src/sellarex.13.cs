using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using sellarex.WebCennik;
using csUtility;
using FenleTor;
using DDOWWsWkLZUV9fIcFb;

namespace sellarex
{
    public sealed partial class sellarex
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UserLogin(System.Windows.Forms.Control parent, string pInfo)
        {
            U8ZxLDeNIa0Al6eKBO usrLog;
            logger.Info(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(35014));
            usrLog = new U8ZxLDeNIa0Al6eKBO(ugdRL6Vsp3, c4XRRvF0nd);
            usrLog.inf6Now(pInfo);     //np. komunikat o ostatnim uruchomieniu
            usrLog.UruchomF(Qm4RaKS4hp);
            usrLog.frmShowLogin(parent);
            usrLog.Get(ref K3AgBvB6oe, ref oUugnfDY8s, ref userData, ref userCompanyData);
        }
        //------------------------------------------------------
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool UsrIsAutoris()
        {
            if ("" == K3AgBvB6oe)
                return false;
            return true;
        }
        //------------------------------------------------------
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool UserZalogowany(System.Windows.Forms.Control parent)
        {
            logger.Info(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(35086));

            if ("" == K3AgBvB6oe || "" == oUugnfDY8s)
            {
                logger.Info(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(35184));
                UserLogin(parent, ugdRL6Vsp3.MsgL(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(35262), I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(35300)));

                if ("" == K3AgBvB6oe)
                    return false;
            }
            return true;
        }
        //------------------------------------------------------
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool SprPotwZam(  System.Windows.Forms.Control parent, ref DataSet dsPotw,
                                 ref int ErrNumb, ref string ErrKom,
                                 string DokZaList, string pDokZaGuid)
        {
            string cInfo;

            logger.Info(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(35354));
            if (!UserZalogowany(parent))
                return false;
            logger.Info(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(35442));

            cInfo = "";
            try
            {
                ServCennik srv;
                srv = new ServCennik();

                if (!Func4Set_Wsdl_Timeout(srv, c4XRRvF0nd, ref cInfo))
                {
                    logger.Error(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(35540) + cInfo);
                    MessageBox.Show(cInfo, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                logger.Info("timeout dla potwierdzenia zamówienia = {0}", srv.Timeout);

                //--=== potwierdzenia zamówień WEB ==---
                if (!srv.OpenPotwZam33(ref dsPotw, ref cInfo, DokZaList, K3AgBvB6oe, oUugnfDY8s, pDokZaGuid))
                {
                    logger.Error(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(35540) + cInfo);
                    MessageBox.Show(cInfo, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                logger.Debug(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(35540) + cInfo);
                ErrKom = cInfo;
            }
            catch (Exception e)
            {
                logger.Error(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(35540) + e.Message);
                MessageBox.Show(e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            logger.Info("koniec SprPotwZam");
            return true;
        }
        //------------------------------------------------------
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool AddZamow( System.Windows.Forms.Control parent, ref System.Data.DataSet dsZamow,
                               ref int ErrNumb, ref string ErrKom)
        {
            string cInfo;

            cInfo = "";
            logger.Info(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(35744));
            if (!UserZalogowany(parent))
                return false;
            logger.Info(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(35824));

            try
            {
                ServCennik srv;
                srv = new ServCennik();
                if (!Func4Set_Wsdl_Timeout(srv, c4XRRvF0nd, ref cInfo))
                {
                    ErrKom = cInfo;
                    logger.Error(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(35914) + ErrKom);
                    return false;
                }
                srv.Timeout = 240000;
                logger.Info(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(35940), srv.Timeout);

                if (!srv.AddZamow(ref dsZamow, ref cInfo, K3AgBvB6oe, oUugnfDY8s))
                {
                    logger.Error(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(35914) + cInfo);
                    ErrKom = cInfo;
                    return false;
                }
                logger.Debug(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(35914) + cInfo);
                ErrKom = cInfo;
            }
            catch (Exception ex)
            {
                logger.Error(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(35914) + ex.Message);
                ErrKom = ex.Message;
                return false;
            }

            logger.Info("koniec CennikOfertyAdd");
            return true;
        }
        //------------------------------------------------------
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool CennikOfertyBackupWrite(string file)
        {
            DataSet dsTmp;
            string cFlName;

            dsTmp = new DataSet();

            if (dsTmp.Tables[I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(32902)] != null)
                dsTmp.Tables[I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(32902)].Clear();
            cFlName = I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(36102);
            YHQRt2oPtS.aaPs3DU3U(cFlName, dsTmp, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(32902));

            if (dsTmp.Tables[I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(33358)] != null)
                dsTmp.Tables[I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(33358)].Clear();
            cFlName = I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(36184);
            YHQRt2oPtS.aaPs3DU3U(cFlName, dsTmp, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(33358));

            if (dsTmp.Tables[I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(33148)] != null)
                dsTmp.Tables[I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(33148)].Clear();
            cFlName = I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(36222);
            YHQRt2oPtS.aaPs3DU3U(cFlName, dsTmp, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(33148));

            if (dsTmp.Tables[I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(33812)] != null)
                dsTmp.Tables[I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(33812)].Clear();
            cFlName = I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(36260);
            YHQRt2oPtS.aaPs3DU3U(cFlName, dsTmp, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(33812));

            if (dsTmp.Tables[I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(33918)] != null)
                dsTmp.Tables[I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(33918)].Clear();
            cFlName = I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(36298);
            YHQRt2oPtS.aaPs3DU3U(cFlName, dsTmp, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(33918));

            if (dsTmp.Tables[I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(36336)] != null)
                dsTmp.Tables[I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(36336)].Clear();
            cFlName = I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(36346);
            YHQRt2oPtS.aaPs3DU3U(cFlName, dsTmp, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(36336));

            try
            {
                File.Delete(file);
                dsTmp.WriteXml(file, XmlWriteMode.WriteSchema);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            dsTmp.Dispose();
            return true;
        }
        //------------------------------------------------------
    }
}
