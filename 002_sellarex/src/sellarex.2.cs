using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using FirebirdSql.Data.FirebirdClient;

using NLog;
using SevenZip;
using System.Net;

namespace sellarex
{
    public sealed partial class sellarex
    {

        public static Logger logger = NLog.LogManager.GetCurrentClassLogger();

#region ========== Variables ==========
        string applicationName;
        string workDirectory;                         // Work directory
        internal static string servicePath;
        FirebirdSql.Data.FirebirdClient.FbConnection connection;
        zufjG8BJJbThtyJnJd.FV98MIVlMT8A4Eptoc dataAccess;
        internal static FenleTor.clsLngForm languageForm;
        double value1;
        double value2;
        string text1;
        double value3;
        double value4;
        double value5;
        string text2;
        object item1;
        object item2;
        string text3;
        string text4;
        string text5;
        string text6;
        string text7;
        string text8;
        string text9;
        string text10;
        string text11;
        string text12;
        string text13;
        double value6;
        int count1;
        double value7;
        string text14;
        static int requestTimeout = 10000;   // Timeout miliseconds
        double displayRatio;
        System.Drawing.Color listColorBackground;      // List background color
        System.Drawing.Color listColorGridLine;        // Grid line color (Some sort of gray 180,180,180)
        System.Drawing.Color listColorOdd;             // Odd (255, 255, 200)
        System.Drawing.Color listColorEven;            // Even (200, 200, 170)
        internal static string sharedText1;
        internal static string sharedText2;
        internal static int currentUrlIndex;
        internal static string[] serviceUrls;
        internal static bool messageFlag;
        int count2;
        int maxItemNo;
        string text15;
        string text16;
        object item3;
        double value8;
        object item4;
        object item5;
        double value9;
        double value10;
        double value11;
        double value12;
        string text17;
        double[] values1;
        double[] values2;
        double[] values3;
        double[] values4;
        public System.Data.DataView dvOfe;
        public System.Data.DataView dvOfeOg;
        DataView dataView;
        gR4DCWAZgfuvhW23XK.OdsZZuX0gqHPw5YnCO helper;
        internal static double sharedValue1;
        internal static double sharedValue2;
        internal static string sharedText3;
        internal static System.Data.DataSet userCompanyData;
        internal static System.Data.DataSet userData;
#endregion

#region ========== Properties ==========
        public System.Drawing.Color ptListColorBackground
        {
            get { return this.listColorBackground; }
            set { this.listColorBackground = value; }
        }

        public System.Drawing.Color ptListColorGridLine
        {
            get { return this.listColorGridLine; }
            set { this.listColorGridLine = value; }
        }

        public System.Drawing.Color ptListColorOdd
        {
            get { return this.listColorOdd; }
            set { this.listColorOdd = value; }
        }

        public System.Drawing.Color ptListColorEven
        {
            get { return this.listColorEven; }
            set { this.listColorEven = value; }
        }

        double ConvertToDouble(object e) { return xrLchmNzG0MbT6ZmnYT(e); }

        public System.Data.DataSet pUsrFirData { get { return userCompanyData; } }
        public System.Data.DataSet pUsrData { get { return userData; } }

