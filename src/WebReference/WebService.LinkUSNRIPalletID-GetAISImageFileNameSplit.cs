/*
 * Client-side calls to a SOAP web service. Each operation is exposed three ways: a blocking method
 * that sends the named operation through Invoke and casts its first result, an Async overload pair
 * that starts the same operation through InvokeAsync, and a private handler that repackages the
 * base class's InvokeCompletedEventArgs into that operation's own Completed event. The string
 * given to Invoke and InvokeAsync must equal the name of the method carrying the
 * SoapDocumentMethod attribute, because the base class finds the request's wire format by that
 * name. Arguments travel as an object array whose order must follow that method's parameter list.
 * Each operation keeps its own SendOrPostCallback field, built on first async use and reused
 * afterwards.
 */
namespace Keyboard_GAP.WebReference {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void LinkUSNRIPalletIDAsync(string StageCode, string RIPalletID, string UnitSerialNumber, object userState) {
            // The callback delegate is built only while the field is still null, so every later
            // LinkUSNRIPalletIDAsync call reuses the same delegate instead of allocating a new
            // one.
            if ((this.LinkUSNRIPalletIDOperationCompleted == null)) {
                this.LinkUSNRIPalletIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLinkUSNRIPalletIDOperationCompleted);
            }
            // InvokeAsync returns at once while the request runs in the background. When it ends,
            // the base class posts the stored callback through the async operation it created for
            // userState, so the handler below runs later, normally on the caller's synchronization
            // context. The three arguments are matched to the operation's parameters by position,
            // so StageCode, RIPalletID and UnitSerialNumber must stay in this order.
            this.InvokeAsync("LinkUSNRIPalletID", new object[] {
                        StageCode,
                        RIPalletID,
                        UnitSerialNumber}, this.LinkUSNRIPalletIDOperationCompleted, userState);
        }
        /// <summary>
        /// Receives the object the base class posts once a LinkUSNRIPalletID call has finished,
        /// whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnLinkUSNRIPalletIDOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped without notice; the
            // check also keeps the raise from throwing on a null delegate.
            if ((this.LinkUSNRIPalletIDCompleted != null)) {
                // The base class hands this callback an InvokeCompletedEventArgs, so the cast
                // gives access to the raw results and the completion flags.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged. A failed or
                // cancelled call still raises this event with Error or Cancelled set, and
                // UserState lets the subscriber match the event to the call that started it.
                this.LinkUSNRIPalletIDCompleted(this, new LinkUSNRIPalletIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetDcsChassisInfo", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsDcsChassisInfo GetDcsChassisInfo(string UnitSerialNumber, string StageCode, string ComponentCategory, ref string GetResult) {
            // Invoke blocks until the reply arrives and throws on a SOAP fault or transport
            // failure instead of returning. GetResult's current value is sent too, because a ref
            // parameter is written into the request as well as read back from the reply.
            object[] results = this.Invoke("GetDcsChassisInfo", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        ComponentCategory,
                        GetResult});
            // The results array holds the return value first, then each ref or out parameter in
            // signature order, so index 1 is the server's GetResult. It overwrites the caller's
            // variable before the return; a caller that passed in one string gets back whatever
            // string the reply carried.
            GetResult = ((string)(results[1]));
            // Index 0 is the deserialized return element, cast to clsDcsChassisInfo; the cast must
            // match the method's declared return type.
            return ((clsDcsChassisInfo)(results[0]));
        }
        
        /// <remarks/>
        public void GetDcsChassisInfoAsync(string UnitSerialNumber, string StageCode, string ComponentCategory, string GetResult) {
            // Forwards with a null userState, so Completed events from several such calls cannot
            // be told apart by UserState.
            this.GetDcsChassisInfoAsync(UnitSerialNumber, StageCode, ComponentCategory, GetResult, null);
        }
        
        /// <remarks/>
        public void GetDcsChassisInfoAsync(string UnitSerialNumber, string StageCode, string ComponentCategory, string GetResult, object userState) {
            // Same lazy, once-only creation of the callback as for the other operations; this
            // field serves only GetDcsChassisInfo.
            if ((this.GetDcsChassisInfoOperationCompleted == null)) {
                this.GetDcsChassisInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDcsChassisInfoOperationCompleted);
            }
            // GetResult is taken by value here because the async path cannot write back into the
            // caller's variable. The server's updated value arrives only inside the results
            // carried by the completion event, at the same position as in the blocking call.
            this.InvokeAsync("GetDcsChassisInfo", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        ComponentCategory,
                        GetResult}, this.GetDcsChassisInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after an async GetDcsChassisInfo call ends and carries both the chassis info and
        /// the returned GetResult in the forwarded Results.
        /// </summary>
        private void OnGetDcsChassisInfoOperationCompleted(object arg) {
            if ((this.GetDcsChassisInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The full Results array is forwarded, so both the return value and the ref value
                // reach the event args.
                this.GetDcsChassisInfoCompleted(this, new GetDcsChassisInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetCfiNewSiList", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCfiNewSiList(string NeedRecordQty) {
            // NeedRecordQty travels as a string, so any count is formatted by the caller before
            // the call; the service's reply is the only result.
            object[] results = this.Invoke("GetCfiNewSiList", new object[] {
                        NeedRecordQty});
            // A single-result operation, so index 0 is the whole reply, cast to string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCfiNewSiListAsync(string NeedRecordQty) {
            // Convenience overload; it leaves UserState null in the matching Completed event.
            this.GetCfiNewSiListAsync(NeedRecordQty, null);
        }
        
        /// <remarks/>
        public void GetCfiNewSiListAsync(string NeedRecordQty, object userState) {
            // Created once and reused; this field serves only GetCfiNewSiList.
            if ((this.GetCfiNewSiListOperationCompleted == null)) {
                this.GetCfiNewSiListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCfiNewSiListOperationCompleted);
            }
            // The operation name must match GetCfiNewSiList exactly, since the async path finds
            // its wire format through the blocking method's metadata.
            this.InvokeAsync("GetCfiNewSiList", new object[] {
                        NeedRecordQty}, this.GetCfiNewSiListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completed GetCfiNewSiList call into its own typed event.
        /// </summary>
        private void OnGetCfiNewSiListOperationCompleted(object arg) {
            if ((this.GetCfiNewSiListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed on so a subscriber can tell a failed call from a
                // reply.
                this.GetCfiNewSiListCompleted(this, new GetCfiNewSiListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetCfiSiInfo", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsSINumberInfo GetCfiSiInfo(string SINumber) {
            // Sends SINumber as the only request element; a fault or network error is thrown from
            // Invoke rather than returned.
            object[] results = this.Invoke("GetCfiSiInfo", new object[] {
                        SINumber});
            // The reply is deserialized into clsSINumberInfo through the method's return type and
            // then cast from object.
            return ((clsSINumberInfo)(results[0]));
        }
        
        /// <remarks/>
        public void GetCfiSiInfoAsync(string SINumber) {
            // Same call with a null userState.
            this.GetCfiSiInfoAsync(SINumber, null);
        }
        
        /// <remarks/>
        public void GetCfiSiInfoAsync(string SINumber, object userState) {
            // Lazy creation; the check stops a new delegate from being made on each call.
            if ((this.GetCfiSiInfoOperationCompleted == null)) {
                this.GetCfiSiInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCfiSiInfoOperationCompleted);
            }
            // Starts GetCfiSiInfo in the background; the reply surfaces only through
            // GetCfiSiInfoCompleted.
            this.InvokeAsync("GetCfiSiInfo", new object[] {
                        SINumber}, this.GetCfiSiInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler bound to GetCfiSiInfoOperationCompleted when that field was first set.
        /// </summary>
        private void OnGetCfiSiInfoOperationCompleted(object arg) {
            if ((this.GetCfiSiInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args wrap the raw Results so subscribers need not index the
                // object array themselves.
                this.GetCfiSiInfoCompleted(this, new GetCfiSiInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UpdateCfiSiStatus", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateCfiSiStatus(string SINumber, string SISyncStatus) {
            // SINumber and SISyncStatus are sent in this order, matching the parameter list of
            // UpdateCfiSiStatus.
            object[] results = this.Invoke("UpdateCfiSiStatus", new object[] {
                        SINumber,
                        SISyncStatus});
            // The service's string reply is returned unchanged; this method does no checking of
            // its content.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateCfiSiStatusAsync(string SINumber, string SISyncStatus) {
            // Null userState overload of the async status update.
            this.UpdateCfiSiStatusAsync(SINumber, SISyncStatus, null);
        }
        
        /// <remarks/>
        public void UpdateCfiSiStatusAsync(string SINumber, string SISyncStatus, object userState) {
            // Same once-only callback creation pattern.
            if ((this.UpdateCfiSiStatusOperationCompleted == null)) {
                this.UpdateCfiSiStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCfiSiStatusOperationCompleted);
            }
            // Starts the status update in the background; the caller gets no result until
            // UpdateCfiSiStatusCompleted fires.
            this.InvokeAsync("UpdateCfiSiStatus", new object[] {
                        SINumber,
                        SISyncStatus}, this.UpdateCfiSiStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the end of an async UpdateCfiSiStatus call.
        /// </summary>
        private void OnUpdateCfiSiStatusOperationCompleted(object arg) {
            if ((this.UpdateCfiSiStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome; a caller that did not subscribe never learns whether the
                // update succeeded.
                this.UpdateCfiSiStatusCompleted(this, new UpdateCfiSiStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetCfiData", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsUnitCfiData GetCfiData(string UnitSerialNumber) {
            // UnitSerialNumber is the only request value; Invoke waits for the full reply.
            object[] results = this.Invoke("GetCfiData", new object[] {
                        UnitSerialNumber});
            // Index 0 is cast to clsUnitCfiData, the return type the serializer used to read the
            // reply.
            return ((clsUnitCfiData)(results[0]));
        }
        
        /// <remarks/>
        public void GetCfiDataAsync(string UnitSerialNumber) {
            // Forwards with a null userState.
            this.GetCfiDataAsync(UnitSerialNumber, null);
        }
        
        /// <remarks/>
        public void GetCfiDataAsync(string UnitSerialNumber, object userState) {
            // Callback built once per client instance for GetCfiData.
            if ((this.GetCfiDataOperationCompleted == null)) {
                this.GetCfiDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCfiDataOperationCompleted);
            }
            // The background counterpart of GetCfiData, with the same single argument.
            this.InvokeAsync("GetCfiData", new object[] {
                        UnitSerialNumber}, this.GetCfiDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted back when the async GetCfiData call ends.
        /// </summary>
        private void OnGetCfiDataOperationCompleted(object arg) {
            if ((this.GetCfiDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, error, cancellation flag and user state are passed into the typed event
                // args.
                this.GetCfiDataCompleted(this, new GetCfiDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadCfiHwInfo", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadCfiHwInfo(clsUnitCfiHwInfo UnitCfiHwInfo) {
            // The clsUnitCfiHwInfo object is serialized by the XML serializer into the request
            // body as one element, so only its serializable members reach the service.
            object[] results = this.Invoke("UploadCfiHwInfo", new object[] {
                        UnitCfiHwInfo});
            // The reply string is the first and only result.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadCfiHwInfoAsync(clsUnitCfiHwInfo UnitCfiHwInfo) {
            // Null userState overload of the async upload.
            this.UploadCfiHwInfoAsync(UnitCfiHwInfo, null);
        }
        
        /// <remarks/>
        public void UploadCfiHwInfoAsync(clsUnitCfiHwInfo UnitCfiHwInfo, object userState) {
            // Lazy creation of the upload's completion callback.
            if ((this.UploadCfiHwInfoOperationCompleted == null)) {
                this.UploadCfiHwInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadCfiHwInfoOperationCompleted);
            }
            // The object is serialized when the request is built, so later changes to
            // UnitCfiHwInfo affect only requests started after them.
            this.InvokeAsync("UploadCfiHwInfo", new object[] {
                        UnitCfiHwInfo}, this.UploadCfiHwInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the finished async upload.
        /// </summary>
        private void OnUploadCfiHwInfoOperationCompleted(object arg) {
            if ((this.UploadCfiHwInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises UploadCfiHwInfoCompleted with the outcome of the upload.
                this.UploadCfiHwInfoCompleted(this, new UploadCfiHwInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadBurnInRoomTemperature", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadBurnInRoomTemperature(string BurnInRoomID, string Temperature) {
            // Temperature is sent as a string, so the caller controls its number format;
            // BurnInRoomID comes first to match the parameter order.
            object[] results = this.Invoke("UploadBurnInRoomTemperature", new object[] {
                        BurnInRoomID,
                        Temperature});
            // Returns the service's string reply as is.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadBurnInRoomTemperatureAsync(string BurnInRoomID, string Temperature) {
            // Forwards with a null userState.
            this.UploadBurnInRoomTemperatureAsync(BurnInRoomID, Temperature, null);
        }
        
        /// <remarks/>
        public void UploadBurnInRoomTemperatureAsync(string BurnInRoomID, string Temperature, object userState) {
            // Callback created on first async use and reused afterwards.
            if ((this.UploadBurnInRoomTemperatureOperationCompleted == null)) {
                this.UploadBurnInRoomTemperatureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadBurnInRoomTemperatureOperationCompleted);
            }
            // Both values go into the request in the same order as in the blocking call.
            this.InvokeAsync("UploadBurnInRoomTemperature", new object[] {
                        BurnInRoomID,
                        Temperature}, this.UploadBurnInRoomTemperatureOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async temperature upload completes or fails.
        /// </summary>
        private void OnUploadBurnInRoomTemperatureOperationCompleted(object arg) {
            if ((this.UploadBurnInRoomTemperatureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event carries Error when the upload failed and Cancelled when it was
                // cancelled.
                this.UploadBurnInRoomTemperatureCompleted(this, new UploadBurnInRoomTemperatureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/IPCUSNPositionLinkage", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string IPCUSNPositionLinkage(string USN, string PositionID, string Command, string UserID) {
            // The four strings are matched to the operation's parameters by position; swapping USN
            // and PositionID here would send each value under the other's element.
            object[] results = this.Invoke("IPCUSNPositionLinkage", new object[] {
                        USN,
                        PositionID,
                        Command,
                        UserID});
            // Returns the first result, the service's string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void IPCUSNPositionLinkageAsync(string USN, string PositionID, string Command, string UserID) {
            // Null userState overload.
            this.IPCUSNPositionLinkageAsync(USN, PositionID, Command, UserID, null);
        }
        
        /// <remarks/>
        public void IPCUSNPositionLinkageAsync(string USN, string PositionID, string Command, string UserID, object userState) {
            // Once-only creation of the IPCUSNPositionLinkage callback.
            if ((this.IPCUSNPositionLinkageOperationCompleted == null)) {
                this.IPCUSNPositionLinkageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPCUSNPositionLinkageOperationCompleted);
            }
            // Starts the same four-argument request in the background.
            this.InvokeAsync("IPCUSNPositionLinkage", new object[] {
                        USN,
                        PositionID,
                        Command,
                        UserID}, this.IPCUSNPositionLinkageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the completed IPCUSNPositionLinkage call.
        /// </summary>
        private void OnIPCUSNPositionLinkageOperationCompleted(object arg) {
            if ((this.IPCUSNPositionLinkageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with the outcome of the call.
                this.IPCUSNPositionLinkageCompleted(this, new IPCUSNPositionLinkageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/CheckInOutIPCBurnInRoom", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckInOutIPCBurnInRoom(string CartID, string LocationID, string Command, string UserID) {
            // CartID, LocationID, Command and UserID are sent in this order; Command is passed
            // through as a string with no checking here.
            object[] results = this.Invoke("CheckInOutIPCBurnInRoom", new object[] {
                        CartID,
                        LocationID,
                        Command,
                        UserID});
            // The single string result is returned to the caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CheckInOutIPCBurnInRoomAsync(string CartID, string LocationID, string Command, string UserID) {
            // Forwards with a null userState.
            this.CheckInOutIPCBurnInRoomAsync(CartID, LocationID, Command, UserID, null);
        }
        
        /// <remarks/>
        public void CheckInOutIPCBurnInRoomAsync(string CartID, string LocationID, string Command, string UserID, object userState) {
            // Lazy delegate creation shared by all async calls of this operation on this instance.
            if ((this.CheckInOutIPCBurnInRoomOperationCompleted == null)) {
                this.CheckInOutIPCBurnInRoomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckInOutIPCBurnInRoomOperationCompleted);
            }
            // Background counterpart with the same argument order as the blocking call.
            this.InvokeAsync("CheckInOutIPCBurnInRoom", new object[] {
                        CartID,
                        LocationID,
                        Command,
                        UserID}, this.CheckInOutIPCBurnInRoomOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the async CheckInOutIPCBurnInRoom call ends.
        /// </summary>
        private void OnCheckInOutIPCBurnInRoomOperationCompleted(object arg) {
            if ((this.CheckInOutIPCBurnInRoomCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results so subscribers receive
                // CheckInOutIPCBurnInRoomCompletedEventArgs.
                this.CheckInOutIPCBurnInRoomCompleted(this, new CheckInOutIPCBurnInRoomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/TransferIPCBurnInLocation", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TransferIPCBurnInLocation(string OriginalLocID, string NewLocID, string UserID) {
            // OriginalLocID must come before NewLocID, since values are matched by position;
            // reversing them would swap source and target in the request.
            object[] results = this.Invoke("TransferIPCBurnInLocation", new object[] {
                        OriginalLocID,
                        NewLocID,
                        UserID});
            // Returns the reply string as the first result.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void TransferIPCBurnInLocationAsync(string OriginalLocID, string NewLocID, string UserID) {
            // Null userState overload.
            this.TransferIPCBurnInLocationAsync(OriginalLocID, NewLocID, UserID, null);
        }
        
        /// <remarks/>
        public void TransferIPCBurnInLocationAsync(string OriginalLocID, string NewLocID, string UserID, object userState) {
            // Callback created once, then reused.
            if ((this.TransferIPCBurnInLocationOperationCompleted == null)) {
                this.TransferIPCBurnInLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransferIPCBurnInLocationOperationCompleted);
            }
            // Starts the transfer in the background with the same three arguments in the same
            // order.
            this.InvokeAsync("TransferIPCBurnInLocation", new object[] {
                        OriginalLocID,
                        NewLocID,
                        UserID}, this.TransferIPCBurnInLocationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the end of an async TransferIPCBurnInLocation call.
        /// </summary>
        private void OnTransferIPCBurnInLocationOperationCompleted(object arg) {
            if ((this.TransferIPCBurnInLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes on the outcome, including any error raised during the request.
                this.TransferIPCBurnInLocationCompleted(this, new TransferIPCBurnInLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/LinkMultiBoardUSN", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LinkMultiBoardUSN(string StageCode, [System.Xml.Serialization.XmlArrayItemAttribute("UnitSerialNumber")] string[] UnitSerialNumbers) {
            // The string array is serialized with each element wrapped as a UnitSerialNumber item,
            // as the XmlArrayItem attribute on the parameter says. Renaming that attribute changes
            // the XML the service receives.
            object[] results = this.Invoke("LinkMultiBoardUSN", new object[] {
                        StageCode,
                        UnitSerialNumbers});
            // One string comes back for the whole array, not one per element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void LinkMultiBoardUSNAsync(string StageCode, string[] UnitSerialNumbers) {
            // Forwards with a null userState.
            this.LinkMultiBoardUSNAsync(StageCode, UnitSerialNumbers, null);
        }
        
        /// <remarks/>
        public void LinkMultiBoardUSNAsync(string StageCode, string[] UnitSerialNumbers, object userState) {
            // Lazy creation of the LinkMultiBoardUSN callback.
            if ((this.LinkMultiBoardUSNOperationCompleted == null)) {
                this.LinkMultiBoardUSNOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLinkMultiBoardUSNOperationCompleted);
            }
            // The array is passed as one argument; its item element name comes from the attribute
            // on the blocking method, not from this overload.
            this.InvokeAsync("LinkMultiBoardUSN", new object[] {
                        StageCode,
                        UnitSerialNumbers}, this.LinkMultiBoardUSNOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the completed multi-board link call.
        /// </summary>
        private void OnLinkMultiBoardUSNOperationCompleted(object arg) {
            if ((this.LinkMultiBoardUSNCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises LinkMultiBoardUSNCompleted with the forwarded results.
                this.LinkMultiBoardUSNCompleted(this, new LinkMultiBoardUSNCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/RequstJDMD3FileJob", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RequstJDMD3FileJob(string RequestPlantCode, string RequestType, string RequestDate, [System.Xml.Serialization.XmlArrayItemAttribute("UnitSerialNumber")] string[] UnitSerialNumbers) {
            // RequestDate is sent as a string, so its format is whatever the caller builds. The
            // array's items are written as UnitSerialNumber elements, as in LinkMultiBoardUSN.
            object[] results = this.Invoke("RequstJDMD3FileJob", new object[] {
                        RequestPlantCode,
                        RequestType,
                        RequestDate,
                        UnitSerialNumbers});
            // Returns the service's single string reply for the whole request.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RequstJDMD3FileJobAsync(string RequestPlantCode, string RequestType, string RequestDate, string[] UnitSerialNumbers) {
            // Null userState overload.
            this.RequstJDMD3FileJobAsync(RequestPlantCode, RequestType, RequestDate, UnitSerialNumbers, null);
        }
        
        /// <remarks/>
        public void RequstJDMD3FileJobAsync(string RequestPlantCode, string RequestType, string RequestDate, string[] UnitSerialNumbers, object userState) {
            // Callback created once per instance for RequstJDMD3FileJob.
            if ((this.RequstJDMD3FileJobOperationCompleted == null)) {
                this.RequstJDMD3FileJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequstJDMD3FileJobOperationCompleted);
            }
            // The operation name keeps the exact spelling of the blocking method,
            // RequstJDMD3FileJob; the lookup by name needs this match.
            this.InvokeAsync("RequstJDMD3FileJob", new object[] {
                        RequestPlantCode,
                        RequestType,
                        RequestDate,
                        UnitSerialNumbers}, this.RequstJDMD3FileJobOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async job request finishes.
        /// </summary>
        private void OnRequstJDMD3FileJobOperationCompleted(object arg) {
            if ((this.RequstJDMD3FileJobCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results and flags into RequstJDMD3FileJobCompletedEventArgs.
                this.RequstJDMD3FileJobCompleted(this, new RequstJDMD3FileJobCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetJDMD3FileJobInfo", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsJDMD3FileJobInfo[] GetJDMD3FileJobInfo(string RequestPlantCode, string Status) {
            // RequestPlantCode and Status are sent in this order.
            object[] results = this.Invoke("GetJDMD3FileJobInfo", new object[] {
                        RequestPlantCode,
                        Status});
            // The reply is read as an array of clsJDMD3FileJobInfo and cast from object; callers
            // index into it themselves.
            return ((clsJDMD3FileJobInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void GetJDMD3FileJobInfoAsync(string RequestPlantCode, string Status) {
            // Forwards with a null userState.
            this.GetJDMD3FileJobInfoAsync(RequestPlantCode, Status, null);
        }
        
        /// <remarks/>
        public void GetJDMD3FileJobInfoAsync(string RequestPlantCode, string Status, object userState) {
            // Lazy creation of the callback for GetJDMD3FileJobInfo.
            if ((this.GetJDMD3FileJobInfoOperationCompleted == null)) {
                this.GetJDMD3FileJobInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJDMD3FileJobInfoOperationCompleted);
            }
            // Starts the query in the background; the array arrives only in the completion event.
            this.InvokeAsync("GetJDMD3FileJobInfo", new object[] {
                        RequestPlantCode,
                        Status}, this.GetJDMD3FileJobInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the finished async job query.
        /// </summary>
        private void OnGetJDMD3FileJobInfoOperationCompleted(object arg) {
            if ((this.GetJDMD3FileJobInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results, including the array, into the typed event args.
                this.GetJDMD3FileJobInfoCompleted(this, new GetJDMD3FileJobInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UpdateJDMD3FileJobStatus", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateJDMD3FileJobStatus(string RequstID, string Status) {
            // RequstID is passed under its own spelling and goes first, then Status, matching the
            // blocking method's parameters.
            object[] results = this.Invoke("UpdateJDMD3FileJobStatus", new object[] {
                        RequstID,
                        Status});
            // The single string reply is returned unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateJDMD3FileJobStatusAsync(string RequstID, string Status) {
            // Null userState overload.
            this.UpdateJDMD3FileJobStatusAsync(RequstID, Status, null);
        }
        
        /// <remarks/>
        public void UpdateJDMD3FileJobStatusAsync(string RequstID, string Status, object userState) {
            // Callback created on first use and reused.
            if ((this.UpdateJDMD3FileJobStatusOperationCompleted == null)) {
                this.UpdateJDMD3FileJobStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateJDMD3FileJobStatusOperationCompleted);
            }
            // Background form of the status update with the same argument order.
            this.InvokeAsync("UpdateJDMD3FileJobStatus", new object[] {
                        RequstID,
                        Status}, this.UpdateJDMD3FileJobStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async status update ends.
        /// </summary>
        private void OnUpdateJDMD3FileJobStatusOperationCompleted(object arg) {
            if ((this.UpdateJDMD3FileJobStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises UpdateJDMD3FileJobStatusCompleted with the outcome.
                this.UpdateJDMD3FileJobStatusCompleted(this, new UpdateJDMD3FileJobStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetAISImageFileName", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAISImageFileName(string UnitSerialNumber, string Category, string StageCode) {
            // Sends UnitSerialNumber, Category and StageCode in this order; note that StageCode is
            // last here but first in some other operations.
            object[] results = this.Invoke("GetAISImageFileName", new object[] {
                        UnitSerialNumber,
                        Category,
                        StageCode});
            // Returns the file name string the reply carries as its first result.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetAISImageFileNameAsync(string UnitSerialNumber, string Category, string StageCode) {
            // Forwards with a null userState.
            this.GetAISImageFileNameAsync(UnitSerialNumber, Category, StageCode, null);
        }
        
        /// <remarks/>
        public void GetAISImageFileNameAsync(string UnitSerialNumber, string Category, string StageCode, object userState) {
            // Lazy creation of the GetAISImageFileName callback.
            if ((this.GetAISImageFileNameOperationCompleted == null)) {
                this.GetAISImageFileNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAISImageFileNameOperationCompleted);
            }
            // Background counterpart with the same three arguments.
            this.InvokeAsync("GetAISImageFileName", new object[] {
                        UnitSerialNumber,
                        Category,
                        StageCode}, this.GetAISImageFileNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the completed async file name lookup.
        /// </summary>
        private void OnGetAISImageFileNameOperationCompleted(object arg) {
            if ((this.GetAISImageFileNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome into GetAISImageFileNameCompletedEventArgs.
                this.GetAISImageFileNameCompleted(this, new GetAISImageFileNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetAISImageFileNameSplit", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAISImageFileNameSplit(string UnitSerialNumber, string Category, string StageCode, string FileNameSplitter) {
            // Same arguments as GetAISImageFileName plus FileNameSplitter as a fourth value. The
            // splitter is only sent to the service; nothing here splits the reply.
            object[] results = this.Invoke("GetAISImageFileNameSplit", new object[] {
                        UnitSerialNumber,
                        Category,
                        StageCode,
                        FileNameSplitter});
            // The reply is returned as one string; any splitting is left to the caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetAISImageFileNameSplitAsync(string UnitSerialNumber, string Category, string StageCode, string FileNameSplitter) {
            // Forwards with a null userState.
            this.GetAISImageFileNameSplitAsync(UnitSerialNumber, Category, StageCode, FileNameSplitter, null);
        }
        
        /// <remarks/>
        public void GetAISImageFileNameSplitAsync(string UnitSerialNumber, string Category, string StageCode, string FileNameSplitter, object userState) {
            // Once-only creation of the last operation's callback.
            if ((this.GetAISImageFileNameSplitOperationCompleted == null)) {
                this.GetAISImageFileNameSplitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAISImageFileNameSplitOperationCompleted);
            }
            // Background form of GetAISImageFileNameSplit; the four values keep the blocking
            // method's order.
            this.InvokeAsync("GetAISImageFileNameSplit", new object[] {
                        UnitSerialNumber,
                        Category,
                        StageCode,
                        FileNameSplitter}, this.GetAISImageFileNameSplitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async split lookup completes.
        /// </summary>
        private void OnGetAISImageFileNameSplitOperationCompleted(object arg) {
            if ((this.GetAISImageFileNameSplitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetAISImageFileNameSplitCompleted with results, error, cancellation flag
                // and user state.
                this.GetAISImageFileNameSplitCompleted(this, new GetAISImageFileNameSplitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
