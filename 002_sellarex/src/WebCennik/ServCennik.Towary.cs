/*
 * Client-side SOAP calls for the Umowy, Towary and BazyDanych operations, each wrapped in a
 * blocking method, a Begin/End pair and an event-based Async variant. Every variant packs its
 * arguments into an object array in parameter order and passes it to the SoapHttpClientProtocol
 * base, which returns an array with the bool result at index 0 and the ref/out values after it in
 * declaration order. The Async variants share one lazily created SendOrPostCallback per operation,
 * which relays completion to the matching Completed event. An End method must receive the
 * IAsyncResult returned by its own Begin call.
 */
using System;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace sellarex.WebCennik
{
	/// <remarks/>
	// ReSharper disable once InconsistentNaming
	public partial class ServCennik : SoapHttpClientProtocol
	{
		/// <remarks/>
		public bool EndUmowyPobierz(System.IAsyncResult asyncResult, out DataSet refDataSet, out string refErrStr)
		{
			// EndInvoke blocks until the call started by the matching Begin call finishes and
			// rethrows any fault from it, so the casts below run only on a completed response.
			object[] results = this.EndInvoke(asyncResult);
			// Indexes follow declaration order: 0 is the bool return, 1 is refDataSet, 2 is
			// refErrStr, so assigning them in a different order here changes nothing.
			refErrStr = ((string)(results[2]));
			refDataSet = ((DataSet)(results[1]));
			return ((bool)(results[0]));
		}

		/// <remarks/>
		public void UmowyPobierzAsync(DataSet refDataSet, string refErrStr, string pUsrKod, string pUsrSid)
		{
			// Forwards with a null user state, so handlers of the Completed event cannot tell
			// apart several calls made through this overload.
			this.UmowyPobierzAsync(refDataSet, refErrStr, pUsrKod, pUsrSid, null);
		}

		/// <remarks/>
		public void UmowyPobierzAsync(DataSet refDataSet, string refErrStr, string pUsrKod, string pUsrSid, object userState)
		{
			// The callback delegate is created on first use and then reused by every later
			// UmowyPobierzAsync call on this proxy instance.
			if ((this.UmowyPobierzOperationCompleted == null))
			{
				this.UmowyPobierzOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUmowyPobierzOperationCompleted);
			}
			// Both ref-style values are sent in the request too, so whatever DataSet and error
			// text the caller passes go to the service before the reply replaces them.
			this.InvokeAsync("UmowyPobierz", new object[] {
						refDataSet,
						refErrStr,
						pUsrKod,
						pUsrSid}, this.UmowyPobierzOperationCompleted, userState);
		}

		/// <summary>
		/// Runs when InvokeAsync completes; the base class posts it through the synchronization
		/// context captured when the call started, typically the UI thread.
		/// </summary>
		private void OnUmowyPobierzOperationCompleted(object arg)
		{
			if ((this.UmowyPobierzCompleted != null))
			{
				// With no subscriber the result, including any Error, is dropped without notice;
				// the cast relies on InvokeAsync always passing InvokeCompletedEventArgs.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.UmowyPobierzCompleted(this, new UmowyPobierzCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[SoapDocumentMethodAttribute("http://fenletor.pl/webservices/TowaryCenyPobierz", RequestNamespace="http://fenletor.pl/webservices/", ResponseNamespace="http://fenletor.pl/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public bool TowaryCenyPobierz(ref DataSet refDataSet, ref string refErrStr, string pFirKod, string pWalKod, string pUsrKod, string pSesionId, string pTowKod)
		{
			// Blocks the calling thread until the response arrives; a SOAP fault surfaces as an
			// exception from Invoke, so the assignments below are skipped and the ref arguments
			// keep their old values.
			object[] results = this.Invoke("TowaryCenyPobierz", new object[] {
						refDataSet,
						refErrStr,
						pFirKod,
						pWalKod,
						pUsrKod,
						pSesionId,
						pTowKod});
			// Returned array is [bool, refDataSet, refErrStr], so the error text sits at index 2
			// and the DataSet at index 1.
			refErrStr = ((string)(results[2]));
			refDataSet = ((DataSet)(results[1]));
			return ((bool)(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginTowaryCenyPobierz(DataSet refDataSet, string refErrStr, string pFirKod, string pWalKod, string pUsrKod, string pSesionId, string pTowKod, System.AsyncCallback callback, object asyncState)
		{
			// Only sends the request; the caller gets the results by passing the returned
			// IAsyncResult to EndTowaryCenyPobierz.
			return this.BeginInvoke("TowaryCenyPobierz", new object[] {
						refDataSet,
						refErrStr,
						pFirKod,
						pWalKod,
						pUsrKod,
						pSesionId,
						pTowKod}, callback, asyncState);
		}

		/// <remarks/>
		public bool EndTowaryCenyPobierz(System.IAsyncResult asyncResult, out DataSet refDataSet, out string refErrStr)
		{
			// Same layout as the blocking call: index 1 becomes refDataSet and index 2 becomes
			// refErrStr.
			object[] results = this.EndInvoke(asyncResult);
			refErrStr = ((string)(results[2]));
			refDataSet = ((DataSet)(results[1]));
			return ((bool)(results[0]));
		}

		/// <remarks/>
		public void TowaryCenyPobierzAsync(DataSet refDataSet, string refErrStr, string pFirKod, string pWalKod, string pUsrKod, string pSesionId, string pTowKod)
		{
			// A null userState is passed on, which leaves InvokeAsync nothing to tell overlapping
			// calls apart by.
			this.TowaryCenyPobierzAsync(refDataSet, refErrStr, pFirKod, pWalKod, pUsrKod, pSesionId, pTowKod, null);
		}

		/// <remarks/>
		public void TowaryCenyPobierzAsync(DataSet refDataSet, string refErrStr, string pFirKod, string pWalKod, string pUsrKod, string pSesionId, string pTowKod, object userState)
		{
			// Lazy creation keeps one delegate per proxy for this operation instead of allocating
			// one on every call.
			if ((this.TowaryCenyPobierzOperationCompleted == null))
			{
				this.TowaryCenyPobierzOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTowaryCenyPobierzOperationCompleted);
			}
			this.InvokeAsync("TowaryCenyPobierz", new object[] {
						refDataSet,
						refErrStr,
						pFirKod,
						pWalKod,
						pUsrKod,
						pSesionId,
						pTowKod}, this.TowaryCenyPobierzOperationCompleted, userState);
		}

		/// <summary>
		/// Converts the base class completion arguments into the operation-specific event
		/// arguments, which expose the results array to the subscriber.
		/// </summary>
		private void OnTowaryCenyPobierzOperationCompleted(object arg)
		{
			if ((this.TowaryCenyPobierzCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.TowaryCenyPobierzCompleted(this, new TowaryCenyPobierzCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[SoapDocumentMethodAttribute("http://fenletor.pl/webservices/TowaryCenaSprzedazyPobierz", RequestNamespace="http://fenletor.pl/webservices/", ResponseNamespace="http://fenletor.pl/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public bool TowaryCenaSprzedazyPobierz(ref double CenaNetto, ref double CenaBrutto, ref string refErrStr, string pFirKod, string pWalKod, string pUsrKod, string pSesionId, string pTowKod, string pTowIndeks)
		{
			// Two doubles and the error text are ref parameters, so the array order here fixes the
			// response indexes: CenaNetto 1, CenaBrutto 2, refErrStr 3.
			object[] results = this.Invoke("TowaryCenaSprzedazyPobierz", new object[] {
						CenaNetto,
						CenaBrutto,
						refErrStr,
						pFirKod,
						pWalKod,
						pUsrKod,
						pSesionId,
						pTowKod,
						pTowIndeks});
			// Index 2 holds CenaBrutto because it is the second ref parameter; if CenaNetto and
			// CenaBrutto were swapped in the signature, these indexes would have to swap as well.
			CenaBrutto = ((double)(results[2]));
			CenaNetto = ((double)(results[1]));
			refErrStr = ((string)(results[3]));
			return ((bool)(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginTowaryCenaSprzedazyPobierz(double CenaNetto, double CenaBrutto, string refErrStr, string pFirKod, string pWalKod, string pUsrKod, string pSesionId, string pTowKod, string pTowIndeks, System.AsyncCallback callback, object asyncState)
		{
			// The double arguments are boxed into the array and sent as initial values, matching
			// the blocking call.
			return this.BeginInvoke("TowaryCenaSprzedazyPobierz", new object[] {
						CenaNetto,
						CenaBrutto,
						refErrStr,
						pFirKod,
						pWalKod,
						pUsrKod,
						pSesionId,
						pTowKod,
						pTowIndeks}, callback, asyncState);
		}

		/// <remarks/>
		public bool EndTowaryCenaSprzedazyPobierz(System.IAsyncResult asyncResult, out double CenaNetto, out double CenaBrutto, out string refErrStr)
		{
			// Indexes match the blocking method: 1 CenaNetto, 2 CenaBrutto, 3 refErrStr, 0 the
			// bool result.
			object[] results = this.EndInvoke(asyncResult);
			CenaBrutto = ((double)(results[2]));
			CenaNetto = ((double)(results[1]));
			refErrStr = ((string)(results[3]));
			return ((bool)(results[0]));
		}

		/// <remarks/>
		public void TowaryCenaSprzedazyPobierzAsync(double CenaNetto, double CenaBrutto, string refErrStr, string pFirKod, string pWalKod, string pUsrKod, string pSesionId, string pTowKod, string pTowIndeks)
		{
			this.TowaryCenaSprzedazyPobierzAsync(CenaNetto, CenaBrutto, refErrStr, pFirKod, pWalKod, pUsrKod, pSesionId, pTowKod, pTowIndeks, null);
		}

		/// <remarks/>
		public void TowaryCenaSprzedazyPobierzAsync(double CenaNetto, double CenaBrutto, string refErrStr, string pFirKod, string pWalKod, string pUsrKod, string pSesionId, string pTowKod, string pTowIndeks, object userState)
		{
			// One delegate per proxy instance serves all TowaryCenaSprzedazyPobierzAsync calls;
			// the userState passed per call is what distinguishes them.
			if ((this.TowaryCenaSprzedazyPobierzOperationCompleted == null))
			{
				this.TowaryCenaSprzedazyPobierzOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTowaryCenaSprzedazyPobierzOperationCompleted);
			}
			this.InvokeAsync("TowaryCenaSprzedazyPobierz", new object[] {
						CenaNetto,
						CenaBrutto,
						refErrStr,
						pFirKod,
						pWalKod,
						pUsrKod,
						pSesionId,
						pTowKod,
						pTowIndeks}, this.TowaryCenaSprzedazyPobierzOperationCompleted, userState);
		}

		private void OnTowaryCenaSprzedazyPobierzOperationCompleted(object arg)
		{
			if ((this.TowaryCenaSprzedazyPobierzCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.TowaryCenaSprzedazyPobierzCompleted(this, new TowaryCenaSprzedazyPobierzCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[SoapDocumentMethodAttribute("http://fenletor.pl/webservices/TowaryEksportWykonaj", RequestNamespace="http://fenletor.pl/webservices/", ResponseNamespace="http://fenletor.pl/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public bool TowaryEksportWykonaj(ref string refErrStr, string pUsrKod, string pUsrSid)
		{
			// Only refErrStr travels both ways here, so the response array has two entries: the
			// bool and the error text.
			object[] results = this.Invoke("TowaryEksportWykonaj", new object[] {
						refErrStr,
						pUsrKod,
						pUsrSid});
			// With a single ref parameter the error text moves up to index 1.
			refErrStr = ((string)(results[1]));
			return ((bool)(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginTowaryEksportWykonaj(string refErrStr, string pUsrKod, string pUsrSid, System.AsyncCallback callback, object asyncState)
		{
			// Results are read back through EndTowaryEksportWykonaj with the IAsyncResult returned
			// here.
			return this.BeginInvoke("TowaryEksportWykonaj", new object[] {
						refErrStr,
						pUsrKod,
						pUsrSid}, callback, asyncState);
		}

		/// <remarks/>
		public bool EndTowaryEksportWykonaj(System.IAsyncResult asyncResult, out string refErrStr)
		{
			// Reads the two-entry response, raising any fault from the call before index 1 is
			// read.
			object[] results = this.EndInvoke(asyncResult);
			refErrStr = ((string)(results[1]));
			return ((bool)(results[0]));
		}

		/// <remarks/>
		public void TowaryEksportWykonajAsync(string refErrStr, string pUsrKod, string pUsrSid)
		{
			this.TowaryEksportWykonajAsync(refErrStr, pUsrKod, pUsrSid, null);
		}

		/// <remarks/>
		public void TowaryEksportWykonajAsync(string refErrStr, string pUsrKod, string pUsrSid, object userState)
		{
			// Lazily creates the callback that routes completion to TowaryEksportWykonajCompleted.
			if ((this.TowaryEksportWykonajOperationCompleted == null))
			{
				this.TowaryEksportWykonajOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTowaryEksportWykonajOperationCompleted);
			}
			this.InvokeAsync("TowaryEksportWykonaj", new object[] {
						refErrStr,
						pUsrKod,
						pUsrSid}, this.TowaryEksportWykonajOperationCompleted, userState);
		}

		/// <summary>
		/// Does nothing when no handler is attached, so callers who need the outcome must subscribe
		/// before starting the call.
		/// </summary>
		private void OnTowaryEksportWykonajOperationCompleted(object arg)
		{
			if ((this.TowaryEksportWykonajCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.TowaryEksportWykonajCompleted(this, new TowaryEksportWykonajCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[SoapDocumentMethodAttribute("http://fenletor.pl/webservices/BazyDanychAktualizacjaOtworz", RequestNamespace="http://fenletor.pl/webservices/", ResponseNamespace="http://fenletor.pl/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public bool BazyDanychAktualizacjaOtworz(ref DataSet refDataSet, ref string refErrStr)
		{
			// The request carries only the DataSet and the error text, with no user or session
			// arguments.
			object[] results = this.Invoke("BazyDanychAktualizacjaOtworz", new object[] {
						refDataSet,
						refErrStr});
			refErrStr = ((string)(results[2]));
			refDataSet = ((DataSet)(results[1]));
			return ((bool)(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginBazyDanychAktualizacjaOtworz(DataSet refDataSet, string refErrStr, System.AsyncCallback callback, object asyncState)
		{
			// Starts the call without blocking; EndBazyDanychAktualizacjaOtworz collects the
			// DataSet and the error text.
			return this.BeginInvoke("BazyDanychAktualizacjaOtworz", new object[] {
						refDataSet,
						refErrStr}, callback, asyncState);
		}

		/// <remarks/>
		public bool EndBazyDanychAktualizacjaOtworz(System.IAsyncResult asyncResult, out DataSet refDataSet, out string refErrStr)
		{
			// Index 1 maps to refDataSet and index 2 to refErrStr, as in the blocking method.
			object[] results = this.EndInvoke(asyncResult);
			refErrStr = ((string)(results[2]));
			refDataSet = ((DataSet)(results[1]));
			return ((bool)(results[0]));
		}

		/// <remarks/>
		public void BazyDanychAktualizacjaOtworzAsync(DataSet refDataSet, string refErrStr)
		{
			// Forwards to the overload taking a user state, passing null.
			this.BazyDanychAktualizacjaOtworzAsync(refDataSet, refErrStr, null);
		}
	}
}