        /// <summary>
        /// Get user FIRMA KOD
        /// </summary>
        public string pUsrFirKod { get { 
            string result = "";
            if (pUsrData == null
                || Hx52D1BDhcCPYBT69cl(mhPpiaBEBmy7Ovd4sa9(pUsrData), I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(6540)) == -1
                || qCqRIOBYVw6E0VxuVO7(mhPpiaBEBmy7Ovd4sa9(pUsrData), I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(6540)) == null
                || xRgZDOB4FlhFVZpMR1N(Jic482Bp8iF9DWeANjv(qCqRIOBYVw6E0VxuVO7(mhPpiaBEBmy7Ovd4sa9(pUsrData), I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(6540)))) <= 0
                || fEM5PIBwQUsUTDZ3Y7c(ECC0mhBiNOWEUnP7WEy(Jic482Bp8iF9DWeANjv(qCqRIOBYVw6E0VxuVO7(mhPpiaBEBmy7Ovd4sa9(pUsrData), I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(6540))), 0), I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(22916)) == (object) DBNull.Value)
            {
                YFj9T6BGwsv5Q7Afe6D(logger, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(22934));
            }
            else
            {
                result = fEM5PIBwQUsUTDZ3Y7c(ECC0mhBiNOWEUnP7WEy(Jic482Bp8iF9DWeANjv(qCqRIOBYVw6E0VxuVO7(mhPpiaBEBmy7Ovd4sa9(pUsrData), I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(6540))), 0), I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(22916)).ToString();
            }
            return result;
        } }
#endregion

#region ========== Ostalo ==========
    // Server certificate validation callback
    public bool TrustAllCertificateCallback(object sender, System.Security.Cryptography.X509Certificates.X509Certificate cert, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors errors)
    {
      // Only a valid, signed certificate is accepted.
      bool valid = errors == System.Net.Security.SslPolicyErrors.None;
      
      X509ChainStatus[] chainStatus = (X509ChainStatus[]) ASKVkXBjVfBcSLLUIk1(chain);
      for(int i = 0; i< chainStatus.Length; i++)
      {
        X509ChainStatus s = chainStatus[i];
        
        if (s.Status == X509ChainStatusFlags.NotTimeValid)
        {
          valid = false;
        }
      }
      
      return valid;
    }

    /// <summary>
    /// Sets the first reachable service address (current one first) and its proxy on the service.
    /// </summary>
    /// <param name="service"></param>
    /// <param name="proxySettings"></param>
    /// <param name="errorText">error text when no address is usable, otherwise empty</param>
    /// <returns></returns>
    internal static bool SelectServiceUrl(object service, object proxySettings, ref string errorText)
    {
      bool result = false;
      errorText = "";
      
      if (serviceUrls == null || serviceUrls.Length == 0 || SqCaysBudQiiDDhCH9C(serviceUrls[0]) == 0)
      {
        errorText = I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23028);
        return result;
      }

      if (SqCaysBudQiiDDhCH9C(serviceUrls[currentUrlIndex]) > 0 && AAySYZBscWDVDvri41R(kCYZHWBqqPZnPJW9ujj(serviceUrls[currentUrlIndex], servicePath), proxySettings))
      {
        LoxYVpBVvjOmceKDtMM(service, kCYZHWBqqPZnPJW9ujj(serviceUrls[currentUrlIndex], servicePath));
        s2S7stB2g226a9P4LDa(service, WRxSXxBk7rO6xfGXZAw(proxySettings));
        result = true;
      }

      if (!result)
      {
        for (int i = 0; i < serviceUrls.Length; i++)
        {
          if (i == currentUrlIndex) continue;

          if (AAySYZBscWDVDvri41R(kCYZHWBqqPZnPJW9ujj(serviceUrls[i], servicePath), proxySettings)) {
            LoxYVpBVvjOmceKDtMM(service, kCYZHWBqqPZnPJW9ujj(serviceUrls[i], servicePath));
            s2S7stB2g226a9P4LDa(service, WRxSXxBk7rO6xfGXZAw(proxySettings));
            result = true;
            currentUrlIndex = i;
            break;
          }
        }
        if (!result)
          errorText = I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23110);
      }

