/*
 * Part of the sellarex class that holds its pricing and offer state, list colors and process-wide
 * service settings, and connects the program to a SOAP web service over HTTP. The constructor
 * stores the Firebird connection, builds the data access layer, sets list colors and registers the
 * certificate check for the whole process. SelectServiceUrl picks a service address by probing
 * candidates with CheckUrl. Both methods take their proxy from GetWebProxy, which reads the proxy
 * settings text. serviceUrls, servicePath and currentUrlIndex are static, so the chosen address is
 * shared by every instance and kept between calls.
 */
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
using System.Web.Services.Protocols;

namespace sellarex
{
    public sealed partial class sellarex
    {

        /// <summary>
        /// Static, so every instance and the static service methods log through one logger.
        /// </summary>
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
        /// <summary>
        /// Used by CheckUrl for each probe, so an unreachable address holds up selection for up to
        /// 10 seconds.
        /// </summary>
        static int requestTimeout = 10000;   // Timeout miliseconds
        double displayRatio;
        System.Drawing.Color listColorBackground;      // List background color
        System.Drawing.Color listColorGridLine;        // Grid line color (Some sort of gray 180,180,180)
        System.Drawing.Color listColorOdd;             // Odd (255, 255, 200)
        System.Drawing.Color listColorEven;            // Even (200, 200, 170)
        internal static string usrKod = "";
        internal static string sesjaId = "";
        /// <summary>
        /// Starts at 0 and is moved by SelectServiceUrl to the last address that answered, so the
        /// next selection tries that address first.
        /// </summary>
        internal static int currentUrlIndex;
        /// <summary>
        /// SelectServiceUrl treats a null or empty array, or an empty first entry, as having no
        /// addresses configured.
        /// </summary>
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
        DesCrypto szyfr;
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

        double ConvertToDouble(object value) { return Convert.ToDouble(value); }

        public System.Data.DataSet pUsrFirData { get { return userCompanyData; } }
        public System.Data.DataSet pUsrData { get { return userData; } }

        /// <summary>
        /// Get user FIRMA KOD
        /// </summary>
        public string pUsrFirKod { get { 
            string result = "";
            // The checks stop at the first missing piece: no user data, no such table, no rows, or
            // a DBNull first-row value. Any of these logs an error and returns an empty string
            // instead of throwing.
            if (pUsrData == null
                || pUsrData.Tables.IndexOf(Resources.StringTable.GetString(6540)) == -1
                || pUsrData.Tables[Resources.StringTable.GetString(6540)] == null
                || pUsrData.Tables[Resources.StringTable.GetString(6540)].Rows.Count <= 0
                || pUsrData.Tables[Resources.StringTable.GetString(6540)].Rows[0][Resources.StringTable.GetString(22916)] == DBNull.Value)
            {
                logger.Error(Resources.StringTable.GetString(22934));
            }
            else
            {
                result = pUsrData.Tables[Resources.StringTable.GetString(6540)].Rows[0][Resources.StringTable.GetString(22916)].ToString();
            }
            return result;
        } }
#endregion

#region ========== Ostalo ==========
    // Server certificate validation callback
    public bool ValidateServerCertificate(object sender, System.Security.Cryptography.X509Certificates.X509Certificate cert, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors errors)
    {
      // Only a valid, signed certificate is accepted.
      bool valid = errors == System.Net.Security.SslPolicyErrors.None;
      
      // A null chain is treated as having no status entries, so only the policy errors decide the
      // result.
      X509ChainStatus[] chainStatus = chain == null ? new X509ChainStatus[0] : chain.ChainStatus;
      for(int i = 0; i< chainStatus.Length; i++)
      {
        X509ChainStatus s = chainStatus[i];
        
        // Rejects the certificate when any chain element is outside its validity period, even if
        // errors is None.
        if (s.Status == X509ChainStatusFlags.NotTimeValid)
        {
          valid = false;
        }
      }
      
      // Example: errors None with one NotTimeValid status gives false; errors None with no
      // statuses gives true.
      return valid;
    }

