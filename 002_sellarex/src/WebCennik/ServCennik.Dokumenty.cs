/*
 * Client-side SOAP calls for several remote operations, each offered in up to three forms: a
 * blocking call, a Begin/End pair built on IAsyncResult, and an event-based XAsync method that
 * reports through an XCompleted event. Every form packs its arguments into an object array in the
 * operation's parameter order and hands it to the base SoapHttpClientProtocol, which sends it as a
 * wrapped literal document message. Replies come back as an object array whose slot 0 is the bool
 * return value and whose slots 1 and 2 are the DataSet and the error string; these are copied back
 * into ref or out parameters. For the event-based form, each operation has a SendOrPostCallback
 * field that is created on first use and reused by later calls. The base class passes that
 * callback an InvokeCompletedEventArgs, which the matching On...Completed handler rewraps into an
 * operation-specific event args type.
 */
#pragma warning disable 1591

namespace sellarex.WebCennik {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    public partial class ServCennik : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts OpenPotwZam33 without blocking. ds and refErrStr go into the request as plain
        /// values, and their updated versions can only be read from EndOpenPotwZam33 using the
        /// returned IAsyncResult.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginOpenPotwZam33(System.Data.DataSet ds, string refErrStr, string DokZaList, string pUsrKod, string pSesionId, string pDokZaGuid, System.AsyncCallback callback, object asyncState) {
            // Array positions map onto the operation's message parameters, so this order must
            // match the operation's parameter order. callback and asyncState are not part of the
            // message.
            return this.BeginInvoke("OpenPotwZam33", new object[] {
                        ds,
                        refErrStr,
                        DokZaList,
                        pUsrKod,
                        pSesionId,
                        pDokZaGuid}, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the call started by BeginOpenPotwZam33 finishes, if it has not finished
        /// already. A fault or transport error captured during the call is thrown here, not at
        /// Begin.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public bool EndOpenPotwZam33(System.IAsyncResult asyncResult, out System.Data.DataSet ds, out string refErrStr) {
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 holds the return value, so the values the service returns start at slot 1 in
            // declaration order: first the DataSet, then the error string.
            ds = ((System.Data.DataSet)(results[1]));
            refErrStr = ((string)(results[2]));
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Overload for callers that do not need to tell concurrent calls apart; it passes null as
        /// userState.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void OpenPotwZam33Async(System.Data.DataSet ds, string refErrStr, string DokZaList, string pUsrKod, string pSesionId, string pDokZaGuid) {
            this.OpenPotwZam33Async(ds, refErrStr, DokZaList, pUsrKod, pSesionId, pDokZaGuid, null);
        }

