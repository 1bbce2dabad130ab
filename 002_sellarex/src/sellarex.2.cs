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
        DataGateway.DataAccessLayer dataAccess;
        internal static FenleTor.clsLngForm languageForm;
        double towarCena;
        double towarKoszt;
        string towarTyp;
        double towarCenaZakupu;
        double towarNarzut;
        double towarVat;
        string towarKod;
        object towarRabatMax;
        object towarProducent;
        string listaKodow;
        string towarSeria;
        string towarWaluta;
        string towarWalutaZakupu;
        string towarGrupa;
        string towarWalutaRdzenia;
        string cennikKod;
        string cennikNadrzedny;
        string cennikWaluta;
        string cennikTabelaKursow;
        string cennikKurs;
        double towarCenaRdzenia;
        int cennikPoziom;
        double cennikMarza;
        string cennikRabat;
        static int requestTimeout = 10000;   // Timeout miliseconds
        double displayRatio;
        System.Drawing.Color listColorBackground;      // List background color
        System.Drawing.Color listColorGridLine;        // Grid line color (Some sort of gray 180,180,180)
        System.Drawing.Color listColorOdd;             // Odd (255, 255, 200)
        System.Drawing.Color listColorEven;            // Even (200, 200, 170)
        internal static string usrKod = "";
        internal static string sesjaId = "";
        internal static int currentUrlIndex;
        internal static string[] serviceUrls;
        internal static bool infoWww;
        int ofertaId;
        int ofertaPozycja;
        string ofertaWaluta;
        string ofertaCena;
        object ofertaOgran;
        double cenaBazowa;
        object ofertaOgolnaOgran;
        object ofertaOgolnaId;
        double ofertaOgolnaRabat;
        double rabat;
        double marza;
        double narzut;
        string walutaKosztu;
        double[] ofertaRabaty;
        double[] ofertaRabatyMax;
        double[] ofertaNarzuty;
        double[] ofertaCeny;
        public System.Data.DataView dvOfe;
        public System.Data.DataView dvOfeOg;
        DataView dvKursy;
        gR4DCWAZgfuvhW23XK.OdsZZuX0gqHPw5YnCO szyfr;
        internal static double mnoznikCd;
        internal static double mnoznikCsp;
        internal static string katalogProgramu;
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
                || Hx52D1BDhcCPYBT69cl(mhPpiaBEBmy7Ovd4sa9(pUsrData), Resources.StringTable.GetString(6540)) == -1
                || qCqRIOBYVw6E0VxuVO7(mhPpiaBEBmy7Ovd4sa9(pUsrData), Resources.StringTable.GetString(6540)) == null
                || xRgZDOB4FlhFVZpMR1N(Jic482Bp8iF9DWeANjv(qCqRIOBYVw6E0VxuVO7(mhPpiaBEBmy7Ovd4sa9(pUsrData), Resources.StringTable.GetString(6540)))) <= 0
                || fEM5PIBwQUsUTDZ3Y7c(ECC0mhBiNOWEUnP7WEy(Jic482Bp8iF9DWeANjv(qCqRIOBYVw6E0VxuVO7(mhPpiaBEBmy7Ovd4sa9(pUsrData), Resources.StringTable.GetString(6540))), 0), Resources.StringTable.GetString(22916)) == (object) DBNull.Value)
            {
                YFj9T6BGwsv5Q7Afe6D(logger, Resources.StringTable.GetString(22934));
            }
            else
            {
                result = fEM5PIBwQUsUTDZ3Y7c(ECC0mhBiNOWEUnP7WEy(Jic482Bp8iF9DWeANjv(qCqRIOBYVw6E0VxuVO7(mhPpiaBEBmy7Ovd4sa9(pUsrData), Resources.StringTable.GetString(6540))), 0), Resources.StringTable.GetString(22916)).ToString();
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
        errorText = Resources.StringTable.GetString(23028);
        return result;
      }

      if (SqCaysBudQiiDDhCH9C(serviceUrls[currentUrlIndex]) > 0 && CheckUrl(kCYZHWBqqPZnPJW9ujj(serviceUrls[currentUrlIndex], servicePath), proxySettings))
      {
        LoxYVpBVvjOmceKDtMM(service, kCYZHWBqqPZnPJW9ujj(serviceUrls[currentUrlIndex], servicePath));
        s2S7stB2g226a9P4LDa(service, GetWebProxy(proxySettings));
        result = true;
      }

      if (!result)
      {
        for (int i = 0; i < serviceUrls.Length; i++)
        {
          if (i == currentUrlIndex) continue;

          if (CheckUrl(kCYZHWBqqPZnPJW9ujj(serviceUrls[i], servicePath), proxySettings)) {
            LoxYVpBVvjOmceKDtMM(service, kCYZHWBqqPZnPJW9ujj(serviceUrls[i], servicePath));
            s2S7stB2g226a9P4LDa(service, GetWebProxy(proxySettings));
            result = true;
            currentUrlIndex = i;
            break;
          }
        }
        if (!result)
          errorText = Resources.StringTable.GetString(23110);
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
          QBJgwfBg6GbLGkF4DBH(resultService, GetWebProxy(o));
          //Ssend request get
          System.Net.WebResponse handleService = resultService.GetResponse();
          handleService.Close();
        }
        catch (Exception ex) {
          IsOk = false;
          YFj9T6BGwsv5Q7Afe6D(logger, PenWlDB6KCHmjtBZP86(new object[] {
            Resources.StringTable.GetString(23166), e,
            Resources.StringTable.GetString(23210), requestTimeout,
            Resources.StringTable.GetString(23236), Lopq4wBaVaKdWE3p57p(ex),
            Resources.StringTable.GetString(6816), ptS5BjBbagqFGCR8YjV(ex) }));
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
      
      csUtility.clsConf httpuri = new csUtility.clsConf((string) e, Resources.StringTable.GetString(23246));
      if (If70RTBCb96fsca1mQp(httpuri, Resources.StringTable.GetString(23264)) != 0)
      {
        if (If70RTBCb96fsca1mQp(httpuri, Resources.StringTable.GetString(23282)) == 1)
        {
          result = System.Net.WebRequest.DefaultWebProxy;
          if (result != null)
            result.Credentials = System.Net.CredentialCache.DefaultNetworkCredentials;
          lBmarWBWPsVF7Rb6JV2(logger, Resources.StringTable.GetString(23312));
        }
        else if (If70RTBCb96fsca1mQp(httpuri, Resources.StringTable.GetString(23440)) == 1)
        {
          result = new System.Net.WebProxy((string) QJBogxBdbkKGC9aj5rh(httpuri, Resources.StringTable.GetString(23474)));
          if (SqCaysBudQiiDDhCH9C(QJBogxBdbkKGC9aj5rh(httpuri, Resources.StringTable.GetString(23500))) != 0)
            result.Credentials = new System.Net.NetworkCredential((string) QJBogxBdbkKGC9aj5rh(httpuri, Resources.StringTable.GetString(23526)), (string) QJBogxBdbkKGC9aj5rh(httpuri, Resources.StringTable.GetString(23550)), (string) QJBogxBdbkKGC9aj5rh(httpuri, Resources.StringTable.GetString(23500)));
          else result.Credentials = new System.Net.NetworkCredential((string) QJBogxBdbkKGC9aj5rh(httpuri, Resources.StringTable.GetString(23526)), (string) QJBogxBdbkKGC9aj5rh(httpuri, Resources.StringTable.GetString(23550)));
          lBmarWBWPsVF7Rb6JV2(logger, kCYZHWBqqPZnPJW9ujj(Resources.StringTable.GetString(23572), QJBogxBdbkKGC9aj5rh(httpuri, Resources.StringTable.GetString(23474))));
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
      katalogProgramu = (string) SGIYyEBPJP5nZ1QpS6r();
      listColorBackground = fkVCs0BNOfMR63kfD8I(240, 240, 230);
      listColorGridLine = fkVCs0BNOfMR63kfD8I(180, 180, 180);
      listColorOdd = fkVCs0BNOfMR63kfD8I(255, 255, 200);
      listColorEven = fkVCs0BNOfMR63kfD8I(200, 200, 170);
      ofertaCena = Resources.StringTable.GetString(13034);    
      walutaKosztu = Resources.StringTable.GetString(23702);  
      displayRatio = 1;
      ofertaPozycja = 999;
      ofertaWaluta = Resources.StringTable.GetString(23702);
      displayRatio = GetDisplayRatio();

      System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(TrustAllCertificateCallback);

      languageForm = clsLng;
      connection = conn;

      dataAccess = new DataGateway.DataAccessLayer(connection);
    
      szyfr = new gR4DCWAZgfuvhW23XK.OdsZZuX0gqHPw5YnCO();
      OpenConf();
    }

    double GetDisplayRatio()
    {
      return 1; 
    }
#endregion
  #region ========== Nazwy zastępcze (proxy) ==========
    // Krótkie odwołania, których używają pozostałe części klasy.
    static DataTableCollection mhPpiaBEBmy7Ovd4sa9(DataSet e) { return e.Tables; }
    static int Hx52D1BDhcCPYBT69cl(DataTableCollection e, string o) { return e.IndexOf(o); }
    static DataTable qCqRIOBYVw6E0VxuVO7(DataTableCollection e, string o) { return e[o]; }
    static DataTable aEbNDYBxqZLcso7v9i1(DataTableCollection e, int o) { return e[o]; }
    static DataRowCollection Jic482Bp8iF9DWeANjv(DataTable e) { return e.Rows; }
    static DataRow ECC0mhBiNOWEUnP7WEy(DataRowCollection e, int o) { return e[o]; }
    static int xRgZDOB4FlhFVZpMR1N(InternalDataCollectionBase e) { return e.Count; }
    static object fEM5PIBwQUsUTDZ3Y7c(DataRow e, string o) { return e[o]; }
    static object clh0CiBOd3q41hXxVPn(DataRowView e, string o) { return e[o]; }
    static object tiIN2UowC6Ts72A5r4U(DataRowView e, int o) { return e[o]; }
    static void mnj5nXBQ9F19aSxCe5U(DataRowView e, string o, object v) { e[o] = v; }
    static DataView jPtxplBcrUygWC0Gb4F(DataTable e) { return e.DefaultView; }
    static DataRowView SyidIIBTbSipIVJXEtP(DataView e, int o) { return e[o]; }
    static int tmgLN0Bl1MVjhoTD2RZ(DataView e) { return e.Count; }
    static void Q0ASjCBRkauuqtX3sif(DataView e, string o) { e.Sort = o; }
    static string aIJlY9oqLKeCFTjZvIF(DataView e) { return e.Sort; }
    static void JyFUPJoHW5WFifMH2E0(DataView e, string o) { e.RowFilter = o; }
    static string kCYZHWBqqPZnPJW9ujj(object e, object o) { return string.Concat(e, o); }
    static string kyKBKaBmuRb73UO5H8Q(object e, object o, object t) { return string.Concat(e, o, t); }
    static string jyHiYCBfxQSChaAUtpb(object e, object o, object t, object u) { return string.Concat(e, o, t, u); }
    static string PenWlDB6KCHmjtBZP86(object[] e) { return string.Concat(e); }
    static string I5qKQXoCJNHSijC6Bgl(string[] e) { return string.Concat(e); }
    static int SqCaysBudQiiDDhCH9C(object e) { return e == null ? 0 : ((string)e).Length; }
    static bool dabsusBM6GRJA3cJmoy(string e, string o) { return e != o; }
    static bool mVCQK9Ben8cWqF0UHTV(string e, string o) { return e == o; }
    static void YFj9T6BGwsv5Q7Afe6D(Logger e, object o) { e.Error(o); }
    static void lBmarWBWPsVF7Rb6JV2(Logger e, object o) { e.Info(o); }
    static void Qucj4IoW7uY0qQZ6JKV(Logger e, string o, object t) { e.Info(o, t); }
    static string Lopq4wBaVaKdWE3p57p(Exception e) { return e.Message; }
    static string ptS5BjBbagqFGCR8YjV(Exception e) { return e.StackTrace; }
    static void LoxYVpBVvjOmceKDtMM(object e, string o) { ((System.Web.Services.Protocols.WebClientProtocol)e).Url = o; }
    static void s2S7stB2g226a9P4LDa(object e, IWebProxy o) { ((System.Web.Services.Protocols.HttpWebClientProtocol)e).Proxy = o; }
    static string IFr0JyB9n113v6ofhZm(object e) { return ((System.Web.Services.Protocols.WebClientProtocol)e).Url; }
    static void QBJgwfBg6GbLGkF4DBH(WebRequest e, IWebProxy o) { e.Proxy = o; }
    static X509ChainStatus[] ASKVkXBjVfBcSLLUIk1(X509Chain e) { return e == null ? new X509ChainStatus[0] : e.ChainStatus; }
    static int If70RTBCb96fsca1mQp(csUtility.clsConf e, string o) { return e.GetInt(o); }
    static object QJBogxBdbkKGC9aj5rh(csUtility.clsConf e, string o) { return e[o]; }
    static void cnms5xBKmI2Df6yY5no(DataGateway.DataAccessLayer e, string o, DataSet t) { e.FillDataSet(o, t); }
    static double tChiyIoubhP4KvR4mHu(DataGateway.DataAccessLayer e, object o) { return e.ToDouble(o); }
    static bool IUAZOao3arEtBneMjBA(DataGateway.DataAccessLayer e, FbCommand o) { return e.ExecuteCommand(o); }
    static double D05QJcojVNaOIN2XAgd(string e) { return double.Parse(e, System.Globalization.CultureInfo.InvariantCulture); }
    static string DWxo17oGKkoXuQhN2rV(gR4DCWAZgfuvhW23XK.OdsZZuX0gqHPw5YnCO e, string o) { return e.f(o); }
    static int M8nLkeo2OCAG2nyL7Hx(object e) { return Convert.ToInt32(e); }
    static int pLEc2Xori8hG9aAL95c(double e) { return Convert.ToInt32(e); }
    static void YHigDsoLurRGL2m7ESv(DataSet e, string o, XmlReadMode t) { e.ReadXml(o, t); }
    static double xrLchmNzG0MbT6ZmnYT(object e) { return Convert.ToDouble(e); }
    static Color fkVCs0BNOfMR63kfD8I(int r, int g, int b) { return Color.FromArgb(r, g, b); }
    static object SGIYyEBPJP5nZ1QpS6r() { return AppDomain.CurrentDomain.BaseDirectory; }
    static void aie5B2B0Ri8aPd9ICQp(string e, string o, MessageBoxButtons t, MessageBoxIcon u) { modMain.Syserr(e, o, t, u); }
    static void CpD9LBod79IR7PDJhuQ(Control p, string e, string o, MessageBoxButtons t, MessageBoxIcon u) { MessageBox.Show(p, e, o, t, u); }
    static object TDuDaTBnG1aMZyDxjJh(FenleTor.clsLngForm e, string o, string t) { return modMain.DoTransLng(e, o, t); }

    // Wołane z innych części programu (001, 005, frmFaktury).
    /// <summary>Przed odczytem listy cen: wczytuje cennik i kursy dla podanego kontrahenta.</summary>
    public void SetUPSFile(string pKhKod) { LoadCennik(pKhKod); }
    /// <summary>Ustawienia eksportu (tabela EKSPORT_OPTIMA) dla okna faktur.</summary>
    public static DataSet daneKonfiguracji = new DataSet();
#endregion
  }
}
