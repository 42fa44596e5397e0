/*
 * Client-side SOAP operations that turn local method calls into document/literal requests against
 * one service namespace and hand back typed results. Each operation has three parts. A blocking
 * method calls Invoke and casts the returned object array. An Async pair starts InvokeAsync with a
 * cached SendOrPostCallback. A private completion handler wraps the raw InvokeCompletedEventArgs
 * in the operation's own event args and raises its Completed event. The array passed to Invoke
 * must list arguments in signature order, and the reply array holds the return value at index 0,
 * followed by any ref parameters. Warning 1591 is suppressed so public members without XML
 * documentation raise no compiler warning.
 */
#pragma warning disable 1591

namespace Keyboard_GAP.WebReference {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The action URI, request and response namespaces, and Wrapped style must match the
        /// service description. The request body is one GetIDValueByMO element with MO, StageCode
        /// and IDType as child elements, so renaming a parameter changes the XML that is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetIDValueByMO", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsMOIDValue GetIDValueByMO(string MO, string StageCode, int IDType) {
            // Invoke blocks until the reply arrives. A SOAP fault or transport failure surfaces as
            // an exception rather than a return value. The name string selects the method
            // metadata, so it must equal this method's name.
            object[] results = this.Invoke("GetIDValueByMO", new object[] {
                        MO,
                        StageCode,
                        IDType});
            // Index 0 is the deserialized return element; a null entry casts to null instead of
            // failing.
            return ((clsMOIDValue)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state, so handlers cannot tell overlapping calls of this operation
        /// apart by UserState.
        /// </summary>
        public void GetIDValueByMOAsync(string MO, string StageCode, int IDType) {
            this.GetIDValueByMOAsync(MO, StageCode, IDType, null);
        }
        
        /// <summary>
        /// The callback delegate is created on the first asynchronous call and kept in the field,
        /// so later calls reuse it instead of allocating a new one.
        /// </summary>
        public void GetIDValueByMOAsync(string MO, string StageCode, int IDType, object userState) {
            if ((this.GetIDValueByMOOperationCompleted == null)) {
                this.GetIDValueByMOOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIDValueByMOOperationCompleted);
            }
            // InvokeAsync returns at once. When the exchange ends, the cached callback runs
            // through the synchronization context captured at this call, so a call started on a UI
            // thread completes on that thread.
            this.InvokeAsync("GetIDValueByMO", new object[] {
                        MO,
                        StageCode,
                        IDType}, this.GetIDValueByMOOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call finishes; with no handler attached, the result or error
        /// is dropped silently.
        /// </summary>
        private void OnGetIDValueByMOOperationCompleted(object arg) {
            if ((this.GetIDValueByMOCompleted != null)) {
                // The argument is the InvokeCompletedEventArgs built by InvokeAsync, so this cast
                // holds for callbacks started by this class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The untyped Results array, Error, Cancelled flag and UserState pass unchanged
                // into the operation's event args, with this proxy as the sender.
                this.GetIDValueByMOCompleted(this, new GetIDValueByMOCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request body is a GetICPN element holding UnitSerialNumber, StageCode and Location
        /// children, and the action URI is sent as the SOAPAction header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetICPN", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetICPN(string UnitSerialNumber, string StageCode, string Location) {
            // Arguments are serialized by position against the parameter list, so swapping two
            // entries would send each value under the other's element name.
            object[] results = this.Invoke("GetICPN", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        Location});
            // The string reply is returned as is; any status convention inside it is left to the
            // caller.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same as the four-argument overload with a null user state.
        /// </summary>
        public void GetICPNAsync(string UnitSerialNumber, string StageCode, string Location) {
            this.GetICPNAsync(UnitSerialNumber, StageCode, Location, null);
        }
        
        /// <summary>
        /// The delegate is built once per proxy instance and reused for every later GetICPN call.
        /// </summary>
        public void GetICPNAsync(string UnitSerialNumber, string StageCode, string Location, object userState) {
            if ((this.GetICPNOperationCompleted == null)) {
                this.GetICPNOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetICPNOperationCompleted);
            }
            // Only the three inputs are sent; the reply reaches the completion handler rather than
            // this method, which returns void.
            this.InvokeAsync("GetICPN", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        Location}, this.GetICPNOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetICPN; nothing happens unless GetICPNCompleted has a
        /// subscriber.
        /// </summary>
        private void OnGetICPNOperationCompleted(object arg) {
            if ((this.GetICPNCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results still holds the string at index 0, and any exception from the call
                // travels in Error instead of being thrown.
                this.GetICPNCompleted(this, new GetICPNCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped call whose request element carries UnitSerialNumber and
        /// StageCode; the reply element must deserialize as clsEngravingInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetEngravingInfo", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsEngravingInfo GetEngravingInfo(string UnitSerialNumber, string StageCode) {
            // Two inputs in signature order; a fault from the service is raised here as an
            // exception.
            object[] results = this.Invoke("GetEngravingInfo", new object[] {
                        UnitSerialNumber,
                        StageCode});
            // The cast trusts the serializer to have built a clsEngravingInfo from the reply, and
            // a missing value gives null.
            return ((clsEngravingInfo)(results[0]));
        }
        
        /// <summary>
        /// Starts GetEngravingInfo without a user state.
        /// </summary>
        public void GetEngravingInfoAsync(string UnitSerialNumber, string StageCode) {
            this.GetEngravingInfoAsync(UnitSerialNumber, StageCode, null);
        }
        
        /// <summary>
        /// The cached delegate is shared by all GetEngravingInfo asynchronous calls on this
        /// instance.
        /// </summary>
        public void GetEngravingInfoAsync(string UnitSerialNumber, string StageCode, object userState) {
            if ((this.GetEngravingInfoOperationCompleted == null)) {
                this.GetEngravingInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEngravingInfoOperationCompleted);
            }
            // The call proceeds in the background, and completion is reported only through the
            // callback below.
            this.InvokeAsync("GetEngravingInfo", new object[] {
                        UnitSerialNumber,
                        StageCode}, this.GetEngravingInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the outcome when no GetEngravingInfoCompleted handler is attached.
        /// </summary>
        private void OnGetEngravingInfoOperationCompleted(object arg) {
            if ((this.GetEngravingInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetEngravingInfoCompleted with the untyped results, error, cancel flag
                // and the caller's state object.
                this.GetEngravingInfoCompleted(this, new GetEngravingInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request element carries MAC and StageCode, and the response is a single string
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetMacSecurityKey", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMacSecurityKey(string MAC, string StageCode) {
            // Blocks for the round trip; the arguments are sent as given, with no formatting of
            // the MAC string on this side.
            object[] results = this.Invoke("GetMacSecurityKey", new object[] {
                        MAC,
                        StageCode});
            // Returns the reply string unchanged.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload for GetMacSecurityKey.
        /// </summary>
        public void GetMacSecurityKeyAsync(string MAC, string StageCode) {
            this.GetMacSecurityKeyAsync(MAC, StageCode, null);
        }
        
        /// <summary>
        /// Lazily creates the completion delegate on first use.
        /// </summary>
        public void GetMacSecurityKeyAsync(string MAC, string StageCode, object userState) {
            if ((this.GetMacSecurityKeyOperationCompleted == null)) {
                this.GetMacSecurityKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMacSecurityKeyOperationCompleted);
            }
            // Starts the exchange and returns immediately; the string arrives later through the
            // callback.
            this.InvokeAsync("GetMacSecurityKey", new object[] {
                        MAC,
                        StageCode}, this.GetMacSecurityKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetMacSecurityKey; it forwards the outcome only when a subscriber
        /// exists.
        /// </summary>
        private void OnGetMacSecurityKeyOperationCompleted(object arg) {
            if ((this.GetMacSecurityKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The reply string stays inside the Results array passed to the event args.
                this.GetMacSecurityKeyCompleted(this, new GetMacSecurityKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Eleven parameters map to eleven child elements of the request. The limits and the
        /// measured value travel as strings, so their number format is whatever the caller
        /// supplies; only Pass is sent as an XML boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadRendyResult", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadRendyResult(string UnitSerialNumber, string StageCode, string Workstation, string Name, string SubName, string MinValue, string MaxValue, string MeasuredValue, string Unit, string UserID, bool Pass) {
            // The array order must mirror the signature exactly, because element names come from
            // the parameter at the same position.
            object[] results = this.Invoke("UploadRendyResult", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        Workstation,
                        Name,
                        SubName,
                        MinValue,
                        MaxValue,
                        MeasuredValue,
                        Unit,
                        UserID,
                        Pass});
            // Returns the service's string reply at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards all eleven inputs with a null user state.
        /// </summary>
        public void UploadRendyResultAsync(string UnitSerialNumber, string StageCode, string Workstation, string Name, string SubName, string MinValue, string MaxValue, string MeasuredValue, string Unit, string UserID, bool Pass) {
            this.UploadRendyResultAsync(UnitSerialNumber, StageCode, Workstation, Name, SubName, MinValue, MaxValue, MeasuredValue, Unit, UserID, Pass, null);
        }
        
        /// <summary>
        /// The delegate field is filled on the first asynchronous upload and reused afterward.
        /// </summary>
        public void UploadRendyResultAsync(string UnitSerialNumber, string StageCode, string Workstation, string Name, string SubName, string MinValue, string MaxValue, string MeasuredValue, string Unit, string UserID, bool Pass, object userState) {
            if ((this.UploadRendyResultOperationCompleted == null)) {
                this.UploadRendyResultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadRendyResultOperationCompleted);
            }
            // The same eleven values, in signature order, go to the background call; the caller's
            // userState is handed back unchanged on completion.
            this.InvokeAsync("UploadRendyResult", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        Workstation,
                        Name,
                        SubName,
                        MinValue,
                        MaxValue,
                        MeasuredValue,
                        Unit,
                        UserID,
                        Pass}, this.UploadRendyResultOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for UploadRendyResult; the outcome is discarded when
        /// UploadRendyResultCompleted has no handler.
        /// </summary>
        private void OnUploadRendyResultOperationCompleted(object arg) {
            if ((this.UploadRendyResultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packs the raw invocation outcome into UploadRendyResultCompletedEventArgs and
                // raises the event with this proxy as sender.
                this.UploadRendyResultCompleted(this, new UploadRendyResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Seven string parameters become the child elements of the UploadRendyAntiTheftCCID
        /// request element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadRendyAntiTheftCCID", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadRendyAntiTheftCCID(string UnitSerialNumber, string StageCode, string Workstation, string ProductSerialNumber, string AntiTheftCode, string CCID, string UserID) {
            // Positional packing: ProductSerialNumber, AntiTheftCode and CCID must stay between
            // Workstation and UserID to match the parameter list.
            object[] results = this.Invoke("UploadRendyAntiTheftCCID", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        Workstation,
                        ProductSerialNumber,
                        AntiTheftCode,
                        CCID,
                        UserID});
            // The single string reply is returned without interpretation.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload for the anti-theft upload.
        /// </summary>
        public void UploadRendyAntiTheftCCIDAsync(string UnitSerialNumber, string StageCode, string Workstation, string ProductSerialNumber, string AntiTheftCode, string CCID, string UserID) {
            this.UploadRendyAntiTheftCCIDAsync(UnitSerialNumber, StageCode, Workstation, ProductSerialNumber, AntiTheftCode, CCID, UserID, null);
        }
        
        /// <summary>
        /// Creates the completion delegate on the first asynchronous call only.
        /// </summary>
        public void UploadRendyAntiTheftCCIDAsync(string UnitSerialNumber, string StageCode, string Workstation, string ProductSerialNumber, string AntiTheftCode, string CCID, string UserID, object userState) {
            if ((this.UploadRendyAntiTheftCCIDOperationCompleted == null)) {
                this.UploadRendyAntiTheftCCIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadRendyAntiTheftCCIDOperationCompleted);
            }
            // Sends the seven values in the background; the result comes back through the cached
            // callback.
            this.InvokeAsync("UploadRendyAntiTheftCCID", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        Workstation,
                        ProductSerialNumber,
                        AntiTheftCode,
                        CCID,
                        UserID}, this.UploadRendyAntiTheftCCIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that raises UploadRendyAntiTheftCCIDCompleted when a subscriber is
        /// present.
        /// </summary>
        private void OnUploadRendyAntiTheftCCIDOperationCompleted(object arg) {
            if ((this.UploadRendyAntiTheftCCIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are passed through so the handler can check for
                // failure before using Results.
                this.UploadRendyAntiTheftCCIDCompleted(this, new UploadRendyAntiTheftCCIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request element carries UnitPartNumber, StageCode, InfoName and InfoValue, one
        /// name/value pair per call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadTpsUpnInfo", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadTpsUpnInfo(string UnitPartNumber, string StageCode, string InfoName, string InfoValue) {
            // Each call sends one pair, so storing several values means several round trips.
            object[] results = this.Invoke("UploadTpsUpnInfo", new object[] {
                        UnitPartNumber,
                        StageCode,
                        InfoName,
                        InfoValue});
            // Returns the reply string at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload for UploadTpsUpnInfo.
        /// </summary>
        public void UploadTpsUpnInfoAsync(string UnitPartNumber, string StageCode, string InfoName, string InfoValue) {
            this.UploadTpsUpnInfoAsync(UnitPartNumber, StageCode, InfoName, InfoValue, null);
        }
        
        /// <summary>
        /// The delegate is cached in its field after the first asynchronous call.
        /// </summary>
        public void UploadTpsUpnInfoAsync(string UnitPartNumber, string StageCode, string InfoName, string InfoValue, object userState) {
            if ((this.UploadTpsUpnInfoOperationCompleted == null)) {
                this.UploadTpsUpnInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadTpsUpnInfoOperationCompleted);
            }
            // Starts the upload without blocking; completion goes to the callback.
            this.InvokeAsync("UploadTpsUpnInfo", new object[] {
                        UnitPartNumber,
                        StageCode,
                        InfoName,
                        InfoValue}, this.UploadTpsUpnInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for UploadTpsUpnInfo; without a subscriber, the outcome is lost.
        /// </summary>
        private void OnUploadTpsUpnInfoOperationCompleted(object arg) {
            if ((this.UploadTpsUpnInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw outcome in UploadTpsUpnInfoCompletedEventArgs before raising the
                // event.
                this.UploadTpsUpnInfoCompleted(this, new UploadTpsUpnInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MOs is a ref array whose items are written as MO elements inside an MOs element, both in
        /// the request and in the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetTeNotReadyMoList", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTeNotReadyMoList(string StageCode, [System.Xml.Serialization.XmlArrayItemAttribute("MO")] ref string[] MOs) {
            // The current contents of MOs are sent along with StageCode, so a null or empty array
            // still produces a valid request.
            object[] results = this.Invoke("GetTeNotReadyMoList", new object[] {
                        StageCode,
                        MOs});
            // Index 1 is the MOs array from the reply. Assigning it replaces the caller's
            // reference, so an array passed in is not filled in place and may be swapped for a
            // longer or shorter one.
            MOs = ((string[])(results[1]));
            // The string return value sits at index 0, ahead of the ref parameter.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The asynchronous form takes MOs by value, so the returned list is never written back to
        /// the caller's variable.
        /// </summary>
        public void GetTeNotReadyMoListAsync(string StageCode, string[] MOs) {
            this.GetTeNotReadyMoListAsync(StageCode, MOs, null);
        }
        
        /// <summary>
        /// Builds the completion delegate once and reuses it.
        /// </summary>
        public void GetTeNotReadyMoListAsync(string StageCode, string[] MOs, object userState) {
            if ((this.GetTeNotReadyMoListOperationCompleted == null)) {
                this.GetTeNotReadyMoListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTeNotReadyMoListOperationCompleted);
            }
            // Sends StageCode and the MOs array; the reply, including the updated list, arrives in
            // the Results array on completion.
            this.InvokeAsync("GetTeNotReadyMoList", new object[] {
                        StageCode,
                        MOs}, this.GetTeNotReadyMoListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetTeNotReadyMoList; nothing is raised without a subscriber.
        /// </summary>
        private void OnGetTeNotReadyMoListOperationCompleted(object arg) {
            if ((this.GetTeNotReadyMoListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The full Results array, holding both the string and the array, is handed to the
                // event args.
                this.GetTeNotReadyMoListCompleted(this, new GetTeNotReadyMoListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request element carries MO, StageCode and TeProgramFlag; the flag is sent as a
        /// string, so its accepted values are decided by the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UpdateTeReadyFlagByMo", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateTeReadyFlagByMo(string MO, string StageCode, string TeProgramFlag) {
            // Blocking call with the three inputs in signature order.
            object[] results = this.Invoke("UpdateTeReadyFlagByMo", new object[] {
                        MO,
                        StageCode,
                        TeProgramFlag});
            // Returns the reply string at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload for UpdateTeReadyFlagByMo.
        /// </summary>
        public void UpdateTeReadyFlagByMoAsync(string MO, string StageCode, string TeProgramFlag) {
            this.UpdateTeReadyFlagByMoAsync(MO, StageCode, TeProgramFlag, null);
        }
        
        /// <summary>
        /// Creates the callback delegate only on the first asynchronous call.
        /// </summary>
        public void UpdateTeReadyFlagByMoAsync(string MO, string StageCode, string TeProgramFlag, object userState) {
            if ((this.UpdateTeReadyFlagByMoOperationCompleted == null)) {
                this.UpdateTeReadyFlagByMoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTeReadyFlagByMoOperationCompleted);
            }
            // Starts the update in the background and returns at once.
            this.InvokeAsync("UpdateTeReadyFlagByMo", new object[] {
                        MO,
                        StageCode,
                        TeProgramFlag}, this.UpdateTeReadyFlagByMoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that forwards the outcome only when UpdateTeReadyFlagByMoCompleted
        /// has handlers.
        /// </summary>
        private void OnUpdateTeReadyFlagByMoOperationCompleted(object arg) {
            if ((this.UpdateTeReadyFlagByMoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with this proxy as sender and the raw outcome wrapped in typed
                // args.
                this.UpdateTeReadyFlagByMoCompleted(this, new UpdateTeReadyFlagByMoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads one named value for an MO: InfoName picks the value, and the reply is a single
        /// string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetMoInfoByMo", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMoInfoByMo(string MO, string StageCode, string InfoName) {
            // Fetching several values needs one call per InfoName.
            object[] results = this.Invoke("GetMoInfoByMo", new object[] {
                        MO,
                        StageCode,
                        InfoName});
            // Returns the reply string at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload for GetMoInfoByMo.
        /// </summary>
        public void GetMoInfoByMoAsync(string MO, string StageCode, string InfoName) {
            this.GetMoInfoByMoAsync(MO, StageCode, InfoName, null);
        }
        
        /// <summary>
        /// Reuses the cached completion delegate after the first asynchronous call.
        /// </summary>
        public void GetMoInfoByMoAsync(string MO, string StageCode, string InfoName, object userState) {
            if ((this.GetMoInfoByMoOperationCompleted == null)) {
                this.GetMoInfoByMoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMoInfoByMoOperationCompleted);
            }
            // Sends the three inputs without blocking the caller.
            this.InvokeAsync("GetMoInfoByMo", new object[] {
                        MO,
                        StageCode,
                        InfoName}, this.GetMoInfoByMoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetMoInfoByMo; it does nothing when no handler is attached.
        /// </summary>
        private void OnGetMoInfoByMoOperationCompleted(object arg) {
            if ((this.GetMoInfoByMoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw outcome in GetMoInfoByMoCompletedEventArgs.
                this.GetMoInfoByMoCompleted(this, new GetMoInfoByMoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MOItems is a ref array of clsMOItem, with each entry serialized as an MOItem element in
        /// both directions; Category is sent alongside MO and StageCode.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetMOItemByMo", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMOItemByMo(string MO, string StageCode, string Category, [System.Xml.Serialization.XmlArrayItemAttribute("MOItem")] ref clsMOItem[] MOItems) {
            // The current MOItems contents are sent with the request, even when the caller only
            // wants them filled.
            object[] results = this.Invoke("GetMOItemByMo", new object[] {
                        MO,
                        StageCode,
                        Category,
                        MOItems});
            // Replaces the caller's array with the one from the reply at index 1; the original
            // array object is left untouched.
            MOItems = ((clsMOItem[])(results[1]));
            // The status string comes from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The asynchronous form takes MOItems by value, so the returned items appear only in the
        /// Results array passed to the completed event.
        /// </summary>
        public void GetMOItemByMoAsync(string MO, string StageCode, string Category, clsMOItem[] MOItems) {
            this.GetMOItemByMoAsync(MO, StageCode, Category, MOItems, null);
        }
        
        /// <summary>
        /// The delegate field is set on the first asynchronous call.
        /// </summary>
        public void GetMOItemByMoAsync(string MO, string StageCode, string Category, clsMOItem[] MOItems, object userState) {
            if ((this.GetMOItemByMoOperationCompleted == null)) {
                this.GetMOItemByMoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMOItemByMoOperationCompleted);
            }
            // Four inputs in signature order go to the background call.
            this.InvokeAsync("GetMOItemByMo", new object[] {
                        MO,
                        StageCode,
                        Category,
                        MOItems}, this.GetMOItemByMoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetMOItemByMo; the outcome is raised only to existing
        /// subscribers.
        /// </summary>
        private void OnGetMOItemByMoOperationCompleted(object arg) {
            if ((this.GetMOItemByMoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Both the string and the returned item array stay in the untyped Results array
                // given to the event args.
                this.GetMOItemByMoCompleted(this, new GetMOItemByMoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The ref parameter shares its name with its type; inside the method, the bare name means
        /// the parameter, while a cast still resolves to the type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetTVKey", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTVKey(string UnitSerialNumber, string StageCode, ref clsTVKeyData clsTVKeyData) {
            // The clsTVKeyData object passed in is serialized and sent along with the serial
            // number and stage.
            object[] results = this.Invoke("GetTVKey", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        clsTVKeyData});
            // The reply's object at index 1 replaces the caller's reference, so fields set on the
            // original instance are not merged with what the service returns.
            clsTVKeyData = ((clsTVKeyData)(results[1]));
            // The string return value is at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The asynchronous overload takes the data object by value, so the caller's variable never
        /// receives the returned object.
        /// </summary>
        public void GetTVKeyAsync(string UnitSerialNumber, string StageCode, clsTVKeyData clsTVKeyData) {
            this.GetTVKeyAsync(UnitSerialNumber, StageCode, clsTVKeyData, null);
        }
        
        /// <summary>
        /// Caches the completion delegate after the first asynchronous call.
        /// </summary>
        public void GetTVKeyAsync(string UnitSerialNumber, string StageCode, clsTVKeyData clsTVKeyData, object userState) {
            if ((this.GetTVKeyOperationCompleted == null)) {
                this.GetTVKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTVKeyOperationCompleted);
            }
            // Sends the three values in the background.
            this.InvokeAsync("GetTVKey", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        clsTVKeyData}, this.GetTVKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetTVKey; without a subscriber, the returned data is dropped.
        /// </summary>
        private void OnGetTVKeyOperationCompleted(object arg) {
            if ((this.GetTVKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned clsTVKeyData stays at index 1 of the Results array passed into the
                // event args.
                this.GetTVKeyCompleted(this, new GetTVKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// TVKeyItems is a plain input array and UniqueCheckFlag goes out as an XML boolean; the
        /// array has no item name attribute, so entries use the serializer's default element
        /// naming.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadTVKey", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadTVKey(string UnitSerialNumber, string StageCode, string WorkStation, clsTVKeyItem[] TVKeyItems, bool UniqueCheckFlag) {
            // Five inputs in signature order; the array is sent in full.
            object[] results = this.Invoke("UploadTVKey", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        WorkStation,
                        TVKeyItems,
                        UniqueCheckFlag});
            // Only a string comes back, so changes the service makes to the items never reach the
            // caller.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload for UploadTVKey.
        /// </summary>
        public void UploadTVKeyAsync(string UnitSerialNumber, string StageCode, string WorkStation, clsTVKeyItem[] TVKeyItems, bool UniqueCheckFlag) {
            this.UploadTVKeyAsync(UnitSerialNumber, StageCode, WorkStation, TVKeyItems, UniqueCheckFlag, null);
        }
        
        /// <summary>
        /// Creates the completion delegate once per proxy instance.
        /// </summary>
        public void UploadTVKeyAsync(string UnitSerialNumber, string StageCode, string WorkStation, clsTVKeyItem[] TVKeyItems, bool UniqueCheckFlag, object userState) {
            if ((this.UploadTVKeyOperationCompleted == null)) {
                this.UploadTVKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadTVKeyOperationCompleted);
            }
            // Starts the upload with the item array and flag, and returns immediately.
            this.InvokeAsync("UploadTVKey", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        WorkStation,
                        TVKeyItems,
                        UniqueCheckFlag}, this.UploadTVKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for UploadTVKey; the outcome is raised only when a handler is
        /// attached.
        /// </summary>
        private void OnUploadTVKeyOperationCompleted(object arg) {
            if ((this.UploadTVKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw outcome in UploadTVKeyCompletedEventArgs.
                this.UploadTVKeyCompleted(this, new UploadTVKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DefectDateFrom and DefectDateTo are sent as xsd dateTime values, where the DateTime Kind
        /// decides whether an offset or Z is written. The results come back as UnitSerialNumber
        /// elements inside the ref array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetDefectUsnList", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetDefectUsnList(string StageCode, System.DateTime DefectDateFrom, System.DateTime DefectDateTo, [System.Xml.Serialization.XmlArrayItemAttribute("UnitSerialNumber")] ref string[] UnitSerialNumbers) {
            // The current UnitSerialNumbers array is sent with the date range, even though the
            // reply supplies its own list.
            object[] results = this.Invoke("GetDefectUsnList", new object[] {
                        StageCode,
                        DefectDateFrom,
                        DefectDateTo,
                        UnitSerialNumbers});
            // Index 1 is the list from the reply, and it replaces the caller's array reference; if
            // the service returns no list, the caller may end up with null.
            UnitSerialNumbers = ((string[])(results[1]));
            // The string return value is read from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The asynchronous form takes the array by value, so the returned serial numbers are
        /// available only through the Results array.
        /// </summary>
        public void GetDefectUsnListAsync(string StageCode, System.DateTime DefectDateFrom, System.DateTime DefectDateTo, string[] UnitSerialNumbers) {
            this.GetDefectUsnListAsync(StageCode, DefectDateFrom, DefectDateTo, UnitSerialNumbers, null);
        }
        
        /// <summary>
        /// The completion delegate is built on the first asynchronous call.
        /// </summary>
        public void GetDefectUsnListAsync(string StageCode, System.DateTime DefectDateFrom, System.DateTime DefectDateTo, string[] UnitSerialNumbers, object userState) {
            if ((this.GetDefectUsnListOperationCompleted == null)) {
                this.GetDefectUsnListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDefectUsnListOperationCompleted);
            }
            // Sends the stage, both dates and the array in signature order without blocking.
            this.InvokeAsync("GetDefectUsnList", new object[] {
                        StageCode,
                        DefectDateFrom,
                        DefectDateTo,
                        UnitSerialNumbers}, this.GetDefectUsnListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetDefectUsnList; nothing is raised without a subscriber.
        /// </summary>
        private void OnGetDefectUsnListOperationCompleted(object arg) {
            if ((this.GetDefectUsnListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The full Results array, string and list together, goes into
                // GetDefectUsnListCompletedEventArgs.
                this.GetDefectUsnListCompleted(this, new GetDefectUsnListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The ref parameter is a DataSet, despite the name DataTable. It travels as serialized
        /// schema plus data in both directions.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetUsnDefect", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUsnDefect(string UnitSerialNumber, string StageCode, ref System.Data.DataSet DataTable) {
            // The DataSet passed in is serialized into the request along with the serial number
            // and stage.
            object[] results = this.Invoke("GetUsnDefect", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        DataTable});
            // The DataSet from the reply replaces the caller's reference, so rows in the original
            // object are neither updated nor merged.
            DataTable = ((System.Data.DataSet)(results[1]));
            // The string return value comes from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The asynchronous form takes the DataSet by value, so the returned DataSet is not written
        /// back to the caller's variable.
        /// </summary>
        public void GetUsnDefectAsync(string UnitSerialNumber, string StageCode, System.Data.DataSet DataTable) {
            this.GetUsnDefectAsync(UnitSerialNumber, StageCode, DataTable, null);
        }
        
        /// <summary>
        /// Caches the completion delegate after the first asynchronous call.
        /// </summary>
        public void GetUsnDefectAsync(string UnitSerialNumber, string StageCode, System.Data.DataSet DataTable, object userState) {
            if ((this.GetUsnDefectOperationCompleted == null)) {
                this.GetUsnDefectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsnDefectOperationCompleted);
            }
            // Starts the exchange in the background with the three inputs.
            this.InvokeAsync("GetUsnDefect", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        DataTable}, this.GetUsnDefectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetUsnDefect; the outcome is dropped when no handler is attached.
        /// </summary>
        private void OnGetUsnDefectOperationCompleted(object arg) {
            if ((this.GetUsnDefectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned DataSet stays at index 1 of the Results array given to the event
                // args.
                this.GetUsnDefectCompleted(this, new GetUsnDefectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request element carries MO, HDDPPID and CRUDType. CRUDType is a free string, so the
        /// service decides which operation it selects, and an unknown value is reported only
        /// through the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/RosaHddMoLinkCRUD", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RosaHddMoLinkCRUD(string MO, string HDDPPID, string CRUDType) {
            // A single entry point for every kind of change: the same call shape is used whatever
            // CRUDType holds.
            object[] results = this.Invoke("RosaHddMoLinkCRUD", new object[] {
                        MO,
                        HDDPPID,
                        CRUDType});
            // Returns the reply string at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload for RosaHddMoLinkCRUD.
        /// </summary>
        public void RosaHddMoLinkCRUDAsync(string MO, string HDDPPID, string CRUDType) {
            this.RosaHddMoLinkCRUDAsync(MO, HDDPPID, CRUDType, null);
        }
        
        /// <summary>
        /// Builds the completion delegate once and reuses it for later calls.
        /// </summary>
        public void RosaHddMoLinkCRUDAsync(string MO, string HDDPPID, string CRUDType, object userState) {
            if ((this.RosaHddMoLinkCRUDOperationCompleted == null)) {
                this.RosaHddMoLinkCRUDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRosaHddMoLinkCRUDOperationCompleted);
            }
            // Sends the three values in the background and returns immediately.
            this.InvokeAsync("RosaHddMoLinkCRUD", new object[] {
                        MO,
                        HDDPPID,
                        CRUDType}, this.RosaHddMoLinkCRUDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for RosaHddMoLinkCRUD; it forwards the outcome only when
        /// RosaHddMoLinkCRUDCompleted has subscribers.
        /// </summary>
        private void OnRosaHddMoLinkCRUDOperationCompleted(object arg) {
            if ((this.RosaHddMoLinkCRUDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with this proxy as sender and the raw outcome wrapped in
                // RosaHddMoLinkCRUDCompletedEventArgs.
                this.RosaHddMoLinkCRUDCompleted(this, new RosaHddMoLinkCRUDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