        /// <summary>
        /// Returns immediately and reports through the OpenPotwZam33Completed event. userState
        /// comes back in the event args, so a handler can match a completion to the call that
        /// started it.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void OpenPotwZam33Async(System.Data.DataSet ds, string refErrStr, string DokZaList, string pUsrKod, string pSesionId, string pDokZaGuid, object userState) {
            // The delegate is built once and cached in the field, so repeated calls reuse the same
            // instance.
            if ((this.OpenPotwZam33OperationCompleted == null)) {
                this.OpenPotwZam33OperationCompleted = new System.Threading.SendOrPostCallback(this.OnOpenPotwZam33OperationCompleted);
            }
            // The base class captures the caller's synchronization context here, and the
            // completion callback is posted back to that context when the reply arrives.
            this.InvokeAsync("OpenPotwZam33", new object[] {
                        ds,
                        refErrStr,
                        DokZaList,
                        pUsrKod,
                        pSesionId,
                        pDokZaGuid}, this.OpenPotwZam33OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync. arg is the InvokeCompletedEventArgs the
        /// base class built for the finished call.
        /// </summary>
        private void OnOpenPotwZam33OperationCompleted(object arg) {
            // If no handler is attached, nothing is raised, and the results and any error of the
            // call go unobserved.
            if ((this.OpenPotwZam33Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array, Error, Cancelled flag and UserState are passed unchanged
                // to the operation-specific args type, which is where handlers read the typed
                // results.
                this.OpenPotwZam33Completed(this, new OpenPotwZam33CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocks the calling thread until the reply arrives. A SOAP fault or transport failure
        /// surfaces as an exception from Invoke, so a false return comes only from the service's
        /// own reply.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fenletor.pl/webservices/GetNaleznosci", RequestNamespace="http://fenletor.pl/webservices/", ResponseNamespace="http://fenletor.pl/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetNaleznosci(ref System.Data.DataSet refDataSet, ref string refErrStr, string pUsrKod, string pUsrSid) {
            // refDataSet and refErrStr are sent with their current values because they are ref
            // parameters of the operation. Both are overwritten below with what the service
            // returns.
            object[] results = this.Invoke("GetNaleznosci", new object[] {
                        refDataSet,
                        refErrStr,
                        pUsrKod,
                        pUsrSid});
            // Both ref arguments are replaced even when the call returns false, so the DataSet the
            // caller passed in is no longer referenced through refDataSet afterwards.
            refDataSet = ((System.Data.DataSet)(results[1]));
            refErrStr = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// callback runs when the call completes, and asyncState is exposed as the AsyncState of
        /// the returned IAsyncResult.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginGetNaleznosci(System.Data.DataSet refDataSet, string refErrStr, string pUsrKod, string pUsrSid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNaleznosci", new object[] {
                        refDataSet,
                        refErrStr,
                        pUsrKod,
                        pUsrSid}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from BeginGetNaleznosci and unpacks the results with the same
        /// slot layout as the synchronous GetNaleznosci.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public bool EndGetNaleznosci(System.IAsyncResult asyncResult, out System.Data.DataSet refDataSet, out string refErrStr) {
            object[] results = this.EndInvoke(asyncResult);
            refDataSet = ((System.Data.DataSet)(results[1]));
            refErrStr = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetNaleznosciAsync(System.Data.DataSet refDataSet, string refErrStr, string pUsrKod, string pUsrSid) {
            this.GetNaleznosciAsync(refDataSet, refErrStr, pUsrKod, pUsrSid, null);
        }
        
        /// <summary>
        /// Each completion on this proxy is reported through the single GetNaleznosciCompleted
        /// event, and concurrent calls are distinguished only by userState.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetNaleznosciAsync(System.Data.DataSet refDataSet, string refErrStr, string pUsrKod, string pUsrSid, object userState) {
            if ((this.GetNaleznosciOperationCompleted == null)) {
                this.GetNaleznosciOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNaleznosciOperationCompleted);
            }
            this.InvokeAsync("GetNaleznosci", new object[] {
                        refDataSet,
                        refErrStr,
                        pUsrKod,
                        pUsrSid}, this.GetNaleznosciOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base-class completion into GetNaleznosciCompletedEventArgs and raises
        /// GetNaleznosciCompleted. It does nothing when no handler is attached.
        /// </summary>
        private void OnGetNaleznosciOperationCompleted(object arg) {
            if ((this.GetNaleznosciCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNaleznosciCompleted(this, new GetNaleznosciCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request and reply shape as GetNaleznosci; only the SOAP action and the operation
        /// name sent to the service differ.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fenletor.pl/webservices/GetReklamacje", RequestNamespace="http://fenletor.pl/webservices/", ResponseNamespace="http://fenletor.pl/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetReklamacje(ref System.Data.DataSet refDataSet, ref string refErrStr, string pUsrKod, string pUsrSid) {
            // Invoke looks up this proxy method by the name given here to find the SOAP attribute
            // above. Renaming the method without updating this string would break the call.
            object[] results = this.Invoke("GetReklamacje", new object[] {
                        refDataSet,
                        refErrStr,
                        pUsrKod,
                        pUsrSid});
            // For a reply whose slots are (false, d, e), refDataSet becomes d, refErrStr becomes
            // e, and the method returns false.
            refDataSet = ((System.Data.DataSet)(results[1]));
            refErrStr = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginGetReklamacje(System.Data.DataSet refDataSet, string refErrStr, string pUsrKod, string pUsrSid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReklamacje", new object[] {
                        refDataSet,
                        refErrStr,
                        pUsrKod,
                        pUsrSid}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginGetReklamacje; an exception from the call
        /// is thrown here.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public bool EndGetReklamacje(System.IAsyncResult asyncResult, out System.Data.DataSet refDataSet, out string refErrStr) {
            object[] results = this.EndInvoke(asyncResult);
            refDataSet = ((System.Data.DataSet)(results[1]));
            refErrStr = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so concurrent calls made through this overload cannot be
        /// told apart in GetReklamacjeCompleted.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetReklamacjeAsync(System.Data.DataSet refDataSet, string refErrStr, string pUsrKod, string pUsrSid) {
            this.GetReklamacjeAsync(refDataSet, refErrStr, pUsrKod, pUsrSid, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetReklamacjeAsync(System.Data.DataSet refDataSet, string refErrStr, string pUsrKod, string pUsrSid, object userState) {
            if ((this.GetReklamacjeOperationCompleted == null)) {
                this.GetReklamacjeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReklamacjeOperationCompleted);
            }
            this.InvokeAsync("GetReklamacje", new object[] {
                        refDataSet,
                        refErrStr,
                        pUsrKod,
                        pUsrSid}, this.GetReklamacjeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetReklamacjeCompleted with the rewrapped completion data, only when a handler is
        /// attached.
        /// </summary>
        private void OnGetReklamacjeOperationCompleted(object arg) {
            if ((this.GetReklamacjeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReklamacjeCompleted(this, new GetReklamacjeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds two DateTime values and an int after the usual ref pair and user values.
        /// XmlSerializer writes a DateTime according to its Kind, so the Kind affects the time zone
        /// written into the request.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fenletor.pl/webservices/GetFaktury", RequestNamespace="http://fenletor.pl/webservices/", ResponseNamespace="http://fenletor.pl/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetFaktury(ref System.Data.DataSet refDataSet, ref string refErrStr, string pUsrKod, string pUsrSid, System.DateTime pDataPocz, System.DateTime pDataKonc, int pNumerFaktury) {
            // The date range and the number come after the user values, matching the GetFaktury
            // signature, because positions map onto message parts.
            object[] results = this.Invoke("GetFaktury", new object[] {
                        refDataSet,
                        refErrStr,
                        pUsrKod,
                        pUsrSid,
                        pDataPocz,
                        pDataKonc,
                        pNumerFaktury});
            // The three request-only values are not echoed back; the results array holds only the
            // return value and the two ref values.
            refDataSet = ((System.Data.DataSet)(results[1]));
            refErrStr = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The request-only values follow the ref pair in the array, exactly as in the synchronous
        /// GetFaktury.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginGetFaktury(System.Data.DataSet refDataSet, string refErrStr, string pUsrKod, string pUsrSid, System.DateTime pDataPocz, System.DateTime pDataKonc, int pNumerFaktury, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFaktury", new object[] {
                        refDataSet,
                        refErrStr,
                        pUsrKod,
                        pUsrSid,
                        pDataPocz,
                        pDataKonc,
                        pNumerFaktury}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public bool EndGetFaktury(System.IAsyncResult asyncResult, out System.Data.DataSet refDataSet, out string refErrStr) {
            object[] results = this.EndInvoke(asyncResult);
            refDataSet = ((System.Data.DataSet)(results[1]));
            refErrStr = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetFakturyAsync(System.Data.DataSet refDataSet, string refErrStr, string pUsrKod, string pUsrSid, System.DateTime pDataPocz, System.DateTime pDataKonc, int pNumerFaktury) {
            this.GetFakturyAsync(refDataSet, refErrStr, pUsrKod, pUsrSid, pDataPocz, pDataKonc, pNumerFaktury, null);
        }
        
        /// <summary>
        /// The callback field is shared by all GetFakturyAsync calls on this proxy and is created
        /// only on the first call.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetFakturyAsync(System.Data.DataSet refDataSet, string refErrStr, string pUsrKod, string pUsrSid, System.DateTime pDataPocz, System.DateTime pDataKonc, int pNumerFaktury, object userState) {
            if ((this.GetFakturyOperationCompleted == null)) {
                this.GetFakturyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFakturyOperationCompleted);
            }
            this.InvokeAsync("GetFaktury", new object[] {
                        refDataSet,
                        refErrStr,
                        pUsrKod,
                        pUsrSid,
                        pDataPocz,
                        pDataKonc,
                        pNumerFaktury}, this.GetFakturyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Rewraps the base-class completion as GetFakturyCompletedEventArgs when a
        /// GetFakturyCompleted handler is attached.
        /// </summary>
        private void OnGetFakturyOperationCompleted(object arg) {
            if ((this.GetFakturyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFakturyCompleted(this, new GetFakturyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as GetNaleznosci, but invokes the UmowyPobierz operation.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fenletor.pl/webservices/UmowyPobierz", RequestNamespace="http://fenletor.pl/webservices/", ResponseNamespace="http://fenletor.pl/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UmowyPobierz(ref System.Data.DataSet refDataSet, ref string refErrStr, string pUsrKod, string pUsrSid) {
            // Uses the proxy's Url and Timeout settings from the base class as they stand at the
            // time of this call.
            object[] results = this.Invoke("UmowyPobierz", new object[] {
                        refDataSet,
                        refErrStr,
                        pUsrKod,
                        pUsrSid});
            refDataSet = ((System.Data.DataSet)(results[1]));
            refErrStr = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts UmowyPobierz without blocking. The base class's EndInvoke needs the returned
        /// IAsyncResult to retrieve the bool and the two ref values in slots 0 to 2.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginUmowyPobierz(System.Data.DataSet refDataSet, string refErrStr, string pUsrKod, string pUsrSid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UmowyPobierz", new object[] {
                        refDataSet,
                        refErrStr,
                        pUsrKod,
                        pUsrSid}, callback, asyncState);
        }
    }
}