    /// <summary>
    /// Sets the first reachable service address (current one first) and its proxy on the service.
    /// </summary>
    /// <param name="service"></param>
    /// <param name="proxySettings"></param>
    /// <param name="errorText">error text when no address is usable, otherwise empty</param>
    /// <returns></returns>
    internal static bool SelectServiceUrl(SoapHttpClientProtocol service, object proxySettings, ref string errorText)
    {
      bool result = false;
      errorText = "";
      
      // Only the first entry is checked for emptiness here; empty later entries are rejected by
      // CheckUrl when the loop probes them.
      if (serviceUrls == null || serviceUrls.Length == 0 || string.IsNullOrEmpty(serviceUrls[0]))
      {
        errorText = Resources.StringTable.GetString(23028);
        return result;
      }

      // Tries the current address first, so a working address is kept without probing the others.
      // currentUrlIndex must be a valid index into serviceUrls.
      if (!string.IsNullOrEmpty(serviceUrls[currentUrlIndex]) && CheckUrl(string.Concat(serviceUrls[currentUrlIndex], servicePath), proxySettings))
      {
        service.Url = string.Concat(serviceUrls[currentUrlIndex], servicePath);
        service.Proxy = GetWebProxy(proxySettings);
        result = true;
      }

      if (!result)
      {
        // Falls back to the other entries in array order, skipping the one already tried, and
        // stops at the first that answers.
        for (int i = 0; i < serviceUrls.Length; i++)
        {
          if (i == currentUrlIndex) continue;

          if (CheckUrl(string.Concat(serviceUrls[i], servicePath), proxySettings)) {
            service.Url = string.Concat(serviceUrls[i], servicePath);
            service.Proxy = GetWebProxy(proxySettings);
            result = true;
            // Example: with three addresses, currentUrlIndex 0 and address 0 down, address 1
            // answering sets Url to address 1 plus servicePath and currentUrlIndex to 1.
            currentUrlIndex = i;
            break;
          }
        }
        // Reached only when every address failed; service.Url and service.Proxy are then left
        // unchanged.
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
    internal static bool CheckUrl(object url, object proxySettings)
    {
      bool IsOk = false;
      
      // The cast requires url to be a string or null; an empty or null value counts as unreachable
      // without a request.
      if (!string.IsNullOrEmpty((string) url)) {
        try {
          Uri tmpUri = new Uri((string) url);
          System.Net.WebRequest resultService = System.Net.WebRequest.Create(tmpUri);
          //set timeout
          resultService.Timeout = sellarex.requestTimeout;
          resultService.Proxy = GetWebProxy(proxySettings);
          //Ssend request get
          System.Net.WebResponse handleService = resultService.GetResponse();
          // Closing the response releases the connection. Any response returned without an
          // exception counts as reachable.
          handleService.Close();
        }
        catch (Exception ex) {
          IsOk = false;
          // Any failure, such as a bad URI, a timeout or an error from the server, is logged with
          // the address, timeout, message and stack trace, and gives false.
          logger.Error(string.Concat(new object[] {
            Resources.StringTable.GetString(23166), url,
            Resources.StringTable.GetString(23210), requestTimeout,
            Resources.StringTable.GetString(23236), ex.Message,
            Resources.StringTable.GetString(6816), ex.StackTrace }));
          return IsOk;
        }
      }
      else return false;
      
      return true;
    }

    // Web proxy from the proxy settings
    static System.Net.IWebProxy GetWebProxy(object proxySettings)
    {
      System.Net.IWebProxy result = null;
      
      // The cast requires proxySettings to be a string or null.
      csUtility.clsConf httpuri = new csUtility.clsConf((string) proxySettings, Resources.StringTable.GetString(23246));
      // A zero first flag means no proxy is configured, and the method returns null.
      if (httpuri.GetInt(Resources.StringTable.GetString(23264)) != 0)
      {
        // System proxy mode uses the default proxy with the logged-on user's network credentials;
        // it takes precedence over the explicit address mode.
        if (httpuri.GetInt(Resources.StringTable.GetString(23282)) == 1)
        {
          result = System.Net.WebRequest.DefaultWebProxy;
          if (result != null)
            result.Credentials = System.Net.CredentialCache.DefaultNetworkCredentials;
          logger.Info(Resources.StringTable.GetString(23312));
        }
        else if (httpuri.GetInt(Resources.StringTable.GetString(23440)) == 1)
        {
          // Explicit mode uses the configured proxy address with a user name and password from the
          // settings.
          result = new System.Net.WebProxy((string) httpuri[Resources.StringTable.GetString(23474)]);
          // The three-argument NetworkCredential takes a domain as its third value, so the domain
          // is added only when that setting is non-empty.
          if (!string.IsNullOrEmpty((string) httpuri[Resources.StringTable.GetString(23500)]))
            result.Credentials = new System.Net.NetworkCredential((string) httpuri[Resources.StringTable.GetString(23526)], (string) httpuri[Resources.StringTable.GetString(23550)], (string) httpuri[Resources.StringTable.GetString(23500)]);
          else result.Credentials = new System.Net.NetworkCredential((string) httpuri[Resources.StringTable.GetString(23526)], (string) httpuri[Resources.StringTable.GetString(23550)]);
          logger.Info(string.Concat(Resources.StringTable.GetString(23572), httpuri[Resources.StringTable.GetString(23474)]));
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
      katalogProgramu = AppDomain.CurrentDomain.BaseDirectory;
      // Default alternating row colors for lists; callers can change them through the ptListColor
      // properties.
      listColorBackground = Color.FromArgb(240, 240, 230);
      listColorGridLine = Color.FromArgb(180, 180, 180);
      listColorOdd = Color.FromArgb(255, 255, 200);
      listColorEven = Color.FromArgb(200, 200, 170);
      ofertaCena = Resources.StringTable.GetString(13034);    
      walutaKosztu = Resources.StringTable.GetString(23702);  
      displayRatio = 1;
      ofertaPozycja = 999;
      ofertaWaluta = Resources.StringTable.GetString(23702);
      // Overwrites the 1 assigned above; GetDisplayRatio currently returns 1 as well.
      displayRatio = GetDisplayRatio();

      // ServicePointManager is process-wide, so this callback then checks every HTTPS request in
      // the process, and each new instance replaces the previous registration.
      System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(ValidateServerCertificate);

      languageForm = clsLng;
      connection = conn;

      // The data access layer is built after connection is assigned, so it receives the connection
      // passed in.
      dataAccess = new DataGateway.DataAccessLayer(connection);
    
      szyfr = new DesCrypto();
      // Called last, after the connection, data access and cipher are all set up.
      OpenConf();
    }

    double GetDisplayRatio()
    {
      // Fixed at 1, so displayRatio is always 1.
      return 1; 
    }
#endregion
#region ========== Wołane z innych części programu ==========
    /// <summary>Przed odczytem listy cen: wczytuje cennik i kursy dla podanego kontrahenta.</summary>
    public void SetUPSFile(string pKhKod) { LoadCennik(pKhKod); }
    /// <summary>Ustawienia eksportu (tabela EKSPORT_OPTIMA) dla okna faktur.</summary>
    public static DataSet daneKonfiguracji = new DataSet();
#endregion
  }
}
