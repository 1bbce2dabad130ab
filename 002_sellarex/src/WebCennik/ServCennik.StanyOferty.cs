/*
 * Client-side SOAP calls for four remote operations (OpenStany, OpenStanyDostawy, OpenStanyTab,
 * GenOfeKh), plus the completion handler for UsrOpenData. Each operation comes in three forms: a
 * blocking call, a Begin/End pair built on IAsyncResult, and an event-based Async call whose
 * result arrives through a Completed event. Every form passes its arguments in a fixed order, and
 * every reply is read as an object array: the boolean result at index 0, the DataSet at index 1
 * and the error string at index 2. The Async forms share per-operation callback fields on the
 * instance, which are created on first use and then reused.
 */
namespace sellarex.WebCennik {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class ServCennik : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Runs when an UsrOpenData async call finishes. It does nothing unless a handler is
        /// attached to UsrOpenDataCompleted; otherwise it wraps the raw results, error, cancel flag
        /// and user state in typed event args for that event.
        /// </summary>
        private void OnUsrOpenDataOperationCompleted(object arg) {
            if ((this.UsrOpenDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UsrOpenDataCompleted(this, new UsrOpenDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute sets the SOAPAction and the request and response namespaces. With the
        /// Wrapped literal style, the parameters are sent as child elements of one element named
        /// after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fenletor.pl/webservices/OpenStany", RequestNamespace="http://fenletor.pl/webservices/", ResponseNamespace="http://fenletor.pl/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool OpenStany(ref System.Data.DataSet refDataSet, ref string refErrStr, string pTowKod, string pFirKod) {
            // The object array's order must match the ref and plain parameters as declared,
            // because the base class serializes them by position. The DataSet and error string are
            // sent as well as received, since they are ref parameters.
            object[] results = this.Invoke("OpenStany", new object[] {
                        refDataSet,
                        refErrStr,
                        pTowKod,
                        pFirKod});
            // The reply's layout is fixed: the return value first, then the ref parameters in
            // declaration order. If the reply were {false, ds, "no stock"}, refDataSet would
            // become ds, refErrStr "no stock", and the method would return false.
            refDataSet = ((System.Data.DataSet)(results[1]));
            refErrStr = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the call without blocking and returns a handle for EndOpenStany. The ref values
        /// are passed by value here, because their updated forms only come back in the End call.
        /// </summary>
        public System.IAsyncResult BeginOpenStany(System.Data.DataSet refDataSet, string refErrStr, string pTowKod, string pFirKod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("OpenStany", new object[] {
                        refDataSet,
                        refErrStr,
                        pTowKod,
                        pFirKod}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the handle returned by BeginOpenStany. EndInvoke waits for the call if it
        /// is still running, then unpacks the reply with the same index layout as the blocking
        /// call.
        /// </summary>
        public bool EndOpenStany(System.IAsyncResult asyncResult, out System.Data.DataSet refDataSet, out string refErrStr) {
            object[] results = this.EndInvoke(asyncResult);
            refDataSet = ((System.Data.DataSet)(results[1]));
            refErrStr = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that uses a null user state, so completions from calls started this
        /// way cannot be told apart by UserState.
        /// </summary>
        public void OpenStanyAsync(System.Data.DataSet refDataSet, string refErrStr, string pTowKod, string pFirKod) {
            this.OpenStanyAsync(refDataSet, refErrStr, pTowKod, pFirKod, null);
        }
        
        public void OpenStanyAsync(System.Data.DataSet refDataSet, string refErrStr, string pTowKod, string pFirKod, object userState) {
            // The callback delegate is created only once per client instance and is reused by
            // every later OpenStanyAsync call.
            if ((this.OpenStanyOperationCompleted == null)) {
                this.OpenStanyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOpenStanyOperationCompleted);
            }
            // The base class runs the request in the background and then invokes the stored
            // callback; the caller reads the reply through the OpenStanyCompleted event and not
            // from a return value.
            this.InvokeAsync("OpenStany", new object[] {
                        refDataSet,
                        refErrStr,
                        pTowKod,
                        pFirKod}, this.OpenStanyOperationCompleted, userState);
        }
        
        private void OnOpenStanyOperationCompleted(object arg) {
            // If no handler is attached when the call finishes, the result is dropped without
            // notice; the cast holds because InvokeAsync passes InvokeCompletedEventArgs to its
            // callback.
            if ((this.OpenStanyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OpenStanyCompleted(this, new OpenStanyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as OpenStany, but bound to the OpenStanyDostawy action, which also sends a
        /// user code and a user session identifier.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fenletor.pl/webservices/OpenStanyDostawy", RequestNamespace="http://fenletor.pl/webservices/", ResponseNamespace="http://fenletor.pl/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool OpenStanyDostawy(ref System.Data.DataSet refDataSet, ref string refErrStr, string pTowKod, string pFirKod, string pUsrKod, string pUsrSid) {
            // All six values go out in declaration order, the last two after the goods and company
            // codes; swapping them here would send the user fields under the wrong element names.
            object[] results = this.Invoke("OpenStanyDostawy", new object[] {
                        refDataSet,
                        refErrStr,
                        pTowKod,
                        pFirKod,
                        pUsrKod,
                        pUsrSid});
            refDataSet = ((System.Data.DataSet)(results[1]));
            refErrStr = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of OpenStanyDostawy. The DataSet and error string are taken by value
        /// and their updated copies come back only through EndOpenStanyDostawy.
        /// </summary>
        public System.IAsyncResult BeginOpenStanyDostawy(System.Data.DataSet refDataSet, string refErrStr, string pTowKod, string pFirKod, string pUsrKod, string pUsrSid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("OpenStanyDostawy", new object[] {
                        refDataSet,
                        refErrStr,
                        pTowKod,
                        pFirKod,
                        pUsrKod,
                        pUsrSid}, callback, asyncState);
        }
        
        /// <summary>
        /// The reply layout is the same as the blocking form: index 0 holds the boolean, 1 the
        /// DataSet, 2 the error text.
        /// </summary>
        public bool EndOpenStanyDostawy(System.IAsyncResult asyncResult, out System.Data.DataSet refDataSet, out string refErrStr) {
            object[] results = this.EndInvoke(asyncResult);
            refDataSet = ((System.Data.DataSet)(results[1]));
            refErrStr = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state on to the full overload below.
        /// </summary>
        public void OpenStanyDostawyAsync(System.Data.DataSet refDataSet, string refErrStr, string pTowKod, string pFirKod, string pUsrKod, string pUsrSid) {
            this.OpenStanyDostawyAsync(refDataSet, refErrStr, pTowKod, pFirKod, pUsrKod, pUsrSid, null);
        }
        
        /// <summary>
        /// The callback field is filled in lazily, so the first call creates the delegate and later
        /// calls reuse it.
        /// </summary>
        public void OpenStanyDostawyAsync(System.Data.DataSet refDataSet, string refErrStr, string pTowKod, string pFirKod, string pUsrKod, string pUsrSid, object userState) {
            if ((this.OpenStanyDostawyOperationCompleted == null)) {
                this.OpenStanyDostawyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOpenStanyDostawyOperationCompleted);
            }
            this.InvokeAsync("OpenStanyDostawy", new object[] {
                        refDataSet,
                        refErrStr,
                        pTowKod,
                        pFirKod,
                        pUsrKod,
                        pUsrSid}, this.OpenStanyDostawyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises OpenStanyDostawyCompleted only when a handler is attached, passing on the error
        /// and cancel state unchanged so the handler can check them before it reads the results.
        /// </summary>
        private void OnOpenStanyDostawyOperationCompleted(object arg) {
            if ((this.OpenStanyDostawyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OpenStanyDostawyCompleted(this, new OpenStanyDostawyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Bound to the OpenStanyTab action. Unlike OpenStany, it is scoped only by the company
        /// code and sends no goods code.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fenletor.pl/webservices/OpenStanyTab", RequestNamespace="http://fenletor.pl/webservices/", ResponseNamespace="http://fenletor.pl/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool OpenStanyTab(ref System.Data.DataSet refDataSet, ref string refErrStr, string pFirKod) {
            // Three values go out in order: the DataSet and error string, which are also returned,
            // then the company code.
            object[] results = this.Invoke("OpenStanyTab", new object[] {
                        refDataSet,
                        refErrStr,
                        pFirKod});
            refDataSet = ((System.Data.DataSet)(results[1]));
            refErrStr = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts OpenStanyTab without blocking; finish it with EndOpenStanyTab using the returned
        /// handle.
        /// </summary>
        public System.IAsyncResult BeginOpenStanyTab(System.Data.DataSet refDataSet, string refErrStr, string pFirKod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("OpenStanyTab", new object[] {
                        refDataSet,
                        refErrStr,
                        pFirKod}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the boolean, the DataSet and the error string from positions 0, 1 and 2 of the
        /// EndInvoke result.
        /// </summary>
        public bool EndOpenStanyTab(System.IAsyncResult asyncResult, out System.Data.DataSet refDataSet, out string refErrStr) {
            object[] results = this.EndInvoke(asyncResult);
            refDataSet = ((System.Data.DataSet)(results[1]));
            refErrStr = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null user state.
        /// </summary>
        public void OpenStanyTabAsync(System.Data.DataSet refDataSet, string refErrStr, string pFirKod) {
            this.OpenStanyTabAsync(refDataSet, refErrStr, pFirKod, null);
        }
        
        /// <summary>
        /// Creates the shared OpenStanyTab callback on first use and then queues the request; the
        /// result arrives through OpenStanyTabCompleted.
        /// </summary>
        public void OpenStanyTabAsync(System.Data.DataSet refDataSet, string refErrStr, string pFirKod, object userState) {
            if ((this.OpenStanyTabOperationCompleted == null)) {
                this.OpenStanyTabOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOpenStanyTabOperationCompleted);
            }
            this.InvokeAsync("OpenStanyTab", new object[] {
                        refDataSet,
                        refErrStr,
                        pFirKod}, this.OpenStanyTabOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises OpenStanyTabCompleted with typed args only when a handler is attached.
        /// </summary>
        private void OnOpenStanyTabOperationCompleted(object arg) {
            if ((this.OpenStanyTabCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OpenStanyTabCompleted(this, new OpenStanyTabCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Bound to the GenOfeKh action. Here the DataSet parameter is named dsOdbWar, but it
        /// occupies the same slot as refDataSet in the other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fenletor.pl/webservices/GenOfeKh", RequestNamespace="http://fenletor.pl/webservices/", ResponseNamespace="http://fenletor.pl/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GenOfeKh(ref System.Data.DataSet dsOdbWar, ref string refErrStr, string pUsrKod, string pSesionId) {
            // dsOdbWar and refErrStr go first, then the user code and session id; the reply
            // returns the updated DataSet at index 1 and the message at index 2.
            object[] results = this.Invoke("GenOfeKh", new object[] {
                        dsOdbWar,
                        refErrStr,
                        pUsrKod,
                        pSesionId});
            dsOdbWar = ((System.Data.DataSet)(results[1]));
            refErrStr = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of GenOfeKh, taking the DataSet and error string by value.
        /// </summary>
        public System.IAsyncResult BeginGenOfeKh(System.Data.DataSet dsOdbWar, string refErrStr, string pUsrKod, string pSesionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GenOfeKh", new object[] {
                        dsOdbWar,
                        refErrStr,
                        pUsrKod,
                        pSesionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Call this once per handle from BeginGenOfeKh; it yields the boolean result and hands
        /// back the DataSet and message as out values.
        /// </summary>
        public bool EndGenOfeKh(System.IAsyncResult asyncResult, out System.Data.DataSet dsOdbWar, out string refErrStr) {
            object[] results = this.EndInvoke(asyncResult);
            dsOdbWar = ((System.Data.DataSet)(results[1]));
            refErrStr = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null user state.
        /// </summary>
        public void GenOfeKhAsync(System.Data.DataSet dsOdbWar, string refErrStr, string pUsrKod, string pSesionId) {
            this.GenOfeKhAsync(dsOdbWar, refErrStr, pUsrKod, pSesionId, null);
        }
        
        /// <summary>
        /// Reuses the lazily created GenOfeKh callback for every event-based call on this instance.
        /// </summary>
        public void GenOfeKhAsync(System.Data.DataSet dsOdbWar, string refErrStr, string pUsrKod, string pSesionId, object userState) {
            if ((this.GenOfeKhOperationCompleted == null)) {
                this.GenOfeKhOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenOfeKhOperationCompleted);
            }
            this.InvokeAsync("GenOfeKh", new object[] {
                        dsOdbWar,
                        refErrStr,
                        pUsrKod,
                        pSesionId}, this.GenOfeKhOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GenOfeKhCompleted only when a handler is attached. The event args carry the raw
        /// results array, so the handler reads the values from it.
        /// </summary>
        private void OnGenOfeKhOperationCompleted(object arg) {
            if ((this.GenOfeKhCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenOfeKhCompleted(this, new GenOfeKhCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
