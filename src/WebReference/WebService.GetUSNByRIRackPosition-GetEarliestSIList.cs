#pragma warning disable 1591

namespace Keyboard_GAP.WebReference {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The action string and both namespaces must match the service contract exactly. With
        /// Literal use and Wrapped style, the request is one element named after the operation,
        /// holding one child element per parameter, written in signature order and named after the
        /// C# parameter. Renaming or reordering a parameter here therefore changes the request the
        /// server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetUSNByRIRackPosition", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUSNByRIRackPosition(string RIRackPosition, string StageCode, ref string UnitSerialNumber) {
            // Blocks until the response arrives. UnitSerialNumber is a ref parameter, so its
            // current value is sent in the request as well as read back. If the service answers
            // with a SOAP fault, Invoke throws before the assignment below, and the caller's
            // variable keeps its old value.
            object[] results = this.Invoke("GetUSNByRIRackPosition", new object[] {
                        RIRackPosition,
                        StageCode,
                        UnitSerialNumber});
            // Invoke returns the return value first and then each ref parameter in declaration
            // order. For this signature, index 0 is the string result and index 1 is the new
            // UnitSerialNumber.
            UnitSerialNumber = ((string)(results[1]));
            // The string is returned without inspection; any success or failure meaning it carries
            // has to be checked by the caller.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state, so Completed handlers see UserState as null.
        /// </summary>
        public void GetUSNByRIRackPositionAsync(string RIRackPosition, string StageCode, string UnitSerialNumber) {
            this.GetUSNByRIRackPositionAsync(RIRackPosition, StageCode, UnitSerialNumber, null);
        }
        
