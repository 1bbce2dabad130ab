// Klient SOAP ServCennik: logowanie i dane użytkownika, zamówienia i potwierdzenia, rysunki towaru, ping; zdarzenia zakończenia i ich argumenty.
namespace sellarex.WebCennik {
    using System;
    using System.Data;
    using System.Threading;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    
    public partial class ServCennik : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void UsrLoginAsync(string refErrStr, string refUsrKod, string refUsrRole, string pUsrLogin, string pUsrPass, string pSesionId) {
            this.UsrLoginAsync(refErrStr, refUsrKod, refUsrRole, pUsrLogin, pUsrPass, pSesionId, null);
        }
        
        /// <remarks/>
        public void UsrLoginAsync(string refErrStr, string refUsrKod, string refUsrRole, string pUsrLogin, string pUsrPass, string pSesionId, object userState) {
            if ((this.UsrLoginOperationCompleted == null)) {
                this.UsrLoginOperationCompleted = new SendOrPostCallback(this.OnUsrLoginOperationCompleted);
            }
            this.InvokeAsync("UsrLogin", new object[] {refErrStr, refUsrKod, refUsrRole, pUsrLogin, pUsrPass, pSesionId}, this.UsrLoginOperationCompleted, userState);
        }
        
        /// <remarks/>
        private void OnUsrLoginOperationCompleted(object arg) {
            if ((this.UsrLoginCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.UsrLoginCompleted(this, new UsrLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://fenletor.pl/webservices/UsrLoginNum", RequestNamespace="http://fenletor.pl/webservices/", ResponseNamespace="http://fenletor.pl/webservices/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool UsrLoginNum(ref string refErrStr, ref string refUsrKod, ref string refUsrRole, int pUsrNum, string pUsrPass, string pSesionId) {
            object[] results = this.Invoke("UsrLoginNum", new object[] {refErrStr, refUsrKod, refUsrRole, pUsrNum, pUsrPass, pSesionId});
            refErrStr = ((string)(results[1]));
            refUsrKod = ((string)(results[2]));
            refUsrRole = ((string)(results[3]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UsrLoginNumAsync(string refErrStr, string refUsrKod, string refUsrRole, int pUsrNum, string pUsrPass, string pSesionId) {
            this.UsrLoginNumAsync(refErrStr, refUsrKod, refUsrRole, pUsrNum, pUsrPass, pSesionId, null);
        }
        
        /// <remarks/>
        public void UsrLoginNumAsync(string refErrStr, string refUsrKod, string refUsrRole, int pUsrNum, string pUsrPass, string pSesionId, object userState) {
            if ((this.UsrLoginNumOperationCompleted == null)) {
                this.UsrLoginNumOperationCompleted = new SendOrPostCallback(this.OnUsrLoginNumOperationCompleted);
            }
            this.InvokeAsync("UsrLoginNum", new object[] {refErrStr, refUsrKod, refUsrRole, pUsrNum, pUsrPass, pSesionId}, this.UsrLoginNumOperationCompleted, userState);
        }
        
        /// <remarks/>
        private void OnUsrLoginNumOperationCompleted(object arg) {
            if ((this.UsrLoginNumCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.UsrLoginNumCompleted(this, new UsrLoginNumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://fenletor.pl/webservices/uzytkownikLogowanie", RequestNamespace="http://fenletor.pl/webservices/", ResponseNamespace="http://fenletor.pl/webservices/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool uzytkownikLogowanie(ref string refErrStr, ref string refUsrKod, string pLogin, string pHaslo, string pSesionId) {
            object[] results = this.Invoke("uzytkownikLogowanie", new object[] {refErrStr, refUsrKod, pLogin, pHaslo, pSesionId});
            refErrStr = ((string)(results[1]));
            refUsrKod = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void uzytkownikLogowanieAsync(string refErrStr, string refUsrKod, string pLogin, string pHaslo, string pSesionId) {
            this.uzytkownikLogowanieAsync(refErrStr, refUsrKod, pLogin, pHaslo, pSesionId, null);
        }
        
        /// <remarks/>
        public void uzytkownikLogowanieAsync(string refErrStr, string refUsrKod, string pLogin, string pHaslo, string pSesionId, object userState) {
            if ((this.uzytkownikLogowanieOperationCompleted == null)) {
                this.uzytkownikLogowanieOperationCompleted = new SendOrPostCallback(this.OnuzytkownikLogowanieOperationCompleted);
            }
            this.InvokeAsync("uzytkownikLogowanie", new object[] {refErrStr, refUsrKod, pLogin, pHaslo, pSesionId}, this.uzytkownikLogowanieOperationCompleted, userState);
        }
        
        /// <remarks/>
        private void OnuzytkownikLogowanieOperationCompleted(object arg) {
            if ((this.uzytkownikLogowanieCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.uzytkownikLogowanieCompleted(this, new uzytkownikLogowanieCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://fenletor.pl/webservices/UsrOpenFir", RequestNamespace="http://fenletor.pl/webservices/", ResponseNamespace="http://fenletor.pl/webservices/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool UsrOpenFir(ref DataSet refDataSet, ref string refErrStr, string pUsrKod, string pSesionId) {
            object[] results = this.Invoke("UsrOpenFir", new object[] {refDataSet, refErrStr, pUsrKod, pSesionId});
            refDataSet = ((DataSet)(results[1]));
            refErrStr = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UsrOpenFirAsync(DataSet refDataSet, string refErrStr, string pUsrKod, string pSesionId) {
            this.UsrOpenFirAsync(refDataSet, refErrStr, pUsrKod, pSesionId, null);
        }
        
        /// <remarks/>
        public void UsrOpenFirAsync(DataSet refDataSet, string refErrStr, string pUsrKod, string pSesionId, object userState) {
            if ((this.UsrOpenFirOperationCompleted == null)) {
                this.UsrOpenFirOperationCompleted = new SendOrPostCallback(this.OnUsrOpenFirOperationCompleted);
            }
            this.InvokeAsync("UsrOpenFir", new object[] {refDataSet, refErrStr, pUsrKod, pSesionId}, this.UsrOpenFirOperationCompleted, userState);
        }
        
        /// <remarks/>
        private void OnUsrOpenFirOperationCompleted(object arg) {
            if ((this.UsrOpenFirCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.UsrOpenFirCompleted(this, new UsrOpenFirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://fenletor.pl/webservices/UsrOpenData", RequestNamespace="http://fenletor.pl/webservices/", ResponseNamespace="http://fenletor.pl/webservices/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool UsrOpenData(ref DataSet refDataSet, ref string refErrStr, string pUsrKod, string pSesionId) {
            object[] results = this.Invoke("UsrOpenData", new object[] {refDataSet, refErrStr, pUsrKod, pSesionId});
            refDataSet = ((DataSet)(results[1]));
            refErrStr = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UsrOpenDataAsync(DataSet refDataSet, string refErrStr, string pUsrKod, string pSesionId) {
            this.UsrOpenDataAsync(refDataSet, refErrStr, pUsrKod, pSesionId, null);
        }
        
        /// <remarks/>
        public void UsrOpenDataAsync(DataSet refDataSet, string refErrStr, string pUsrKod, string pSesionId, object userState) {
            if ((this.UsrOpenDataOperationCompleted == null)) {
                this.UsrOpenDataOperationCompleted = new SendOrPostCallback(this.OnUsrOpenDataOperationCompleted);
            }
            this.InvokeAsync("UsrOpenData", new object[] {refDataSet, refErrStr, pUsrKod, pSesionId}, this.UsrOpenDataOperationCompleted, userState);
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://fenletor.pl/webservices/GenOfeFile", RequestNamespace="http://fenletor.pl/webservices/", ResponseNamespace="http://fenletor.pl/webservices/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool GenOfeFile(ref string refPlik, ref string refErrStr, string pUsrKod, string pSesionId) {
            object[] results = this.Invoke("GenOfeFile", new object[] {refPlik, refErrStr, pUsrKod, pSesionId});
            refPlik = ((string)(results[1]));
            refErrStr = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void GenOfeFileAsync(string refPlik, string refErrStr, string pUsrKod, string pSesionId) {
            this.GenOfeFileAsync(refPlik, refErrStr, pUsrKod, pSesionId, null);
        }
        
        /// <remarks/>
        public void GenOfeFileAsync(string refPlik, string refErrStr, string pUsrKod, string pSesionId, object userState) {
            if ((this.GenOfeFileOperationCompleted == null)) {
                this.GenOfeFileOperationCompleted = new SendOrPostCallback(this.OnGenOfeFileOperationCompleted);
            }
            this.InvokeAsync("GenOfeFile", new object[] {refPlik, refErrStr, pUsrKod, pSesionId}, this.GenOfeFileOperationCompleted, userState);
        }
        
        /// <remarks/>
        private void OnGenOfeFileOperationCompleted(object arg) {
            if ((this.GenOfeFileCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GenOfeFileCompleted(this, new GenOfeFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://fenletor.pl/webservices/AddZamow", RequestNamespace="http://fenletor.pl/webservices/", ResponseNamespace="http://fenletor.pl/webservices/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool AddZamow(ref DataSet dsZamow, ref string refErrStr, string pUsrKod, string pSesionId) {
            object[] results = this.Invoke("AddZamow", new object[] {dsZamow, refErrStr, pUsrKod, pSesionId});
            dsZamow = ((DataSet)(results[1]));
            refErrStr = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AddZamowAsync(DataSet dsZamow, string refErrStr, string pUsrKod, string pSesionId) {
            this.AddZamowAsync(dsZamow, refErrStr, pUsrKod, pSesionId, null);
        }
        
        /// <remarks/>
        public void AddZamowAsync(DataSet dsZamow, string refErrStr, string pUsrKod, string pSesionId, object userState) {
            if ((this.AddZamowOperationCompleted == null)) {
                this.AddZamowOperationCompleted = new SendOrPostCallback(this.OnAddZamowOperationCompleted);
            }
            this.InvokeAsync("AddZamow", new object[] {dsZamow, refErrStr, pUsrKod, pSesionId}, this.AddZamowOperationCompleted, userState);
        }
        
        /// <remarks/>
        private void OnAddZamowOperationCompleted(object arg) {
            if ((this.AddZamowCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.AddZamowCompleted(this, new AddZamowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://fenletor.pl/webservices/OpenPotwZam", RequestNamespace="http://fenletor.pl/webservices/", ResponseNamespace="http://fenletor.pl/webservices/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool OpenPotwZam(ref DataSet ds, ref string refErrStr, string pUsrKod, string pSesionId) {
            object[] results = this.Invoke("OpenPotwZam", new object[] {ds, refErrStr, pUsrKod, pSesionId});
            ds = ((DataSet)(results[1]));
            refErrStr = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void OpenPotwZamAsync(DataSet ds, string refErrStr, string pUsrKod, string pSesionId) {
            this.OpenPotwZamAsync(ds, refErrStr, pUsrKod, pSesionId, null);
        }
        
        /// <remarks/>
        public void OpenPotwZamAsync(DataSet ds, string refErrStr, string pUsrKod, string pSesionId, object userState) {
            if ((this.OpenPotwZamOperationCompleted == null)) {
                this.OpenPotwZamOperationCompleted = new SendOrPostCallback(this.OnOpenPotwZamOperationCompleted);
            }
            this.InvokeAsync("OpenPotwZam", new object[] {ds, refErrStr, pUsrKod, pSesionId}, this.OpenPotwZamOperationCompleted, userState);
        }
        
        /// <remarks/>
        private void OnOpenPotwZamOperationCompleted(object arg) {
            if ((this.OpenPotwZamCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.OpenPotwZamCompleted(this, new OpenPotwZamCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://fenletor.pl/webservices/OpenPotwZamPoz", RequestNamespace="http://fenletor.pl/webservices/", ResponseNamespace="http://fenletor.pl/webservices/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool OpenPotwZamPoz(ref DataSet ds, ref string refErrStr, string DokZaList, string pUsrKod, string pSesionId) {
            object[] results = this.Invoke("OpenPotwZamPoz", new object[] {ds, refErrStr, DokZaList, pUsrKod, pSesionId});
            ds = ((DataSet)(results[1]));
            refErrStr = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void OpenPotwZamPozAsync(DataSet ds, string refErrStr, string DokZaList, string pUsrKod, string pSesionId) {
            this.OpenPotwZamPozAsync(ds, refErrStr, DokZaList, pUsrKod, pSesionId, null);
        }
        
        /// <remarks/>
        public void OpenPotwZamPozAsync(DataSet ds, string refErrStr, string DokZaList, string pUsrKod, string pSesionId, object userState) {
            if ((this.OpenPotwZamPozOperationCompleted == null)) {
                this.OpenPotwZamPozOperationCompleted = new SendOrPostCallback(this.OnOpenPotwZamPozOperationCompleted);
            }
            this.InvokeAsync("OpenPotwZamPoz", new object[] {ds, refErrStr, DokZaList, pUsrKod, pSesionId}, this.OpenPotwZamPozOperationCompleted, userState);
        }
        
        /// <remarks/>
        private void OnOpenPotwZamPozOperationCompleted(object arg) {
            if ((this.OpenPotwZamPozCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.OpenPotwZamPozCompleted(this, new OpenPotwZamPozCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://fenletor.pl/webservices/TowaryRysunkiPobierz", RequestNamespace="http://fenletor.pl/webservices/", ResponseNamespace="http://fenletor.pl/webservices/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int TowaryRysunkiPobierz(string pTowKod, string pArtykulNr, short pProducentId, ref string refErrStr, ref DataSet refDataSet) {
            object[] results = this.Invoke("TowaryRysunkiPobierz", new object[] {pTowKod, pArtykulNr, pProducentId, refErrStr, refDataSet});
            refErrStr = ((string)(results[1]));
            refDataSet = ((DataSet)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void TowaryRysunkiPobierzAsync(string pTowKod, string pArtykulNr, short pProducentId, string refErrStr, DataSet refDataSet) {
            this.TowaryRysunkiPobierzAsync(pTowKod, pArtykulNr, pProducentId, refErrStr, refDataSet, null);
        }
        
        /// <remarks/>
        public void TowaryRysunkiPobierzAsync(string pTowKod, string pArtykulNr, short pProducentId, string refErrStr, DataSet refDataSet, object userState) {
            if ((this.TowaryRysunkiPobierzOperationCompleted == null)) {
                this.TowaryRysunkiPobierzOperationCompleted = new SendOrPostCallback(this.OnTowaryRysunkiPobierzOperationCompleted);
            }
            this.InvokeAsync("TowaryRysunkiPobierz", new object[] {pTowKod, pArtykulNr, pProducentId, refErrStr, refDataSet}, this.TowaryRysunkiPobierzOperationCompleted, userState);
        }
        
        /// <remarks/>
        private void OnTowaryRysunkiPobierzOperationCompleted(object arg) {
            if ((this.TowaryRysunkiPobierzCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.TowaryRysunkiPobierzCompleted(this, new TowaryRysunkiPobierzCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://fenletor.pl/webservices/PingService", RequestNamespace="http://fenletor.pl/webservices/", ResponseNamespace="http://fenletor.pl/webservices/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool PingService() {
            object[] results = this.Invoke("PingService", new object[] {});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void PingServiceAsync() {
            this.PingServiceAsync(null);
        }
        
        /// <remarks/>
        public void PingServiceAsync(object userState) {
            if ((this.PingServiceOperationCompleted == null)) {
                this.PingServiceOperationCompleted = new SendOrPostCallback(this.OnPingServiceOperationCompleted);
            }
            this.InvokeAsync("PingService", new object[] {}, this.PingServiceOperationCompleted, userState);
        }
        
        /// <remarks/>
        private void OnPingServiceOperationCompleted(object arg) {
            if ((this.PingServiceCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.PingServiceCompleted(this, new PingServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethod("http://fenletor.pl/webservices/OpenPotwZam33", RequestNamespace="http://fenletor.pl/webservices/", ResponseNamespace="http://fenletor.pl/webservices/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool OpenPotwZam33(ref DataSet ds, ref string refErrStr, string DokZaList, string pUsrKod, string pSesionId, string pDokZaGuid) {
            object[] results = this.Invoke("OpenPotwZam33", new object[] {ds, refErrStr, DokZaList, pUsrKod, pSesionId, pDokZaGuid});
            ds = ((DataSet)(results[1]));
            refErrStr = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void BazyDanychAktualizacjaOtworzAsync(DataSet refDataSet, string refErrStr, object userState) {
            if ((this.BazyDanychAktualizacjaOtworzOperationCompleted == null)) {
                this.BazyDanychAktualizacjaOtworzOperationCompleted = new SendOrPostCallback(this.OnBazyDanychAktualizacjaOtworzOperationCompleted);
            }
            this.InvokeAsync("BazyDanychAktualizacjaOtworz", new object[] {refDataSet, refErrStr}, this.BazyDanychAktualizacjaOtworzOperationCompleted, userState);
        }
        
        /// <remarks/>
        private void OnBazyDanychAktualizacjaOtworzOperationCompleted(object arg) {
            if ((this.BazyDanychAktualizacjaOtworzCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.BazyDanychAktualizacjaOtworzCompleted(this, new BazyDanychAktualizacjaOtworzCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class ServCennikCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ServCennikCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        protected object Wynik(int i) {
            this.RaiseExceptionIfNecessary();
            return this.results[i];
        }
    }
    
    public abstract class LoginCompletedEventArgs : ServCennikCompletedEventArgs {
        internal LoginCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        public bool Result { get { return ((bool)(this.Wynik(0))); } }
        public string refErrStr { get { return ((string)(this.Wynik(1))); } }
        public string refUsrKod { get { return ((string)(this.Wynik(2))); } }
        public string refUsrRole { get { return ((string)(this.Wynik(3))); } }
    }
    
    public abstract class DataSetCompletedEventArgs : ServCennikCompletedEventArgs {
        internal DataSetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        public bool Result { get { return ((bool)(this.Wynik(0))); } }
        public DataSet refDataSet { get { return ((DataSet)(this.Wynik(1))); } }
        public string refErrStr { get { return ((string)(this.Wynik(2))); } }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void UsrLoginCompletedEventHandler(object sender, UsrLoginCompletedEventArgs e);
    
    public partial class UsrLoginCompletedEventArgs : LoginCompletedEventArgs {
        internal UsrLoginCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void UsrLoginNumCompletedEventHandler(object sender, UsrLoginNumCompletedEventArgs e);
    
    public partial class UsrLoginNumCompletedEventArgs : LoginCompletedEventArgs {
        internal UsrLoginNumCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void uzytkownikLogowanieCompletedEventHandler(object sender, uzytkownikLogowanieCompletedEventArgs e);
    
    public partial class uzytkownikLogowanieCompletedEventArgs : ServCennikCompletedEventArgs {
        internal uzytkownikLogowanieCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        public bool Result { get { return ((bool)(this.Wynik(0))); } }
        public string refErrStr { get { return ((string)(this.Wynik(1))); } }
        public string refUsrKod { get { return ((string)(this.Wynik(2))); } }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void UsrOpenFirCompletedEventHandler(object sender, UsrOpenFirCompletedEventArgs e);
    
    public partial class UsrOpenFirCompletedEventArgs : DataSetCompletedEventArgs {
        internal UsrOpenFirCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void UsrOpenDataCompletedEventHandler(object sender, UsrOpenDataCompletedEventArgs e);
    
    public partial class UsrOpenDataCompletedEventArgs : DataSetCompletedEventArgs {
        internal UsrOpenDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void OpenStanyCompletedEventHandler(object sender, OpenStanyCompletedEventArgs e);
    
    public partial class OpenStanyCompletedEventArgs : DataSetCompletedEventArgs {
        internal OpenStanyCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void OpenStanyDostawyCompletedEventHandler(object sender, OpenStanyDostawyCompletedEventArgs e);
    
    public partial class OpenStanyDostawyCompletedEventArgs : DataSetCompletedEventArgs {
        internal OpenStanyDostawyCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void OpenStanyTabCompletedEventHandler(object sender, OpenStanyTabCompletedEventArgs e);
    
    public partial class OpenStanyTabCompletedEventArgs : DataSetCompletedEventArgs {
        internal OpenStanyTabCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void GenOfeKhCompletedEventHandler(object sender, GenOfeKhCompletedEventArgs e);
    
    public partial class GenOfeKhCompletedEventArgs : DataSetCompletedEventArgs {
        internal GenOfeKhCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void GenOfeFileCompletedEventHandler(object sender, GenOfeFileCompletedEventArgs e);
    
    public partial class GenOfeFileCompletedEventArgs : ServCennikCompletedEventArgs {
        internal GenOfeFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        public bool Result { get { return ((bool)(this.Wynik(0))); } }
        public string refPlik { get { return ((string)(this.Wynik(1))); } }
        public string refErrStr { get { return ((string)(this.Wynik(2))); } }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void AddZamowCompletedEventHandler(object sender, AddZamowCompletedEventArgs e);
    
    public partial class AddZamowCompletedEventArgs : DataSetCompletedEventArgs {
        internal AddZamowCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void OpenPotwZamCompletedEventHandler(object sender, OpenPotwZamCompletedEventArgs e);
    
    public partial class OpenPotwZamCompletedEventArgs : DataSetCompletedEventArgs {
        internal OpenPotwZamCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void OpenPotwZamPozCompletedEventHandler(object sender, OpenPotwZamPozCompletedEventArgs e);
    
    public partial class OpenPotwZamPozCompletedEventArgs : DataSetCompletedEventArgs {
        internal OpenPotwZamPozCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void OpenPotwZam33CompletedEventHandler(object sender, OpenPotwZam33CompletedEventArgs e);
    
    public partial class OpenPotwZam33CompletedEventArgs : DataSetCompletedEventArgs {
        internal OpenPotwZam33CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetNaleznosciCompletedEventHandler(object sender, GetNaleznosciCompletedEventArgs e);
    
    public partial class GetNaleznosciCompletedEventArgs : DataSetCompletedEventArgs {
        internal GetNaleznosciCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetReklamacjeCompletedEventHandler(object sender, GetReklamacjeCompletedEventArgs e);
    
    public partial class GetReklamacjeCompletedEventArgs : DataSetCompletedEventArgs {
        internal GetReklamacjeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetFakturyCompletedEventHandler(object sender, GetFakturyCompletedEventArgs e);
    
    public partial class GetFakturyCompletedEventArgs : DataSetCompletedEventArgs {
        internal GetFakturyCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void UmowyPobierzCompletedEventHandler(object sender, UmowyPobierzCompletedEventArgs e);
    
    public partial class UmowyPobierzCompletedEventArgs : DataSetCompletedEventArgs {
        internal UmowyPobierzCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void TowaryCenyPobierzCompletedEventHandler(object sender, TowaryCenyPobierzCompletedEventArgs e);
    
    public partial class TowaryCenyPobierzCompletedEventArgs : DataSetCompletedEventArgs {
        internal TowaryCenyPobierzCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void TowaryCenaSprzedazyPobierzCompletedEventHandler(object sender, TowaryCenaSprzedazyPobierzCompletedEventArgs e);
    
    public partial class TowaryCenaSprzedazyPobierzCompletedEventArgs : ServCennikCompletedEventArgs {
        internal TowaryCenaSprzedazyPobierzCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        public bool Result { get { return ((bool)(this.Wynik(0))); } }
        public double CenaNetto { get { return ((double)(this.Wynik(1))); } }
        public double CenaBrutto { get { return ((double)(this.Wynik(2))); } }
        public string refErrStr { get { return ((string)(this.Wynik(3))); } }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void TowaryEksportWykonajCompletedEventHandler(object sender, TowaryEksportWykonajCompletedEventArgs e);
    
    public partial class TowaryEksportWykonajCompletedEventArgs : ServCennikCompletedEventArgs {
        internal TowaryEksportWykonajCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        public bool Result { get { return ((bool)(this.Wynik(0))); } }
        public string refErrStr { get { return ((string)(this.Wynik(1))); } }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void BazyDanychAktualizacjaOtworzCompletedEventHandler(object sender, BazyDanychAktualizacjaOtworzCompletedEventArgs e);
    
    public partial class BazyDanychAktualizacjaOtworzCompletedEventArgs : DataSetCompletedEventArgs {
        internal BazyDanychAktualizacjaOtworzCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void TowaryRysunkiPobierzCompletedEventHandler(object sender, TowaryRysunkiPobierzCompletedEventArgs e);
    
    public partial class TowaryRysunkiPobierzCompletedEventArgs : ServCennikCompletedEventArgs {
        internal TowaryRysunkiPobierzCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        public int Result { get { return ((int)(this.Wynik(0))); } }
        public string refErrStr { get { return ((string)(this.Wynik(1))); } }
        public DataSet refDataSet { get { return ((DataSet)(this.Wynik(2))); } }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void PingServiceCompletedEventHandler(object sender, PingServiceCompletedEventArgs e);
    
    public partial class PingServiceCompletedEventArgs : ServCennikCompletedEventArgs {
        internal PingServiceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        public bool Result { get { return ((bool)(this.Wynik(0))); } }
    }
    
}
