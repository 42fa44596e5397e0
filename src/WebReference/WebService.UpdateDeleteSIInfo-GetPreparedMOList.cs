/*
 * Client methods that call operations of one SOAP web service, each offered in a blocking form and
 * a callback-based form. Each blocking method packs its arguments into an object array in
 * parameter order and hands it to the base class's Invoke. It then casts the returned array back:
 * slot 0 is the return value and slot 1, where present, is the new value of a ref parameter. Each
 * async pair forwards to an overload that takes userState, lazily builds and caches a
 * SendOrPostCallback, and starts InvokeAsync. When the call ends, a private handler repackages the
 * InvokeCompletedEventArgs into a typed args object and raises the matching Completed event, but
 * only if something has subscribed.
 */
#pragma warning disable 1591

namespace Keyboard_GAP.WebReference {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UpdateDeleteSIInfo", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateDeleteSIInfo(string SINumber) {
            // The array order must match the method's parameter list, because Invoke pairs values
            // with parameters by position under the wrapped literal binding. Invoke blocks until
            // the response arrives and throws if the request fails or the service returns a SOAP
            // fault.
            object[] results = this.Invoke("UpdateDeleteSIInfo", new object[] {
                        SINumber});
            // Slot 0 holds the operation's return value. A null element casts to null rather than
            // throwing, so callers may receive null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateDeleteSIInfoAsync(string SINumber) {
            // Forwards with a null userState, so the Completed handler sees UserState as null and
            // cannot tell overlapping calls apart.
            this.UpdateDeleteSIInfoAsync(SINumber, null);
        }
        
        /// <remarks/>
        public void UpdateDeleteSIInfoAsync(string SINumber, object userState) {
            // The delegate is created on the first async call and cached in this field, so later
            // calls reuse one instance that points at the private completion handler.
            if ((this.UpdateDeleteSIInfoOperationCompleted == null)) {
                this.UpdateDeleteSIInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDeleteSIInfoOperationCompleted);
            }
            // InvokeAsync returns at once, and the response later reaches the cached callback
            // together with userState. No result is returned here, so callers must subscribe to
            // the Completed event before starting the call.
            this.InvokeAsync("UpdateDeleteSIInfo", new object[] {
                        SINumber}, this.UpdateDeleteSIInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call ends, whether it succeeded, failed or was cancelled.
        /// Those outcomes arrive as fields of the argument rather than as thrown exceptions.
        /// </summary>
        private void OnUpdateDeleteSIInfoOperationCompleted(object arg) {
            // With no subscriber, the result and any error are dropped without notice.
            if ((this.UpdateDeleteSIInfoCompleted != null)) {
                // SendOrPostCallback hands over a plain object, so it is cast back to the
                // InvokeCompletedEventArgs that InvokeAsync supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged, so a handler
                // should check Error and Cancelled before reading a result.
                this.UpdateDeleteSIInfoCompleted(this, new UpdateDeleteSIInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetAvailableGradeList", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAvailableGradeList(string UnitSerialNumber, string StageCode) {
            // UnitSerialNumber must come before StageCode. Swapping them in this array would send
            // each value under the other parameter's element.
            object[] results = this.Invoke("GetAvailableGradeList", new object[] {
                        UnitSerialNumber,
                        StageCode});
            // The string reply is returned as it stands, with no parsing or checking.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetAvailableGradeListAsync(string UnitSerialNumber, string StageCode) {
            // Same forwarding as the other two-argument async overloads: userState becomes null.
            this.GetAvailableGradeListAsync(UnitSerialNumber, StageCode, null);
        }
        
        /// <remarks/>
        public void GetAvailableGradeListAsync(string UnitSerialNumber, string StageCode, object userState) {
            // The cached delegate is shared by every GetAvailableGradeList async call on this
            // instance.
            if ((this.GetAvailableGradeListOperationCompleted == null)) {
                this.GetAvailableGradeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAvailableGradeListOperationCompleted);
            }
            // Both arguments travel with userState, which comes back untouched in the completion
            // args.
            this.InvokeAsync("GetAvailableGradeList", new object[] {
                        UnitSerialNumber,
                        StageCode}, this.GetAvailableGradeListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetAvailableGradeListAsync, built the same way as the other
        /// handlers in this class.
        /// </summary>
        private void OnGetAvailableGradeListOperationCompleted(object arg) {
            if ((this.GetAvailableGradeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event on the context InvokeAsync posts to; any exception a handler
                // throws propagates from there, not from the original async call.
                this.GetAvailableGradeListCompleted(this, new GetAvailableGradeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetLastGrade", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetLastGrade(string UnitSerialNumber, string StageCode) {
            // Same argument order as GetAvailableGradeList, but sent under the GetLastGrade
            // action.
            object[] results = this.Invoke("GetLastGrade", new object[] {
                        UnitSerialNumber,
                        StageCode});
            // The reply string is passed through without interpretation.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetLastGradeAsync(string UnitSerialNumber, string StageCode) {
            // Null userState, so the handler receives UserState as null.
            this.GetLastGradeAsync(UnitSerialNumber, StageCode, null);
        }
        
        /// <remarks/>
        public void GetLastGradeAsync(string UnitSerialNumber, string StageCode, object userState) {
            // The delegate is created once per proxy instance and reused for later calls.
            if ((this.GetLastGradeOperationCompleted == null)) {
                this.GetLastGradeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastGradeOperationCompleted);
            }
            // Nothing is returned here; the grade appears only in the completion args' Results
            // slot 0.
            this.InvokeAsync("GetLastGrade", new object[] {
                        UnitSerialNumber,
                        StageCode}, this.GetLastGradeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through the cached delegate when the GetLastGrade call finishes.
        /// </summary>
        private void OnGetLastGradeOperationCompleted(object arg) {
            if ((this.GetLastGradeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results so subscribers get the typed
                // GetLastGradeCompletedEventArgs rather than an object array.
                this.GetLastGradeCompleted(this, new GetLastGradeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/CheckSampling", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckSampling(string UnitSerialNumber, string StageCode) {
            // Sends the unit serial number and stage code in that order to CheckSampling.
            object[] results = this.Invoke("CheckSampling", new object[] {
                        UnitSerialNumber,
                        StageCode});
            // Whatever string the service replies with is returned unchanged; no meaning is
            // attached to it here.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CheckSamplingAsync(string UnitSerialNumber, string StageCode) {
            // Delegates to the userState overload with null.
            this.CheckSamplingAsync(UnitSerialNumber, StageCode, null);
        }
        
        /// <remarks/>
        public void CheckSamplingAsync(string UnitSerialNumber, string StageCode, object userState) {
            // The callback is lazily created on the first async CheckSampling call.
            if ((this.CheckSamplingOperationCompleted == null)) {
                this.CheckSamplingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckSamplingOperationCompleted);
            }
            // Starts the request without blocking the caller's thread.
            this.InvokeAsync("CheckSampling", new object[] {
                        UnitSerialNumber,
                        StageCode}, this.CheckSamplingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished CheckSampling async call.
        /// </summary>
        private void OnCheckSamplingOperationCompleted(object arg) {
            if ((this.CheckSamplingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors from the call appear in the args' Error property instead of being thrown.
                this.CheckSamplingCompleted(this, new CheckSamplingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetSkuBomData", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSkuBomData(string SkuPartNumber, string Category, [System.Xml.Serialization.XmlArrayItemAttribute("SkuBomDatas")] ref clsSkuBomData[] SkuBomData) {
            // SkuBomData is sent as well as received because it is a ref parameter. The
            // XmlArrayItem attribute names each element of the array SkuBomDatas on the wire.
            object[] results = this.Invoke("GetSkuBomData", new object[] {
                        SkuPartNumber,
                        Category,
                        SkuBomData});
            // Slot 1 holds the array the service sent back, and assigning it replaces the caller's
            // reference instead of filling the old array. For example, a caller that passes a
            // 2-item array and gets 5 items back sees its variable point at a new 5-item array.
            SkuBomData = ((clsSkuBomData[])(results[1]));
            // The status string in slot 0 is returned separately from the array.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetSkuBomDataAsync(string SkuPartNumber, string Category, clsSkuBomData[] SkuBomData) {
            // Forwards with a null userState.
            this.GetSkuBomDataAsync(SkuPartNumber, Category, SkuBomData, null);
        }
        
        /// <remarks/>
        public void GetSkuBomDataAsync(string SkuPartNumber, string Category, clsSkuBomData[] SkuBomData, object userState) {
            // The delegate is created once and reused for every GetSkuBomData async call.
            if ((this.GetSkuBomDataOperationCompleted == null)) {
                this.GetSkuBomDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSkuBomDataOperationCompleted);
            }
            // Here the array is passed by value, so the caller's variable is never updated. The
            // service's returned array shows up only as Results slot 1 of the completion args.
            this.InvokeAsync("GetSkuBomData", new object[] {
                        SkuPartNumber,
                        Category,
                        SkuBomData}, this.GetSkuBomDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetSkuBomDataAsync, where Results carries both the string and the
        /// array.
        /// </summary>
        private void OnGetSkuBomDataOperationCompleted(object arg) {
            if ((this.GetSkuBomDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the whole results array on, so both slots stay available to subscribers.
                this.GetSkuBomDataCompleted(this, new GetSkuBomDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetCurrentDBSysdate", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCurrentDBSysdate(string StageCode, string DateTimeFormat) {
            // StageCode comes first and DateTimeFormat second. The format string is forwarded as
            // it is, and the service decides how to apply it.
            object[] results = this.Invoke("GetCurrentDBSysdate", new object[] {
                        StageCode,
                        DateTimeFormat});
            // The result comes back already formatted as a string, not as a DateTime, so callers
            // must parse it themselves if they need a value.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCurrentDBSysdateAsync(string StageCode, string DateTimeFormat) {
            // Null userState forwarding.
            this.GetCurrentDBSysdateAsync(StageCode, DateTimeFormat, null);
        }
        
        /// <remarks/>
        public void GetCurrentDBSysdateAsync(string StageCode, string DateTimeFormat, object userState) {
            // Caches the completion delegate on first use.
            if ((this.GetCurrentDBSysdateOperationCompleted == null)) {
                this.GetCurrentDBSysdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentDBSysdateOperationCompleted);
            }
            // Queues the request and returns immediately.
            this.InvokeAsync("GetCurrentDBSysdate", new object[] {
                        StageCode,
                        DateTimeFormat}, this.GetCurrentDBSysdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the end of a GetCurrentDBSysdate async call.
        /// </summary>
        private void OnGetCurrentDBSysdateOperationCompleted(object arg) {
            if ((this.GetCurrentDBSysdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The formatted date string sits in Results slot 0 of these args.
                this.GetCurrentDBSysdateCompleted(this, new GetCurrentDBSysdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetUSNByRIPalletID", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUSNByRIPalletID(string RIPalletID, string StageCode, ref string UnitSerialNumber) {
            // UnitSerialNumber goes out as the third argument and is also read back, because it is
            // a ref parameter. Whatever the caller passed in is sent to the service.
            object[] results = this.Invoke("GetUSNByRIPalletID", new object[] {
                        RIPalletID,
                        StageCode,
                        UnitSerialNumber});
            // Overwrites the caller's UnitSerialNumber with slot 1 of the response. The value
            // passed in is lost even when the reply in slot 0 signals a problem.
            UnitSerialNumber = ((string)(results[1]));
            // Slot 0 is the operation's own string result, separate from the serial number.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetUSNByRIPalletIDAsync(string RIPalletID, string StageCode, string UnitSerialNumber) {
            // Forwards with a null userState.
            this.GetUSNByRIPalletIDAsync(RIPalletID, StageCode, UnitSerialNumber, null);
        }
        
        /// <remarks/>
        public void GetUSNByRIPalletIDAsync(string RIPalletID, string StageCode, string UnitSerialNumber, object userState) {
            // The delegate is created on the first call and kept for reuse.
            if ((this.GetUSNByRIPalletIDOperationCompleted == null)) {
                this.GetUSNByRIPalletIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUSNByRIPalletIDOperationCompleted);
            }
            // UnitSerialNumber is only an input here; its returned value comes back in Results
            // slot 1 of the completion args.
            this.InvokeAsync("GetUSNByRIPalletID", new object[] {
                        RIPalletID,
                        StageCode,
                        UnitSerialNumber}, this.GetUSNByRIPalletIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the GetUSNByRIPalletID async call completes.
        /// </summary>
        private void OnGetUSNByRIPalletIDOperationCompleted(object arg) {
            if ((this.GetUSNByRIPalletIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the serial number from the args' results, since no ref variable
                // exists in the async form.
                this.GetUSNByRIPalletIDCompleted(this, new GetUSNByRIPalletIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/BreakUpUSNRIPalletByUSN", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BreakUpUSNRIPalletByUSN(string UnitSerialNumber, string StageCode) {
            // Two inputs, serial number then stage code. The service performs the operation; the
            // client only relays the reply.
            object[] results = this.Invoke("BreakUpUSNRIPalletByUSN", new object[] {
                        UnitSerialNumber,
                        StageCode});
            // The reply string is returned unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BreakUpUSNRIPalletByUSNAsync(string UnitSerialNumber, string StageCode) {
            // Null userState forwarding.
            this.BreakUpUSNRIPalletByUSNAsync(UnitSerialNumber, StageCode, null);
        }
        
        /// <remarks/>
        public void BreakUpUSNRIPalletByUSNAsync(string UnitSerialNumber, string StageCode, object userState) {
            // Lazily builds the shared callback for BreakUpUSNRIPalletByUSN.
            if ((this.BreakUpUSNRIPalletByUSNOperationCompleted == null)) {
                this.BreakUpUSNRIPalletByUSNOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBreakUpUSNRIPalletByUSNOperationCompleted);
            }
            // Starts the call without waiting for it to finish.
            this.InvokeAsync("BreakUpUSNRIPalletByUSN", new object[] {
                        UnitSerialNumber,
                        StageCode}, this.BreakUpUSNRIPalletByUSNOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for BreakUpUSNRIPalletByUSNAsync.
        /// </summary>
        private void OnBreakUpUSNRIPalletByUSNOperationCompleted(object arg) {
            if ((this.BreakUpUSNRIPalletByUSNCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards error and cancellation state together with any result.
                this.BreakUpUSNRIPalletByUSNCompleted(this, new BreakUpUSNRIPalletByUSNCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetMO53PNItem", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMO53PNItem(string UnitSerialNumber, string StageCode, [System.Xml.Serialization.XmlElementAttribute("53PNDesc")] ref string Item53PNDesc) {
            // The XmlElement attribute maps Item53PNDesc to an element named 53PNDesc, a name C#
            // cannot use as an identifier because it starts with a digit.
            object[] results = this.Invoke("GetMO53PNItem", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        Item53PNDesc});
            // Slot 1 replaces the caller's Item53PNDesc with the description returned by the
            // service.
            Item53PNDesc = ((string)(results[1]));
            // Slot 0 is the operation's string result.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetMO53PNItemAsync(string UnitSerialNumber, string StageCode, string Item53PNDesc) {
            // Forwards with a null userState.
            this.GetMO53PNItemAsync(UnitSerialNumber, StageCode, Item53PNDesc, null);
        }
        
        /// <remarks/>
        public void GetMO53PNItemAsync(string UnitSerialNumber, string StageCode, string Item53PNDesc, object userState) {
            // Creates the cached callback on first use.
            if ((this.GetMO53PNItemOperationCompleted == null)) {
                this.GetMO53PNItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMO53PNItemOperationCompleted);
            }
            // The description passed here is sent as input only; the returned one arrives in
            // Results slot 1.
            this.InvokeAsync("GetMO53PNItem", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        Item53PNDesc}, this.GetMO53PNItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of GetMO53PNItemAsync.
        /// </summary>
        private void OnGetMO53PNItemOperationCompleted(object arg) {
            if ((this.GetMO53PNItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages the outcome into GetMO53PNItemCompletedEventArgs for subscribers.
                this.GetMO53PNItemCompleted(this, new GetMO53PNItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetTEModelName", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTEModelName(string UnitSerialNumber, string StageCode, ref string TEModelName) {
            // TEModelName is both sent and received, like the other ref parameters in this class.
            object[] results = this.Invoke("GetTEModelName", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        TEModelName});
            // The caller's TEModelName is overwritten with slot 1 of the response.
            TEModelName = ((string)(results[1]));
            // Slot 0 holds the separate string result.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetTEModelNameAsync(string UnitSerialNumber, string StageCode, string TEModelName) {
            // Null userState forwarding.
            this.GetTEModelNameAsync(UnitSerialNumber, StageCode, TEModelName, null);
        }
        
        /// <remarks/>
        public void GetTEModelNameAsync(string UnitSerialNumber, string StageCode, string TEModelName, object userState) {
            // The delegate is built once per instance.
            if ((this.GetTEModelNameOperationCompleted == null)) {
                this.GetTEModelNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTEModelNameOperationCompleted);
            }
            // Returns immediately; the model name comes back later in Results slot 1.
            this.InvokeAsync("GetTEModelName", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        TEModelName}, this.GetTEModelNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetTEModelNameAsync.
        /// </summary>
        private void OnGetTEModelNameOperationCompleted(object arg) {
            if ((this.GetTEModelNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get both the result and the model name through these args.
                this.GetTEModelNameCompleted(this, new GetTEModelNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetMFGTypeByStage", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMFGTypeByStage(string StageCode) {
            // Takes only the stage code.
            object[] results = this.Invoke("GetMFGTypeByStage", new object[] {
                        StageCode});
            // The string reply is returned without interpretation.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetMFGTypeByStageAsync(string StageCode) {
            // Forwards with a null userState.
            this.GetMFGTypeByStageAsync(StageCode, null);
        }
        
        /// <remarks/>
        public void GetMFGTypeByStageAsync(string StageCode, object userState) {
            // Caches the callback on the first async call.
            if ((this.GetMFGTypeByStageOperationCompleted == null)) {
                this.GetMFGTypeByStageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMFGTypeByStageOperationCompleted);
            }
            // A single-element argument array matches the single parameter.
            this.InvokeAsync("GetMFGTypeByStage", new object[] {
                        StageCode}, this.GetMFGTypeByStageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of GetMFGTypeByStageAsync.
        /// </summary>
        private void OnGetMFGTypeByStageOperationCompleted(object arg) {
            if ((this.GetMFGTypeByStageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with the raw outcome fields.
                this.GetMFGTypeByStageCompleted(this, new GetMFGTypeByStageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadTestEquipments", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadTestEquipments(string StageCode, [System.Xml.Serialization.XmlElementAttribute("TestEquipments")] string[] TestEquipments, string Model) {
            // The XmlElement attribute on the string array writes each item as its own
            // TestEquipments element with no enclosing array element. Model follows the array in
            // the argument order.
            object[] results = this.Invoke("UploadTestEquipments", new object[] {
                        StageCode,
                        TestEquipments,
                        Model});
            // Slot 0 is the service's reply string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadTestEquipmentsAsync(string StageCode, string[] TestEquipments, string Model) {
            // Null userState forwarding.
            this.UploadTestEquipmentsAsync(StageCode, TestEquipments, Model, null);
        }
        
        /// <remarks/>
        public void UploadTestEquipmentsAsync(string StageCode, string[] TestEquipments, string Model, object userState) {
            // The delegate is created lazily and reused.
            if ((this.UploadTestEquipmentsOperationCompleted == null)) {
                this.UploadTestEquipmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadTestEquipmentsOperationCompleted);
            }
            // The array reference is captured for serialization when the request is sent, so
            // changing its items before then may change what is sent.
            this.InvokeAsync("UploadTestEquipments", new object[] {
                        StageCode,
                        TestEquipments,
                        Model}, this.UploadTestEquipmentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of UploadTestEquipmentsAsync.
        /// </summary>
        private void OnUploadTestEquipmentsOperationCompleted(object arg) {
            if ((this.UploadTestEquipmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes error and cancellation state on to subscribers.
                this.UploadTestEquipmentsCompleted(this, new UploadTestEquipmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadTestData", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadTestData(string StageCode, [System.Xml.Serialization.XmlElementAttribute("TestData")] clsTestData[] TestData) {
            // Each clsTestData item is serialized as a repeated TestData element, because the
            // XmlElement attribute sits on the array parameter.
            object[] results = this.Invoke("UploadTestData", new object[] {
                        StageCode,
                        TestData});
            // The reply string is returned as it stands.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadTestDataAsync(string StageCode, clsTestData[] TestData) {
            // Forwards with a null userState.
            this.UploadTestDataAsync(StageCode, TestData, null);
        }
        
        /// <remarks/>
        public void UploadTestDataAsync(string StageCode, clsTestData[] TestData, object userState) {
            // Builds the cached callback on first use.
            if ((this.UploadTestDataOperationCompleted == null)) {
                this.UploadTestDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadTestDataOperationCompleted);
            }
            // Starts the upload without blocking.
            this.InvokeAsync("UploadTestData", new object[] {
                        StageCode,
                        TestData}, this.UploadTestDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for UploadTestDataAsync.
        /// </summary>
        private void OnUploadTestDataOperationCompleted(object arg) {
            if ((this.UploadTestDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome into UploadTestDataCompletedEventArgs.
                this.UploadTestDataCompleted(this, new UploadTestDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadTestEquipmentsWithString", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadTestEquipmentsWithString(string StageCode, string TestEquipments, string Model) {
            // Unlike UploadTestEquipments, the equipment list travels as one string, so any
            // splitting of that string is left to the service.
            object[] results = this.Invoke("UploadTestEquipmentsWithString", new object[] {
                        StageCode,
                        TestEquipments,
                        Model});
            // The reply string is returned unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadTestEquipmentsWithStringAsync(string StageCode, string TestEquipments, string Model) {
            // Null userState forwarding.
            this.UploadTestEquipmentsWithStringAsync(StageCode, TestEquipments, Model, null);
        }
        
        /// <remarks/>
        public void UploadTestEquipmentsWithStringAsync(string StageCode, string TestEquipments, string Model, object userState) {
            // The delegate is created once and reused.
            if ((this.UploadTestEquipmentsWithStringOperationCompleted == null)) {
                this.UploadTestEquipmentsWithStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadTestEquipmentsWithStringOperationCompleted);
            }
            // Sends the same three arguments as the blocking form.
            this.InvokeAsync("UploadTestEquipmentsWithString", new object[] {
                        StageCode,
                        TestEquipments,
                        Model}, this.UploadTestEquipmentsWithStringOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of UploadTestEquipmentsWithStringAsync.
        /// </summary>
        private void OnUploadTestEquipmentsWithStringOperationCompleted(object arg) {
            if ((this.UploadTestEquipmentsWithStringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed completed event.
                this.UploadTestEquipmentsWithStringCompleted(this, new UploadTestEquipmentsWithStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadTestDataWithString", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadTestDataWithString(string StageCode, string UnitSerialNumber, string TestDataType, string TestData) {
            // Four string arguments in a fixed order: stage code, unit serial number, data type,
            // then data. Reordering them here would misassign the values on the wire.
            object[] results = this.Invoke("UploadTestDataWithString", new object[] {
                        StageCode,
                        UnitSerialNumber,
                        TestDataType,
                        TestData});
            // Slot 0 carries the service's reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadTestDataWithStringAsync(string StageCode, string UnitSerialNumber, string TestDataType, string TestData) {
            // Forwards with a null userState.
            this.UploadTestDataWithStringAsync(StageCode, UnitSerialNumber, TestDataType, TestData, null);
        }
        
        /// <remarks/>
        public void UploadTestDataWithStringAsync(string StageCode, string UnitSerialNumber, string TestDataType, string TestData, object userState) {
            // Lazily creates the shared callback.
            if ((this.UploadTestDataWithStringOperationCompleted == null)) {
                this.UploadTestDataWithStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadTestDataWithStringOperationCompleted);
            }
            // The argument order must match the blocking method's order.
            this.InvokeAsync("UploadTestDataWithString", new object[] {
                        StageCode,
                        UnitSerialNumber,
                        TestDataType,
                        TestData}, this.UploadTestDataWithStringOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for UploadTestDataWithStringAsync.
        /// </summary>
        private void OnUploadTestDataWithStringOperationCompleted(object arg) {
            if ((this.UploadTestDataWithStringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers see error, cancellation and result here.
                this.UploadTestDataWithStringCompleted(this, new UploadTestDataWithStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadFGCode", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadFGCode(string ProductCode, string Status) {
            // Sends the product code and status in that order.
            object[] results = this.Invoke("UploadFGCode", new object[] {
                        ProductCode,
                        Status});
            // The reply string is returned without checking.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadFGCodeAsync(string ProductCode, string Status) {
            // Null userState forwarding.
            this.UploadFGCodeAsync(ProductCode, Status, null);
        }
        
        /// <remarks/>
        public void UploadFGCodeAsync(string ProductCode, string Status, object userState) {
            // Caches the completion delegate.
            if ((this.UploadFGCodeOperationCompleted == null)) {
                this.UploadFGCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadFGCodeOperationCompleted);
            }
            // Starts the call and returns at once.
            this.InvokeAsync("UploadFGCode", new object[] {
                        ProductCode,
                        Status}, this.UploadFGCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of UploadFGCodeAsync.
        /// </summary>
        private void OnUploadFGCodeOperationCompleted(object arg) {
            if ((this.UploadFGCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages the outcome for subscribers.
                this.UploadFGCodeCompleted(this, new UploadFGCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetPreparedMOList", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsPreparedMO[] GetPreparedMOList(string StageCode, ref string GetResult) {
            // GetResult is sent as input and read back because it is a ref parameter.
            object[] results = this.Invoke("GetPreparedMOList", new object[] {
                        StageCode,
                        GetResult});
            // Unlike the other ref methods here, the status string is the ref value in slot 1. The
            // caller's GetResult is overwritten with it.
            GetResult = ((string)(results[1]));
            // Slot 0 here is the clsPreparedMO array rather than a string, so a caller needs both
            // this return value and GetResult.
            return ((clsPreparedMO[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPreparedMOListAsync(string StageCode, string GetResult) {
            // Forwards with a null userState.
            this.GetPreparedMOListAsync(StageCode, GetResult, null);
        }
        
        /// <remarks/>
        public void GetPreparedMOListAsync(string StageCode, string GetResult, object userState) {
            // Creates the callback delegate once per instance.
            if ((this.GetPreparedMOListOperationCompleted == null)) {
                this.GetPreparedMOListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPreparedMOListOperationCompleted);
            }
            // In the async form, both the list and the status string come back only through the
            // completion args' Results.
            this.InvokeAsync("GetPreparedMOList", new object[] {
                        StageCode,
                        GetResult}, this.GetPreparedMOListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetPreparedMOListAsync.
        /// </summary>
        private void OnGetPreparedMOListOperationCompleted(object arg) {
            if ((this.GetPreparedMOListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results slot 0 holds the array and slot 1 the status string.
                this.GetPreparedMOListCompleted(this, new GetPreparedMOListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            // The new modifier hides the base member, so only calls made through this class's type
            // reach this method; either way it cancels the pending asynchronous call that was
            // started with the same userState.
            base.CancelAsync(userState);
        }
        
        /// <summary>
        /// Returns true only for an absolute URL whose host is localhost, compared ignoring case,
        /// and whose port is 1024 or higher.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                // A null or empty URL returns false before any parsing.
                return false;
            }
            // The Uri constructor throws on a string that is not a valid absolute URI, so a
            // malformed or relative URL raises an exception instead of returning false.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