        /// <summary>
        /// The completion delegate is created on the first async call and kept in the field, so
        /// later calls reuse the same delegate. UnitSerialNumber is a plain value here: the
        /// caller's variable is never updated, and the server's value reaches the caller only
        /// through the Completed event.
        /// </summary>
        public void GetUSNByRIRackPositionAsync(string RIRackPosition, string StageCode, string UnitSerialNumber, object userState) {
            if ((this.GetUSNByRIRackPositionOperationCompleted == null)) {
                this.GetUSNByRIRackPositionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUSNByRIRackPositionOperationCompleted);
            }
            // Returns at once. The array order must follow the blocking GetUSNByRIRackPosition
            // signature, because the framework matches positions to that method's parameters. When
            // the call ends, whether it succeeded, failed or was cancelled, the delegate is posted
            // to the synchronization context captured when the call began.
            this.InvokeAsync("GetUSNByRIRackPosition", new object[] {
                        RIRackPosition,
                        StageCode,
                        UnitSerialNumber}, this.GetUSNByRIRackPositionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on that captured context, for example a UI thread, and republishes the framework's
        /// result as this operation's typed event.
        /// </summary>
        private void OnGetUSNByRIRackPositionOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any Error, so an async call
            // nobody listens to fails without notice.
            if ((this.GetUSNByRIRackPositionCompleted != null)) {
                // The parameter is typed object because SendOrPostCallback is; for callbacks
                // registered through InvokeAsync it holds InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results has the same layout as in the blocking call: index 0 is the returned
                // string and index 1 is the server's UnitSerialNumber. Error, Cancelled and
                // UserState are passed along unchanged.
                this.GetUSNByRIRackPositionCompleted(this, new GetUSNByRIRackPositionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same literal, wrapped binding as the other operations. TestTime and Result are written
        /// as XML Schema int and boolean text, so Result appears in the request as true or false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadDownTime", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadDownTime(string UnitSerialNumber, string StageCode, int TestTime, bool Result, string DownTimeCode) {
            // All five parameters are in-only, so the result array holds only the return value at
            // index 0, and none of the caller's variables are written back.
            object[] results = this.Invoke("UploadDownTime", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        TestTime,
                        Result,
                        DownTimeCode});
            // The returned string is not checked here.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UploadDownTimeAsync(string UnitSerialNumber, string StageCode, int TestTime, bool Result, string DownTimeCode) {
            this.UploadDownTimeAsync(UnitSerialNumber, StageCode, TestTime, Result, DownTimeCode, null);
        }
        
        /// <summary>
        /// This operation has its own delegate field, so its completion goes to
        /// UploadDownTimeCompleted even while other operations on the same proxy are pending.
        /// </summary>
        public void UploadDownTimeAsync(string UnitSerialNumber, string StageCode, int TestTime, bool Result, string DownTimeCode, object userState) {
            if ((this.UploadDownTimeOperationCompleted == null)) {
                this.UploadDownTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadDownTimeOperationCompleted);
            }
            // TestTime and Result are boxed into the object array. Their positions must match the
            // blocking UploadDownTime signature, since the framework pairs array slots with that
            // method's parameters.
            this.InvokeAsync("UploadDownTime", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        TestTime,
                        Result,
                        DownTimeCode}, this.UploadDownTimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked on the context captured when UploadDownTimeAsync started.
        /// </summary>
        private void OnUploadDownTimeOperationCompleted(object arg) {
            // Without a handler the result and any error are discarded.
            if ((this.UploadDownTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results here has a single element, the returned string, because this operation
                // has no ref parameters.
                this.UploadDownTimeCompleted(this, new UploadDownTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// StageCode comes first in this signature, unlike GetUPNInformation, which puts
        /// UnitSerialNumber first. Callers must follow each signature's own order, and the request
        /// elements are written in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetUSNInformation", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUSNInformation(string StageCode, string UnitSerialNumber, string InfoName, ref string InfoValue) {
            // InfoValue is ref, so whatever the caller's variable holds is sent with the request
            // and then overwritten from the response.
            object[] results = this.Invoke("GetUSNInformation", new object[] {
                        StageCode,
                        UnitSerialNumber,
                        InfoName,
                        InfoValue});
            // Index 1 is InfoValue, the only ref parameter. If Invoke threw, this assignment never
            // runs and InfoValue is left unchanged.
            InfoValue = ((string)(results[1]));
            // Index 0 is the operation's own return string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// InfoValue is passed by value in the async form, so the caller's variable is never
        /// updated; the server's value appears only in GetUSNInformationCompleted's arguments.
        /// </summary>
        public void GetUSNInformationAsync(string StageCode, string UnitSerialNumber, string InfoName, string InfoValue) {
            this.GetUSNInformationAsync(StageCode, UnitSerialNumber, InfoName, InfoValue, null);
        }
        
        /// <summary>
        /// Creates and caches this operation's completion delegate on first use.
        /// </summary>
        public void GetUSNInformationAsync(string StageCode, string UnitSerialNumber, string InfoName, string InfoValue, object userState) {
            if ((this.GetUSNInformationOperationCompleted == null)) {
                this.GetUSNInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUSNInformationOperationCompleted);
            }
            // The argument order repeats the blocking method's order: StageCode, UnitSerialNumber,
            // InfoName, InfoValue.
            this.InvokeAsync("GetUSNInformation", new object[] {
                        StageCode,
                        UnitSerialNumber,
                        InfoName,
                        InfoValue}, this.GetUSNInformationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Republishes the finished call as GetUSNInformationCompleted.
        /// </summary>
        private void OnGetUSNInformationOperationCompleted(object arg) {
            if ((this.GetUSNInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the return string at index 0 and the returned InfoValue at index
                // 1.
                this.GetUSNInformationCompleted(this, new GetUSNInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Shaped as the mirror of GetUSNInformation: here InfoName and InfoValue are both inputs,
        /// and UnitSerialNumber is the ref output.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetUSNByUSNInfo", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUSNByUSNInfo(string StageCode, string InfoName, string InfoValue, ref string UnitSerialNumber) {
            // The caller's current UnitSerialNumber goes out with the request even though the
            // method is meant to fill it in.
            object[] results = this.Invoke("GetUSNByUSNInfo", new object[] {
                        StageCode,
                        InfoName,
                        InfoValue,
                        UnitSerialNumber});
            // Index 1 is the only ref parameter, UnitSerialNumber; it stays untouched if Invoke
            // threw.
            UnitSerialNumber = ((string)(results[1]));
            // Index 0 is the returned string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload of the async form.
        /// </summary>
        public void GetUSNByUSNInfoAsync(string StageCode, string InfoName, string InfoValue, string UnitSerialNumber) {
            this.GetUSNByUSNInfoAsync(StageCode, InfoName, InfoValue, UnitSerialNumber, null);
        }
        
        /// <summary>
        /// UnitSerialNumber is only sent here; the looked-up value arrives in
        /// GetUSNByUSNInfoCompleted.
        /// </summary>
        public void GetUSNByUSNInfoAsync(string StageCode, string InfoName, string InfoValue, string UnitSerialNumber, object userState) {
            if ((this.GetUSNByUSNInfoOperationCompleted == null)) {
                this.GetUSNByUSNInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUSNByUSNInfoOperationCompleted);
            }
            // Positions match the blocking signature: StageCode, InfoName, InfoValue,
            // UnitSerialNumber.
            this.InvokeAsync("GetUSNByUSNInfo", new object[] {
                        StageCode,
                        InfoName,
                        InfoValue,
                        UnitSerialNumber}, this.GetUSNByUSNInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetUSNByUSNInfoCompleted only when someone has subscribed.
        /// </summary>
        private void OnGetUSNByUSNInfoOperationCompleted(object arg) {
            if ((this.GetUSNByUSNInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results index 1 holds the server's UnitSerialNumber for handlers to read.
                this.GetUSNByUSNInfoCompleted(this, new GetUSNByUSNInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The XmlElement attribute writes each entry of Parameter as its own repeated Parameter
        /// element directly inside the request wrapper, with no enclosing array element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetMessage", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsMessage GetMessage(string MessageID, string Language, [System.Xml.Serialization.XmlElementAttribute("Parameter")] string[] Parameter) {
            // The array travels as one object, so the argument array always has three slots. For
            // example, Parameter = {"a", "b"} still gives a three-element object array, and the
            // request carries two Parameter elements.
            object[] results = this.Invoke("GetMessage", new object[] {
                        MessageID,
                        Language,
                        Parameter});
            // The response is deserialized into clsMessage. Nothing is ref, so results has just
            // this one element.
            return ((clsMessage)(results[0]));
        }
        
        /// <summary>
        /// Starts GetMessage with a null userState.
        /// </summary>
        public void GetMessageAsync(string MessageID, string Language, string[] Parameter) {
            this.GetMessageAsync(MessageID, Language, Parameter, null);
        }
        
        /// <summary>
        /// Caches the delegate for GetMessage on first use.
        /// </summary>
        public void GetMessageAsync(string MessageID, string Language, string[] Parameter, object userState) {
            if ((this.GetMessageOperationCompleted == null)) {
                this.GetMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageOperationCompleted);
            }
            // Parameter is sent the same way as in the blocking call, one element per entry.
            this.InvokeAsync("GetMessage", new object[] {
                        MessageID,
                        Language,
                        Parameter}, this.GetMessageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Republishes the result as GetMessageCompleted.
        /// </summary>
        private void OnGetMessageOperationCompleted(object arg) {
            if ((this.GetMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results index 0 holds the clsMessage built from the response.
                this.GetMessageCompleted(this, new GetMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The third parameter has the same name as its type, clsSPCConfig. Inside the method that
        /// name refers to the parameter, and the request element is named after it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetSPCConfig", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsSPCConfig GetSPCConfig(string UnitSerialNumber, string StageCode, clsSPCConfig clsSPCConfig) {
            // The object is serialized into the request, but it is not ref, so the method never
            // assigns to the caller's argument; use the returned instance instead.
            object[] results = this.Invoke("GetSPCConfig", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        clsSPCConfig});
            // The clsSPCConfig read from the response is the only output.
            return ((clsSPCConfig)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void GetSPCConfigAsync(string UnitSerialNumber, string StageCode, clsSPCConfig clsSPCConfig) {
            this.GetSPCConfigAsync(UnitSerialNumber, StageCode, clsSPCConfig, null);
        }
        
        /// <summary>
        /// Caches the GetSPCConfig delegate on first use.
        /// </summary>
        public void GetSPCConfigAsync(string UnitSerialNumber, string StageCode, clsSPCConfig clsSPCConfig, object userState) {
            if ((this.GetSPCConfigOperationCompleted == null)) {
                this.GetSPCConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSPCConfigOperationCompleted);
            }
            // Sends the same three values in signature order.
            this.InvokeAsync("GetSPCConfig", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        clsSPCConfig}, this.GetSPCConfigOperationCompleted, userState);
        }
        
        /// <summary>
        /// Republishes the result as GetSPCConfigCompleted.
        /// </summary>
        private void OnGetSPCConfigOperationCompleted(object arg) {
            if ((this.GetSPCConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned clsSPCConfig is at Results index 0.
                this.GetSPCConfigCompleted(this, new GetSPCConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as GetUSNInformation, with UnitSerialNumber first and StageCode second.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetUPNInformation", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUPNInformation(string UnitSerialNumber, string StageCode, string InfoName, ref string InfoValue) {
            // InfoValue's current value is sent and then replaced.
            object[] results = this.Invoke("GetUPNInformation", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        InfoName,
                        InfoValue});
            // Index 1 is InfoValue; it is left unchanged if the call threw.
            InfoValue = ((string)(results[1]));
            // Index 0 is the returned string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void GetUPNInformationAsync(string UnitSerialNumber, string StageCode, string InfoName, string InfoValue) {
            this.GetUPNInformationAsync(UnitSerialNumber, StageCode, InfoName, InfoValue, null);
        }
        
        /// <summary>
        /// InfoValue here is input only; the server's value reaches handlers through
        /// GetUPNInformationCompleted.
        /// </summary>
        public void GetUPNInformationAsync(string UnitSerialNumber, string StageCode, string InfoName, string InfoValue, object userState) {
            if ((this.GetUPNInformationOperationCompleted == null)) {
                this.GetUPNInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUPNInformationOperationCompleted);
            }
            // Argument order matches the blocking GetUPNInformation signature, not
            // GetUSNInformation's.
            this.InvokeAsync("GetUPNInformation", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        InfoName,
                        InfoValue}, this.GetUPNInformationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Republishes the result as GetUPNInformationCompleted.
        /// </summary>
        private void OnGetUPNInformationOperationCompleted(object arg) {
            if ((this.GetUPNInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results: index 0 is the return string, index 1 is InfoValue.
                this.GetUPNInformationCompleted(this, new GetUPNInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// PanelParameter is the single ref output; UnitSerialNumber and StageCode are inputs only.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetPanelParameter", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPanelParameter(string UnitSerialNumber, string StageCode, ref string PanelParameter) {
            // The caller's PanelParameter is also sent in the request.
            object[] results = this.Invoke("GetPanelParameter", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        PanelParameter});
            // Index 1 holds PanelParameter from the response.
            PanelParameter = ((string)(results[1]));
            // Index 0 is the returned string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void GetPanelParameterAsync(string UnitSerialNumber, string StageCode, string PanelParameter) {
            this.GetPanelParameterAsync(UnitSerialNumber, StageCode, PanelParameter, null);
        }
        
        /// <summary>
        /// Caches the GetPanelParameter delegate on first use.
        /// </summary>
        public void GetPanelParameterAsync(string UnitSerialNumber, string StageCode, string PanelParameter, object userState) {
            if ((this.GetPanelParameterOperationCompleted == null)) {
                this.GetPanelParameterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPanelParameterOperationCompleted);
            }
            // PanelParameter is sent but not returned to the caller's variable in the async form.
            this.InvokeAsync("GetPanelParameter", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        PanelParameter}, this.GetPanelParameterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Republishes the result as GetPanelParameterCompleted.
        /// </summary>
        private void OnGetPanelParameterOperationCompleted(object arg) {
            if ((this.GetPanelParameterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned PanelParameter is at Results index 1.
                this.GetPanelParameterCompleted(this, new GetPanelParameterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action is written as two literals joined with +, which C# folds into one constant.
        /// The DataSerachType parameter below becomes a request element with exactly that spelling,
        /// so it has to match the service contract as written.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetPanelParameterWithDataSearchT" +
            "ype", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPanelParameterWithDataSearchType(string UnitSerialNumber, string StageCode, string DataSerachType, ref string PanelParameter) {
            // Adds DataSerachType as the third input ahead of the ref PanelParameter; otherwise
            // this works like GetPanelParameter.
            object[] results = this.Invoke("GetPanelParameterWithDataSearchType", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        DataSerachType,
                        PanelParameter});
            // Index 1 is PanelParameter, because it is the only ref parameter; DataSerachType
            // takes no result slot.
            PanelParameter = ((string)(results[1]));
            // Index 0 is the returned string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void GetPanelParameterWithDataSearchTypeAsync(string UnitSerialNumber, string StageCode, string DataSerachType, string PanelParameter) {
            this.GetPanelParameterWithDataSearchTypeAsync(UnitSerialNumber, StageCode, DataSerachType, PanelParameter, null);
        }
        
        /// <summary>
        /// Caches this operation's delegate on first use.
        /// </summary>
        public void GetPanelParameterWithDataSearchTypeAsync(string UnitSerialNumber, string StageCode, string DataSerachType, string PanelParameter, object userState) {
            if ((this.GetPanelParameterWithDataSearchTypeOperationCompleted == null)) {
                this.GetPanelParameterWithDataSearchTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPanelParameterWithDataSearchTypeOperationCompleted);
            }
            // The order must stay UnitSerialNumber, StageCode, DataSerachType, PanelParameter to
            // match the blocking method.
            this.InvokeAsync("GetPanelParameterWithDataSearchType", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        DataSerachType,
                        PanelParameter}, this.GetPanelParameterWithDataSearchTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Republishes the result as GetPanelParameterWithDataSearchTypeCompleted.
        /// </summary>
        private void OnGetPanelParameterWithDataSearchTypeOperationCompleted(object arg) {
            if ((this.GetPanelParameterWithDataSearchTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned PanelParameter is at Results index 1.
                this.GetPanelParameterWithDataSearchTypeCompleted(this, new GetPanelParameterWithDataSearchTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RequestData is an object input and RequestDataType an int written as XML Schema int
        /// text. The answer comes back as a new clsRequestData return value rather than through a
        /// ref parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetUUTData", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsRequestData GetUUTData(string UnitSerialNumber, string StageCode, clsRequestData RequestData, int RequestDataType) {
            // RequestData is not ref, so the caller's object is not assigned by this method.
            object[] results = this.Invoke("GetUUTData", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        RequestData,
                        RequestDataType});
            // The deserialized clsRequestData is the only element of results.
            return ((clsRequestData)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void GetUUTDataAsync(string UnitSerialNumber, string StageCode, clsRequestData RequestData, int RequestDataType) {
            this.GetUUTDataAsync(UnitSerialNumber, StageCode, RequestData, RequestDataType, null);
        }
        
        /// <summary>
        /// Caches the GetUUTData delegate on first use.
        /// </summary>
        public void GetUUTDataAsync(string UnitSerialNumber, string StageCode, clsRequestData RequestData, int RequestDataType, object userState) {
            if ((this.GetUUTDataOperationCompleted == null)) {
                this.GetUUTDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUUTDataOperationCompleted);
            }
            // RequestDataType is boxed into the argument array in its signature position.
            this.InvokeAsync("GetUUTData", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        RequestData,
                        RequestDataType}, this.GetUUTDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Republishes the result as GetUUTDataCompleted.
        /// </summary>
        private void OnGetUUTDataOperationCompleted(object arg) {
            if ((this.GetUUTDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers find the clsRequestData at Results index 0.
                this.GetUUTDataCompleted(this, new GetUUTDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both inputs are plain strings, and the answer is the return value itself.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetUSNByCSN", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUSNByCSN(string ComponentSerialNumber, string StageCode) {
            // No ref parameters, so nothing is written back.
            object[] results = this.Invoke("GetUSNByCSN", new object[] {
                        ComponentSerialNumber,
                        StageCode});
            // The returned string is the operation's only output.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void GetUSNByCSNAsync(string ComponentSerialNumber, string StageCode) {
            this.GetUSNByCSNAsync(ComponentSerialNumber, StageCode, null);
        }
        
        /// <summary>
        /// Caches the GetUSNByCSN delegate on first use.
        /// </summary>
        public void GetUSNByCSNAsync(string ComponentSerialNumber, string StageCode, object userState) {
            if ((this.GetUSNByCSNOperationCompleted == null)) {
                this.GetUSNByCSNOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUSNByCSNOperationCompleted);
            }
            // Two arguments, in signature order.
            this.InvokeAsync("GetUSNByCSN", new object[] {
                        ComponentSerialNumber,
                        StageCode}, this.GetUSNByCSNOperationCompleted, userState);
        }
        
        /// <summary>
        /// Republishes the result as GetUSNByCSNCompleted.
        /// </summary>
        private void OnGetUSNByCSNOperationCompleted(object arg) {
            if ((this.GetUSNByCSNCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds only the returned string.
                this.GetUSNByCSNCompleted(this, new GetUSNByCSNCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// All six parameters are in-only strings, written in this order as elements of the request
        /// wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadCertifyPO", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadCertifyPO(string StageCode, string PO, string TieGroup, string ImageID, string SDRCheckSum, string UploadType) {
            // Nothing is passed by ref, so only index 0 comes back.
            object[] results = this.Invoke("UploadCertifyPO", new object[] {
                        StageCode,
                        PO,
                        TieGroup,
                        ImageID,
                        SDRCheckSum,
                        UploadType});
            // The returned string is not examined here.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void UploadCertifyPOAsync(string StageCode, string PO, string TieGroup, string ImageID, string SDRCheckSum, string UploadType) {
            this.UploadCertifyPOAsync(StageCode, PO, TieGroup, ImageID, SDRCheckSum, UploadType, null);
        }
        
        /// <summary>
        /// Caches the UploadCertifyPO delegate on first use.
        /// </summary>
        public void UploadCertifyPOAsync(string StageCode, string PO, string TieGroup, string ImageID, string SDRCheckSum, string UploadType, object userState) {
            if ((this.UploadCertifyPOOperationCompleted == null)) {
                this.UploadCertifyPOOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadCertifyPOOperationCompleted);
            }
            // The six values must keep the blocking signature's order.
            this.InvokeAsync("UploadCertifyPO", new object[] {
                        StageCode,
                        PO,
                        TieGroup,
                        ImageID,
                        SDRCheckSum,
                        UploadType}, this.UploadCertifyPOOperationCompleted, userState);
        }
        
        /// <summary>
        /// Republishes the result as UploadCertifyPOCompleted.
        /// </summary>
        private void OnUploadCertifyPOOperationCompleted(object arg) {
            if ((this.UploadCertifyPOCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results has one element, the returned string.
                this.UploadCertifyPOCompleted(this, new UploadCertifyPOCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// XmlArrayItem makes SWCPNs travel as an SWCPNs element holding one SWCPNItem element per
        /// entry. Being ref, the array is both sent and replaced.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetSWCPNForUPN", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSWCPNForUPN(string UnitPartNumber, string StageCode, [System.Xml.Serialization.XmlArrayItemAttribute("SWCPNItem")] ref clsSWCPN[] SWCPNs) {
            // The caller's current array, possibly null, goes out in the request.
            object[] results = this.Invoke("GetSWCPNForUPN", new object[] {
                        UnitPartNumber,
                        StageCode,
                        SWCPNs});
            // Index 1 replaces the caller's array reference with the array read from the response.
            SWCPNs = ((clsSWCPN[])(results[1]));
            // Index 0 is the returned string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload; SWCPNs is sent only, not updated.
        /// </summary>
        public void GetSWCPNForUPNAsync(string UnitPartNumber, string StageCode, clsSWCPN[] SWCPNs) {
            this.GetSWCPNForUPNAsync(UnitPartNumber, StageCode, SWCPNs, null);
        }
        
        /// <summary>
        /// Caches the GetSWCPNForUPN delegate on first use.
        /// </summary>
        public void GetSWCPNForUPNAsync(string UnitPartNumber, string StageCode, clsSWCPN[] SWCPNs, object userState) {
            if ((this.GetSWCPNForUPNOperationCompleted == null)) {
                this.GetSWCPNForUPNOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSWCPNForUPNOperationCompleted);
            }
            // The array is one slot of the argument array, in signature position.
            this.InvokeAsync("GetSWCPNForUPN", new object[] {
                        UnitPartNumber,
                        StageCode,
                        SWCPNs}, this.GetSWCPNForUPNOperationCompleted, userState);
        }
        
        /// <summary>
        /// Republishes the result as GetSWCPNForUPNCompleted.
        /// </summary>
        private void OnGetSWCPNForUPNOperationCompleted(object arg) {
            if ((this.GetSWCPNForUPNCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned clsSWCPN array is at Results index 1.
                this.GetSWCPNForUPNCompleted(this, new GetSWCPNForUPNCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MAC and StageCode are inputs; the eight other parameters are ref. AllMAC uses the
        /// repeated-element form, with each entry written as its own AllMAC element and no wrapper
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetUSNInfoByMAC", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUSNInfoByMAC(string MAC, string StageCode, ref string ModelFamily, ref string Model, ref string UnitPartNumber, ref string MO, ref string UnitSerialNumber, [System.Xml.Serialization.XmlElementAttribute("AllMAC")] ref string[] AllMAC, ref string ImagePartNumber, ref string CheckRouteResult) {
            // Every ref value currently in the caller's variables is sent along with MAC and
            // StageCode.
            object[] results = this.Invoke("GetUSNInfoByMAC", new object[] {
                        MAC,
                        StageCode,
                        ModelFamily,
                        Model,
                        UnitPartNumber,
                        MO,
                        UnitSerialNumber,
                        AllMAC,
                        ImagePartNumber,
                        CheckRouteResult});
            // Indices follow ref-parameter order: 1 ModelFamily, 2 Model, 3 UnitPartNumber, 4 MO,
            // 5 UnitSerialNumber, 6 AllMAC, 7 ImagePartNumber, 8 CheckRouteResult. MAC and
            // StageCode take no slot, and inserting or reordering a ref parameter shifts every
            // later index.
            ModelFamily = ((string)(results[1]));
            Model = ((string)(results[2]));
            UnitPartNumber = ((string)(results[3]));
            MO = ((string)(results[4]));
            UnitSerialNumber = ((string)(results[5]));
            // AllMAC comes back as a string array assembled from the repeated response elements.
            AllMAC = ((string[])(results[6]));
            ImagePartNumber = ((string)(results[7]));
            // CheckRouteResult is the last ref output, at index 8.
            CheckRouteResult = ((string)(results[8]));
            // Index 0 is the operation's return string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Ten positional arguments, with the eight ref values passed by value; the server's
        /// versions appear only in GetUSNInfoByMACCompleted's Results.
        /// </summary>
        public void GetUSNInfoByMACAsync(string MAC, string StageCode, string ModelFamily, string Model, string UnitPartNumber, string MO, string UnitSerialNumber, string[] AllMAC, string ImagePartNumber, string CheckRouteResult) {
            this.GetUSNInfoByMACAsync(MAC, StageCode, ModelFamily, Model, UnitPartNumber, MO, UnitSerialNumber, AllMAC, ImagePartNumber, CheckRouteResult, null);
        }
        
        /// <summary>
        /// Caches the GetUSNInfoByMAC delegate on first use.
        /// </summary>
        public void GetUSNInfoByMACAsync(string MAC, string StageCode, string ModelFamily, string Model, string UnitPartNumber, string MO, string UnitSerialNumber, string[] AllMAC, string ImagePartNumber, string CheckRouteResult, object userState) {
            if ((this.GetUSNInfoByMACOperationCompleted == null)) {
                this.GetUSNInfoByMACOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUSNInfoByMACOperationCompleted);
            }
            // The array order must mirror the blocking signature exactly, or values would land in
            // the wrong request elements.
            this.InvokeAsync("GetUSNInfoByMAC", new object[] {
                        MAC,
                        StageCode,
                        ModelFamily,
                        Model,
                        UnitPartNumber,
                        MO,
                        UnitSerialNumber,
                        AllMAC,
                        ImagePartNumber,
                        CheckRouteResult}, this.GetUSNInfoByMACOperationCompleted, userState);
        }
        
        /// <summary>
        /// Republishes the result as GetUSNInfoByMACCompleted.
        /// </summary>
        private void OnGetUSNInfoByMACOperationCompleted(object arg) {
            if ((this.GetUSNInfoByMACCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results uses the same index map as the blocking call, 0 through 8.
                this.GetUSNInfoByMACCompleted(this, new GetUSNInfoByMACCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a single input and returns a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UpdateSyncStatus", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateSyncStatus(string SINumber) {
            // A one-element argument array, with no ref values.
            object[] results = this.Invoke("UpdateSyncStatus", new object[] {
                        SINumber});
            // Index 0 is the only result.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void UpdateSyncStatusAsync(string SINumber) {
            this.UpdateSyncStatusAsync(SINumber, null);
        }
        
        /// <summary>
        /// Caches the UpdateSyncStatus delegate on first use.
        /// </summary>
        public void UpdateSyncStatusAsync(string SINumber, object userState) {
            if ((this.UpdateSyncStatusOperationCompleted == null)) {
                this.UpdateSyncStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSyncStatusOperationCompleted);
            }
            // Sends SINumber alone.
            this.InvokeAsync("UpdateSyncStatus", new object[] {
                        SINumber}, this.UpdateSyncStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Republishes the result as UpdateSyncStatusCompleted.
        /// </summary>
        private void OnUpdateSyncStatusOperationCompleted(object arg) {
            if ((this.UpdateSyncStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds just the returned string.
                this.UpdateSyncStatusCompleted(this, new UpdateSyncStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// NeedRecordQty and OverThanDays are strings, so the client does no numeric checking or
        /// parsing; any interpretation happens on the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetEarliestSIList", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEarliestSIList(string NeedRecordQty, string OverThanDays) {
            // Both values go out as text in signature order.
            object[] results = this.Invoke("GetEarliestSIList", new object[] {
                        NeedRecordQty,
                        OverThanDays});
            // The result is one string; any list structure inside it is not parsed here.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void GetEarliestSIListAsync(string NeedRecordQty, string OverThanDays) {
            this.GetEarliestSIListAsync(NeedRecordQty, OverThanDays, null);
        }
        
        /// <summary>
        /// Caches the GetEarliestSIList delegate on first use.
        /// </summary>
        public void GetEarliestSIListAsync(string NeedRecordQty, string OverThanDays, object userState) {
            if ((this.GetEarliestSIListOperationCompleted == null)) {
                this.GetEarliestSIListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEarliestSIListOperationCompleted);
            }
            // Same two arguments, same order as the blocking call.
            this.InvokeAsync("GetEarliestSIList", new object[] {
                        NeedRecordQty,
                        OverThanDays}, this.GetEarliestSIListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Republishes the result as GetEarliestSIListCompleted.
        /// </summary>
        private void OnGetEarliestSIListOperationCompleted(object arg) {
            if ((this.GetEarliestSIListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results index 0 holds the returned string.
                this.GetEarliestSIListCompleted(this, new GetEarliestSIListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
