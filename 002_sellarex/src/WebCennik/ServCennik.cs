namespace sellarex.WebCennik {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServCennikSoap", Namespace="http://pricelist.example/webservices/")]
    public partial class ServCennik : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback UsrLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback UsrLoginNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback uzytkownikLogowanieOperationCompleted;
        
        private System.Threading.SendOrPostCallback UsrOpenFirOperationCompleted;
        
        private System.Threading.SendOrPostCallback UsrOpenDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback OpenStanyOperationCompleted;
        
        private System.Threading.SendOrPostCallback OpenStanyDostawyOperationCompleted;
        
        private System.Threading.SendOrPostCallback OpenStanyTabOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenOfeKhOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenOfeFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddZamowOperationCompleted;
        
        private System.Threading.SendOrPostCallback OpenPotwZamOperationCompleted;
        
        private System.Threading.SendOrPostCallback OpenPotwZamPozOperationCompleted;
        
        private System.Threading.SendOrPostCallback OpenPotwZam33OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNaleznosciOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReklamacjeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFakturyOperationCompleted;
        
        private System.Threading.SendOrPostCallback UmowyPobierzOperationCompleted;
        
        private System.Threading.SendOrPostCallback TowaryCenyPobierzOperationCompleted;
        
        private System.Threading.SendOrPostCallback TowaryCenaSprzedazyPobierzOperationCompleted;
        
        private System.Threading.SendOrPostCallback TowaryEksportWykonajOperationCompleted;
        
        private System.Threading.SendOrPostCallback BazyDanychAktualizacjaOtworzOperationCompleted;
        
        private System.Threading.SendOrPostCallback TowaryRysunkiPobierzOperationCompleted;
        
        private System.Threading.SendOrPostCallback PingServiceOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public ServCennik() {
            this.Url = global::sellarex.Properties.Settings.Default.sellarex_WebCennik_ServCennik;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public event UsrLoginCompletedEventHandler UsrLoginCompleted;
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public event UsrLoginNumCompletedEventHandler UsrLoginNumCompleted;
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public event uzytkownikLogowanieCompletedEventHandler uzytkownikLogowanieCompleted;
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public event UsrOpenFirCompletedEventHandler UsrOpenFirCompleted;
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public event UsrOpenDataCompletedEventHandler UsrOpenDataCompleted;
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public event OpenStanyCompletedEventHandler OpenStanyCompleted;
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public event OpenStanyDostawyCompletedEventHandler OpenStanyDostawyCompleted;
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public event OpenStanyTabCompletedEventHandler OpenStanyTabCompleted;
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public event GenOfeKhCompletedEventHandler GenOfeKhCompleted;
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public event GenOfeFileCompletedEventHandler GenOfeFileCompleted;
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public event AddZamowCompletedEventHandler AddZamowCompleted;
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public event OpenPotwZamCompletedEventHandler OpenPotwZamCompleted;
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public event OpenPotwZamPozCompletedEventHandler OpenPotwZamPozCompleted;
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public event OpenPotwZam33CompletedEventHandler OpenPotwZam33Completed;
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public event GetNaleznosciCompletedEventHandler GetNaleznosciCompleted;
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public event GetReklamacjeCompletedEventHandler GetReklamacjeCompleted;
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public event GetFakturyCompletedEventHandler GetFakturyCompleted;
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public event UmowyPobierzCompletedEventHandler UmowyPobierzCompleted;
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public event TowaryCenyPobierzCompletedEventHandler TowaryCenyPobierzCompleted;
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public event TowaryCenaSprzedazyPobierzCompletedEventHandler TowaryCenaSprzedazyPobierzCompleted;
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public event TowaryEksportWykonajCompletedEventHandler TowaryEksportWykonajCompleted;
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public event BazyDanychAktualizacjaOtworzCompletedEventHandler BazyDanychAktualizacjaOtworzCompleted;
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public event TowaryRysunkiPobierzCompletedEventHandler TowaryRysunkiPobierzCompleted;
        
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public event PingServiceCompletedEventHandler PingServiceCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pricelist.example/webservices/UsrLogin", RequestNamespace="http://pricelist.example/webservices/", ResponseNamespace="http://pricelist.example/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UsrLogin(ref string refErrStr, ref string refUsrKod, ref string refUsrRole, string pUsrLogin, string pUsrPass, string pSesionId) {
            object[] results = this.Invoke("UsrLogin", new object[] {
                        refErrStr,
                        refUsrKod,
                        refUsrRole,
                        pUsrLogin,
                        pUsrPass,
                        pSesionId});
            refErrStr = ((string)(results[1]));
            refUsrKod = ((string)(results[2]));
            refUsrRole = ((string)(results[3]));
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginUsrLogin(string refErrStr, string refUsrKod, string refUsrRole, string pUsrLogin, string pUsrPass, string pSesionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UsrLogin", new object[] {
                        refErrStr,
                        refUsrKod,
                        refUsrRole,
                        pUsrLogin,
                        pUsrPass,
                        pSesionId}, callback, asyncState);
        }
        
        public bool EndUsrLogin(System.IAsyncResult asyncResult, out string refErrStr, out string refUsrKod, out string refUsrRole) {
            object[] results = this.EndInvoke(asyncResult);
            refErrStr = ((string)(results[1]));
            refUsrKod = ((string)(results[2]));
            refUsrRole = ((string)(results[3]));
            return ((bool)(results[0]));
        }
    }
}