      return result;
    }

    /// <summary>
    /// Checks that the address answers a request
    /// </summary>
    /// <param name="e"></param>
    /// <param name="o"></param>
    /// <returns></returns>
    internal static bool CheckUrl(object e, object o)
    {
      bool IsOk = false;
      
      if ((SqCaysBudQiiDDhCH9C(e) > 0)) {
        try {
          Uri tmpUri = new Uri((string) e);
          System.Net.WebRequest resultService = System.Net.WebRequest.Create(tmpUri);
          //set timeout
          resultService.Timeout = sellarex.requestTimeout;
          QBJgwfBg6GbLGkF4DBH(resultService, WRxSXxBk7rO6xfGXZAw(o));
          //Ssend request get
          System.Net.WebResponse handleService = resultService.GetResponse();
          handleService.Close();
        }
        catch (Exception ex) {
          IsOk = false;
          YFj9T6BGwsv5Q7Afe6D(logger, PenWlDB6KCHmjtBZP86(new object[] {
            I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23166), e,
            I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23210), requestTimeout,
            I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23236), Lopq4wBaVaKdWE3p57p(ex),
            I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(6816), ptS5BjBbagqFGCR8YjV(ex) }));
          return IsOk;
        }
      }
      else return false;
      
      return true;
    }

    // Web proxy from the proxy settings
    static System.Net.IWebProxy GetWebProxy(object e)
    {
      System.Net.IWebProxy result = null;
      
      J1W9NbcnGiqdxJw1Ey.s9JqvRNj2mJqj59q0V httpuri = new J1W9NbcnGiqdxJw1Ey.s9JqvRNj2mJqj59q0V((string) e, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23246));
      if (If70RTBCb96fsca1mQp(httpuri, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23264)) != 0)
      {
        if (If70RTBCb96fsca1mQp(httpuri, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23282)) == 1)
        {
          result = System.Net.WebRequest.DefaultWebProxy;
          if (result != null)
            result.Credentials = System.Net.CredentialCache.DefaultNetworkCredentials;
          lBmarWBWPsVF7Rb6JV2(logger, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23312));
        }
        else if (If70RTBCb96fsca1mQp(httpuri, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23440)) == 1)
        {
          result = new System.Net.WebProxy((string) QJBogxBdbkKGC9aj5rh(httpuri, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23474)));
          if (SqCaysBudQiiDDhCH9C(QJBogxBdbkKGC9aj5rh(httpuri, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23500))) != 0)
            result.Credentials = new System.Net.NetworkCredential((string) QJBogxBdbkKGC9aj5rh(httpuri, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23526)), (string) QJBogxBdbkKGC9aj5rh(httpuri, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23550)), (string) QJBogxBdbkKGC9aj5rh(httpuri, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23500)));
          else result.Credentials = new System.Net.NetworkCredential((string) QJBogxBdbkKGC9aj5rh(httpuri, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23526)), (string) QJBogxBdbkKGC9aj5rh(httpuri, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23550)));
          lBmarWBWPsVF7Rb6JV2(logger, kCYZHWBqqPZnPJW9ujj(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23572), QJBogxBdbkKGC9aj5rh(httpuri, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23474))));
        }
      }
      
      return result;
    }

    public sellarex(
      FirebirdSql.Data.FirebirdClient.FbConnection conn,
      FenleTor.clsLngForm clsLng,   // multiple language class
      string appName,
      string workdir
      )
    {

      applicationName = appName;
      workDirectory = workdir;
      sharedText3 = (string) SGIYyEBPJP5nZ1QpS6r();
      listColorBackground = fkVCs0BNOfMR63kfD8I(240, 240, 230);
      listColorGridLine = fkVCs0BNOfMR63kfD8I(180, 180, 180);
      listColorOdd = fkVCs0BNOfMR63kfD8I(255, 255, 200);
      listColorEven = fkVCs0BNOfMR63kfD8I(200, 200, 170);
      text16 = I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(13034);    
      text17 = I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23702);  
      displayRatio = 1;
      maxItemNo = 999;
      text15 = I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(23702);
      displayRatio = GetDisplayRatio();

      System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(TrustAllCertificateCallback);

      languageForm = clsLng;
      connection = conn;

      dataAccess = new zufjG8BJJbThtyJnJd.FV98MIVlMT8A4Eptoc(connection);
    
      helper = new gR4DCWAZgfuvhW23XK.OdsZZuX0gqHPw5YnCO();
      OpenConf();
    }

    double GetDisplayRatio()
    {
      return 1; 
    }
#endregion
  }
}
