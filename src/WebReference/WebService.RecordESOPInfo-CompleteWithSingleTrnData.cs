/*
 * Sends each operation of a remote SOAP service over HTTP and hands back the reply. Each operation
 * has a blocking method and a pair of Async overloads. The blocking method packs its arguments
 * into an object array for Invoke and casts the array that comes back. The Async overloads pass
 * the same array to InvokeAsync and return at once. Later, an On...OperationCompleted relay turns
 * the base-class completion data into a typed Completed event. Each relay delegate is created on
 * the first asynchronous call and kept in a field, so the blocking and asynchronous paths share
 * only those delegate fields and the events; the first relay serves RecordESOPInfo.
 */
namespace Keyboard_GAP.WebReference {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Data;
    
    
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        
        /// <summary>
        /// Runs when an asynchronous RecordESOPInfo call finishes. The base class passes arg as an
        /// InvokeCompletedEventArgs, which the cast below relies on.
        /// </summary>
        private void OnRecordESOPInfoOperationCompleted(object arg) {
            // If no handler is subscribed at completion time, the reply and any error are dropped
            // and nothing reaches the caller.
            if ((this.RecordESOPInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed on unchanged. A handler can
                // read the reply, see whether the call failed or was cancelled, and match it to
                // the userState given to the Async call.
                this.RecordESOPInfoCompleted(this, new RecordESOPInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped style: the request body is one element named after the
        /// operation in the request namespace. It holds one child element per parameter, named
        /// exactly as the parameter and in declaration order. The first attribute argument becomes
        /// the SOAPAction header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/LinkUsnWorkingPalletId", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LinkUsnWorkingPalletId(string UnitSerialNumber, string WorkingPalletID, string StageCode) {
            // Invoke blocks until the reply is read and throws on a SOAP fault or transport
            // failure, so a failed call never returns a string here. The method name passed in
            // must match this method, because Invoke finds the parameter layout by that name.
            object[] results = this.Invoke("LinkUsnWorkingPalletId", new object[] {
                        UnitSerialNumber,
                        WorkingPalletID,
                        StageCode});
            // results[0] is the deserialized return element. If the response has no such element
            // the entry is null, and the cast passes the null through without throwing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passing null as userState means the completion of this call cannot be told apart by
        /// UserState from other calls to the same operation that overlap it.
        /// </summary>
        public void LinkUsnWorkingPalletIdAsync(string UnitSerialNumber, string WorkingPalletID, string StageCode) {
            this.LinkUsnWorkingPalletIdAsync(UnitSerialNumber, WorkingPalletID, StageCode, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is queued. The outcome arrives only through
        /// LinkUsnWorkingPalletIdCompleted.
        /// </summary>
        public void LinkUsnWorkingPalletIdAsync(string UnitSerialNumber, string WorkingPalletID, string StageCode, object userState) {
            // The relay delegate is built on first use and then reused, so every asynchronous call
            // of this operation hands InvokeAsync the same callback instance.
            if ((this.LinkUsnWorkingPalletIdOperationCompleted == null)) {
                this.LinkUsnWorkingPalletIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLinkUsnWorkingPalletIdOperationCompleted);
            }
            // The argument order must match the blocking call, because both map positionally onto
            // the same parameter elements.
            this.InvokeAsync("LinkUsnWorkingPalletId", new object[] {
                        UnitSerialNumber,
                        WorkingPalletID,
                        StageCode}, this.LinkUsnWorkingPalletIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the synchronization context captured when InvokeAsync was called. A handler
        /// started from a UI thread therefore runs back on that thread.
        /// </summary>
        private void OnLinkUsnWorkingPalletIdOperationCompleted(object arg) {
            if ((this.LinkUsnWorkingPalletIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LinkUsnWorkingPalletIdCompleted(this, new LinkUsnWorkingPalletIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ResultMessage is a ref parameter. Its current value goes out as a request element, and
        /// the server's value comes back as a response element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetLinkUSN", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetLinkUSN(string UnitSerialNumber, ref string ResultMessage) {
            // The caller's present ResultMessage is sent as the second request element, after
            // UnitSerialNumber.
            object[] results = this.Invoke("GetLinkUSN", new object[] {
                        UnitSerialNumber,
                        ResultMessage});
            // The response array lists the return value first, then the ref values in parameter
            // order. results[1] is therefore the server's ResultMessage, and it overwrites the
            // caller's variable before the array is returned. For example, a caller passing an
            // empty message gets the server's text in that variable afterwards.
            ResultMessage = ((string)(results[1]));
            // The string array is whatever the deserializer built from the return element. A null
            // entry is passed through as null.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// ResultMessage is taken by value here. The server's updated message cannot reach the
        /// caller's variable; it travels only in the Results array handed to GetLinkUSNCompleted.
        /// </summary>
        public void GetLinkUSNAsync(string UnitSerialNumber, string ResultMessage) {
            this.GetLinkUSNAsync(UnitSerialNumber, ResultMessage, null);
        }
        
        public void GetLinkUSNAsync(string UnitSerialNumber, string ResultMessage, object userState) {
            // The delegate is created only once, on the first asynchronous GetLinkUSN call, so the
            // null check costs nothing on later calls.
            if ((this.GetLinkUSNOperationCompleted == null)) {
                this.GetLinkUSNOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLinkUSNOperationCompleted);
            }
            // The array must have the same length and order as in GetLinkUSN, so the response can
            // be read back into the same two slots.
            this.InvokeAsync("GetLinkUSN", new object[] {
                        UnitSerialNumber,
                        ResultMessage}, this.GetLinkUSNOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed args receive the whole Results array, holding both the returned string array
        /// and the returned message.
        /// </summary>
        private void OnGetLinkUSNOperationCompleted(object arg) {
            if ((this.GetLinkUSNCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLinkUSNCompleted(this, new GetLinkUSNCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Eight string parameters go out as eight child elements in declaration order. Because all
        /// share the string type, swapping two arguments at a call site still compiles but sends
        /// each value under the wrong element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/BarcodeValidationWithGivenCategory", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BarcodeValidationWithGivenCategory(string UnitSerialNumber, string StageCode, string ComponentSerialNumber, string CheckUsedCategory, string Line, string Workstation, string UserID, string ValidateCategory) {
            // The values are placed in the array exactly in signature order. Reordering this array
            // without reordering the parameters would pair values with the wrong element names.
            object[] results = this.Invoke("BarcodeValidationWithGivenCategory", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        ComponentSerialNumber,
                        CheckUsedCategory,
                        Line,
                        Workstation,
                        UserID,
                        ValidateCategory});
            // The single string reply is returned as is. Any pass or fail meaning inside it is
            // left to the caller to read.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards all eight values unchanged and adds a null user state.
        /// </summary>
        public void BarcodeValidationWithGivenCategoryAsync(string UnitSerialNumber, string StageCode, string ComponentSerialNumber, string CheckUsedCategory, string Line, string Workstation, string UserID, string ValidateCategory) {
            this.BarcodeValidationWithGivenCategoryAsync(UnitSerialNumber, StageCode, ComponentSerialNumber, CheckUsedCategory, Line, Workstation, UserID, ValidateCategory, null);
        }
        
        /// <summary>
        /// The ninth argument, userState, is not sent to the server. It only comes back in the
        /// completion event to identify this call.
        /// </summary>
        public void BarcodeValidationWithGivenCategoryAsync(string UnitSerialNumber, string StageCode, string ComponentSerialNumber, string CheckUsedCategory, string Line, string Workstation, string UserID, string ValidateCategory, object userState) {
            if ((this.BarcodeValidationWithGivenCategoryOperationCompleted == null)) {
                this.BarcodeValidationWithGivenCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBarcodeValidationWithGivenCategoryOperationCompleted);
            }
            // The request starts in the background. Exceptions from the server show up as Error in
            // the completion event rather than being thrown here.
            this.InvokeAsync("BarcodeValidationWithGivenCategory", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        ComponentSerialNumber,
                        CheckUsedCategory,
                        Line,
                        Workstation,
                        UserID,
                        ValidateCategory}, this.BarcodeValidationWithGivenCategoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// When Error is set, Results carries no usable reply. Handlers should check Error and
        /// Cancelled first.
        /// </summary>
        private void OnBarcodeValidationWithGivenCategoryOperationCompleted(object arg) {
            if ((this.BarcodeValidationWithGivenCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BarcodeValidationWithGivenCategoryCompleted(this, new BarcodeValidationWithGivenCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// CheckDipCpnFlag is a bool and is written as the text true or false in its element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/SetMoOnLine", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetMoOnLine(string MO, string Line, string UserID, bool CheckDipCpnFlag, string StageCode) {
            // The bool is boxed into the object array alongside the strings. Its position, fourth,
            // fixes its element position in the request.
            object[] results = this.Invoke("SetMoOnLine", new object[] {
                        MO,
                        Line,
                        UserID,
                        CheckDipCpnFlag,
                        StageCode});
            // The reply is a string even for this state-changing call, so success or failure is
            // reported in that text unless Invoke throws.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Uses the same five arguments as SetMoOnLine, with no user state.
        /// </summary>
        public void SetMoOnLineAsync(string MO, string Line, string UserID, bool CheckDipCpnFlag, string StageCode) {
            this.SetMoOnLineAsync(MO, Line, UserID, CheckDipCpnFlag, StageCode, null);
        }
        
        public void SetMoOnLineAsync(string MO, string Line, string UserID, bool CheckDipCpnFlag, string StageCode, object userState) {
            // The callback field is checked for null on every call but assigned only the first
            // time.
            if ((this.SetMoOnLineOperationCompleted == null)) {
                this.SetMoOnLineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMoOnLineOperationCompleted);
            }
            this.InvokeAsync("SetMoOnLine", new object[] {
                        MO,
                        Line,
                        UserID,
                        CheckDipCpnFlag,
                        StageCode}, this.SetMoOnLineOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays to SetMoOnLineCompleted. The cast works because InvokeAsync always reports
        /// completion with InvokeCompletedEventArgs.
        /// </summary>
        private void OnSetMoOnLineOperationCompleted(object arg) {
            if ((this.SetMoOnLineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetMoOnLineCompleted(this, new SetMoOnLineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// There are four string parameters, including MO and a component serial number. Each
        /// becomes an element of the same name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/LinkWorkingPalletCSN", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LinkWorkingPalletCSN(string MO, string WorkingPalletID, string ComponentSerialNumber, string StageCode) {
            // The request elements appear in the order MO, WorkingPalletID, ComponentSerialNumber,
            // StageCode.
            object[] results = this.Invoke("LinkWorkingPalletCSN", new object[] {
                        MO,
                        WorkingPalletID,
                        ComponentSerialNumber,
                        StageCode});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This is the stateless form of the asynchronous LinkWorkingPalletCSN call.
        /// </summary>
        public void LinkWorkingPalletCSNAsync(string MO, string WorkingPalletID, string ComponentSerialNumber, string StageCode) {
            this.LinkWorkingPalletCSNAsync(MO, WorkingPalletID, ComponentSerialNumber, StageCode, null);
        }
        
        public void LinkWorkingPalletCSNAsync(string MO, string WorkingPalletID, string ComponentSerialNumber, string StageCode, object userState) {
            // The lazy creation means the completion callback exists only after the first
            // asynchronous call of this operation.
            if ((this.LinkWorkingPalletCSNOperationCompleted == null)) {
                this.LinkWorkingPalletCSNOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLinkWorkingPalletCSNOperationCompleted);
            }
            this.InvokeAsync("LinkWorkingPalletCSN", new object[] {
                        MO,
                        WorkingPalletID,
                        ComponentSerialNumber,
                        StageCode}, this.LinkWorkingPalletCSNOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to LinkWorkingPalletCSNCompleted when a handler is attached.
        /// </summary>
        private void OnLinkWorkingPalletCSNOperationCompleted(object arg) {
            if ((this.LinkWorkingPalletCSNCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LinkWorkingPalletCSNCompleted(this, new LinkWorkingPalletCSNCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter is spelled WorkStation here. Element names follow parameter names exactly,
        /// so this casing is what the request carries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/SwapPalletIDUSN", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SwapPalletIDUSN(string WorkingPalletID, string UnitSerialNumber, string UserID, string WorkStation, string StageCode) {
            // The pallet id goes first and the unit serial number second. This order is the
            // reverse of LinkUsnWorkingPalletId.
            object[] results = this.Invoke("SwapPalletIDUSN", new object[] {
                        WorkingPalletID,
                        UnitSerialNumber,
                        UserID,
                        WorkStation,
                        StageCode});
            return ((string)(results[0]));
        }
        
        public void SwapPalletIDUSNAsync(string WorkingPalletID, string UnitSerialNumber, string UserID, string WorkStation, string StageCode) {
            this.SwapPalletIDUSNAsync(WorkingPalletID, UnitSerialNumber, UserID, WorkStation, StageCode, null);
        }
        
        /// <summary>
        /// userState travels only on the client side and comes back in SwapPalletIDUSNCompleted.
        /// </summary>
        public void SwapPalletIDUSNAsync(string WorkingPalletID, string UnitSerialNumber, string UserID, string WorkStation, string StageCode, object userState) {
            if ((this.SwapPalletIDUSNOperationCompleted == null)) {
                this.SwapPalletIDUSNOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSwapPalletIDUSNOperationCompleted);
            }
            this.InvokeAsync("SwapPalletIDUSN", new object[] {
                        WorkingPalletID,
                        UnitSerialNumber,
                        UserID,
                        WorkStation,
                        StageCode}, this.SwapPalletIDUSNOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same relay pattern as the other operations, for SwapPalletIDUSN.
        /// </summary>
        private void OnSwapPalletIDUSNOperationCompleted(object arg) {
            if ((this.SwapPalletIDUSNCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SwapPalletIDUSNCompleted(this, new SwapPalletIDUSNCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// There are two pallet ids, WorkingPalletID1 and WorkingPalletID2, plus a bool CheckMOFlag
        /// sent as true or false. The two ids travel under distinct element names, so which is
        /// first matters to the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/SwapWorkingPallet", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SwapWorkingPallet(string WorkingPalletID1, string WorkingPalletID2, string StageCode, string UserID, string WorkStation, bool CheckMOFlag) {
            // CheckMOFlag is last in the array, matching its place in the signature and in the
            // request body.
            object[] results = this.Invoke("SwapWorkingPallet", new object[] {
                        WorkingPalletID1,
                        WorkingPalletID2,
                        StageCode,
                        UserID,
                        WorkStation,
                        CheckMOFlag});
            return ((string)(results[0]));
        }
        
        public void SwapWorkingPalletAsync(string WorkingPalletID1, string WorkingPalletID2, string StageCode, string UserID, string WorkStation, bool CheckMOFlag) {
            this.SwapWorkingPalletAsync(WorkingPalletID1, WorkingPalletID2, StageCode, UserID, WorkStation, CheckMOFlag, null);
        }
        
        /// <summary>
        /// Passes the six values to InvokeAsync in the same order as the blocking
        /// SwapWorkingPallet.
        /// </summary>
        public void SwapWorkingPalletAsync(string WorkingPalletID1, string WorkingPalletID2, string StageCode, string UserID, string WorkStation, bool CheckMOFlag, object userState) {
            if ((this.SwapWorkingPalletOperationCompleted == null)) {
                this.SwapWorkingPalletOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSwapWorkingPalletOperationCompleted);
            }
            this.InvokeAsync("SwapWorkingPallet", new object[] {
                        WorkingPalletID1,
                        WorkingPalletID2,
                        StageCode,
                        UserID,
                        WorkStation,
                        CheckMOFlag}, this.SwapWorkingPalletOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the SwapWorkingPallet outcome, including cancellation, to
        /// SwapWorkingPalletCompleted.
        /// </summary>
        private void OnSwapWorkingPalletOperationCompleted(object arg) {
            if ((this.SwapWorkingPalletCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SwapWorkingPalletCompleted(this, new SwapWorkingPalletCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the smallest request shape in this set: only a pallet id and a stage code.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UnlinkWorkingPallet", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UnlinkWorkingPallet(string WorkingPalletID, string StageCode) {
            // There are two request elements, WorkingPalletID then StageCode.
            object[] results = this.Invoke("UnlinkWorkingPallet", new object[] {
                        WorkingPalletID,
                        StageCode});
            return ((string)(results[0]));
        }
        
        public void UnlinkWorkingPalletAsync(string WorkingPalletID, string StageCode) {
            this.UnlinkWorkingPalletAsync(WorkingPalletID, StageCode, null);
        }
        
        /// <summary>
        /// The callback is reused for every UnlinkWorkingPallet call made asynchronously on this
        /// instance.
        /// </summary>
        public void UnlinkWorkingPalletAsync(string WorkingPalletID, string StageCode, object userState) {
            if ((this.UnlinkWorkingPalletOperationCompleted == null)) {
                this.UnlinkWorkingPalletOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnlinkWorkingPalletOperationCompleted);
            }
            this.InvokeAsync("UnlinkWorkingPallet", new object[] {
                        WorkingPalletID,
                        StageCode}, this.UnlinkWorkingPalletOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays to UnlinkWorkingPalletCompleted only if that event has a handler at this moment.
        /// </summary>
        private void OnUnlinkWorkingPalletOperationCompleted(object arg) {
            if ((this.UnlinkWorkingPalletCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UnlinkWorkingPalletCompleted(this, new UnlinkWorkingPalletCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// LabelType, LabelCount and CartonLevel are ints written as decimal text. For example, a
        /// LabelCount of 3 is sent as a LabelCount element containing 3. The client does not check
        /// the range, so zero or negative counts go out as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/RequestLabelPrint", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RequestLabelPrint(string UnitSerialNumber, int LabelType, int LabelCount, int CartonLevel, string StageCode, string PrintWorkStation) {
            // The three ints are boxed into the object array between UnitSerialNumber and
            // StageCode.
            object[] results = this.Invoke("RequestLabelPrint", new object[] {
                        UnitSerialNumber,
                        LabelType,
                        LabelCount,
                        CartonLevel,
                        StageCode,
                        PrintWorkStation});
            return ((string)(results[0]));
        }
        
        public void RequestLabelPrintAsync(string UnitSerialNumber, int LabelType, int LabelCount, int CartonLevel, string StageCode, string PrintWorkStation) {
            this.RequestLabelPrintAsync(UnitSerialNumber, LabelType, LabelCount, CartonLevel, StageCode, PrintWorkStation, null);
        }
        
        /// <summary>
        /// PrintWorkStation is the sixth request element. userState, the seventh argument, stays on
        /// the client.
        /// </summary>
        public void RequestLabelPrintAsync(string UnitSerialNumber, int LabelType, int LabelCount, int CartonLevel, string StageCode, string PrintWorkStation, object userState) {
            if ((this.RequestLabelPrintOperationCompleted == null)) {
                this.RequestLabelPrintOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequestLabelPrintOperationCompleted);
            }
            this.InvokeAsync("RequestLabelPrint", new object[] {
                        UnitSerialNumber,
                        LabelType,
                        LabelCount,
                        CartonLevel,
                        StageCode,
                        PrintWorkStation}, this.RequestLabelPrintOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed event args receive the string reply from the print request.
        /// </summary>
        private void OnRequestLabelPrintOperationCompleted(object arg) {
            if ((this.RequestLabelPrintCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RequestLabelPrintCompleted(this, new RequestLabelPrintCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SequenceControl is a bool sent as true or false. The reply is still a string, not a
        /// bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/IsCPNComplete", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string IsCPNComplete(string UnitSerialNumber, string StageCode, bool SequenceControl) {
            // There are three request elements, with the bool last.
            object[] results = this.Invoke("IsCPNComplete", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        SequenceControl});
            return ((string)(results[0]));
        }
        
        public void IsCPNCompleteAsync(string UnitSerialNumber, string StageCode, bool SequenceControl) {
            this.IsCPNCompleteAsync(UnitSerialNumber, StageCode, SequenceControl, null);
        }
        
        /// <summary>
        /// Starts IsCPNComplete in the background. The string reply arrives via
        /// IsCPNCompleteCompleted.
        /// </summary>
        public void IsCPNCompleteAsync(string UnitSerialNumber, string StageCode, bool SequenceControl, object userState) {
            if ((this.IsCPNCompleteOperationCompleted == null)) {
                this.IsCPNCompleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsCPNCompleteOperationCompleted);
            }
            this.InvokeAsync("IsCPNComplete", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        SequenceControl}, this.IsCPNCompleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion of IsCPNComplete to its event.
        /// </summary>
        private void OnIsCPNCompleteOperationCompleted(object arg) {
            if ((this.IsCPNCompleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsCPNCompleteCompleted(this, new IsCPNCompleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same two parameters as CheckRoute and UnlinkWorkingPallet's second slot: a
        /// unit serial number and a stage code.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/AssignUserGroupCode", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AssignUserGroupCode(string UnitSerialNumber, string StageCode) {
            // The request carries UnitSerialNumber and StageCode elements only.
            object[] results = this.Invoke("AssignUserGroupCode", new object[] {
                        UnitSerialNumber,
                        StageCode});
            return ((string)(results[0]));
        }
        
        public void AssignUserGroupCodeAsync(string UnitSerialNumber, string StageCode) {
            this.AssignUserGroupCodeAsync(UnitSerialNumber, StageCode, null);
        }
        
        /// <summary>
        /// The callback is built on first use, like every other operation's relay.
        /// </summary>
        public void AssignUserGroupCodeAsync(string UnitSerialNumber, string StageCode, object userState) {
            if ((this.AssignUserGroupCodeOperationCompleted == null)) {
                this.AssignUserGroupCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssignUserGroupCodeOperationCompleted);
            }
            this.InvokeAsync("AssignUserGroupCode", new object[] {
                        UnitSerialNumber,
                        StageCode}, this.AssignUserGroupCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays to AssignUserGroupCodeCompleted.
        /// </summary>
        private void OnAssignUserGroupCodeOperationCompleted(object arg) {
            if ((this.AssignUserGroupCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AssignUserGroupCodeCompleted(this, new AssignUserGroupCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// XmlElementAttribute on the ref array drops the usual container element. Each
        /// clsKtlOutEvent is written as its own ReturnKtlOutEvent element directly inside the
        /// wrapper, and the response is read the same way. For example, two items become two
        /// sibling ReturnKtlOutEvent elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetAndProcessKtlOutEvent", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAndProcessKtlOutEvent(string IP, [System.Xml.Serialization.XmlElementAttribute("ReturnKtlOutEvent")] ref clsKtlOutEvent[] ReturnKtlOutEvent) {
            // The caller's current array is sent as well, because ref parameters are written into
            // the request. A null array simply contributes no elements.
            object[] results = this.Invoke("GetAndProcessKtlOutEvent", new object[] {
                        IP,
                        ReturnKtlOutEvent});
            // results[1] is the array deserialized from the response. It replaces the caller's
            // array reference instead of filling the old array in place.
            ReturnKtlOutEvent = ((clsKtlOutEvent[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The array is passed by value here. The server's returned array is not assigned back to
        /// the caller; it is only present in the Results given to the completion event.
        /// </summary>
        public void GetAndProcessKtlOutEventAsync(string IP, clsKtlOutEvent[] ReturnKtlOutEvent) {
            this.GetAndProcessKtlOutEventAsync(IP, ReturnKtlOutEvent, null);
        }
        
        /// <summary>
        /// IP is the first request element, and the array elements follow it.
        /// </summary>
        public void GetAndProcessKtlOutEventAsync(string IP, clsKtlOutEvent[] ReturnKtlOutEvent, object userState) {
            if ((this.GetAndProcessKtlOutEventOperationCompleted == null)) {
                this.GetAndProcessKtlOutEventOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAndProcessKtlOutEventOperationCompleted);
            }
            this.InvokeAsync("GetAndProcessKtlOutEvent", new object[] {
                        IP,
                        ReturnKtlOutEvent}, this.GetAndProcessKtlOutEventOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed args receive both the string reply and the returned clsKtlOutEvent array
        /// through Results.
        /// </summary>
        private void OnGetAndProcessKtlOutEventOperationCompleted(object arg) {
            if ((this.GetAndProcessKtlOutEventCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAndProcessKtlOutEventCompleted(this, new GetAndProcessKtlOutEventCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the only operation here whose reply is a DataSet. The tables are rebuilt from
        /// the schema and rows carried in the response element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetDynamicData", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDynamicData(string DynQueryID, string CriteriaName, string CriteriaValue) {
            // DynQueryID, CriteriaName and CriteriaValue go out as three string elements. How they
            // select data is decided by the server.
            object[] results = this.Invoke("GetDynamicData", new object[] {
                        DynQueryID,
                        CriteriaName,
                        CriteriaValue});
            // The cast yields the DataSet built during deserialization, or null if the response
            // held none.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetDynamicDataAsync(string DynQueryID, string CriteriaName, string CriteriaValue) {
            this.GetDynamicDataAsync(DynQueryID, CriteriaName, CriteriaValue, null);
        }
        
        /// <summary>
        /// The DataSet reply reaches the caller only through GetDynamicDataCompleted.
        /// </summary>
        public void GetDynamicDataAsync(string DynQueryID, string CriteriaName, string CriteriaValue, object userState) {
            if ((this.GetDynamicDataOperationCompleted == null)) {
                this.GetDynamicDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDynamicDataOperationCompleted);
            }
            this.InvokeAsync("GetDynamicData", new object[] {
                        DynQueryID,
                        CriteriaName,
                        CriteriaValue}, this.GetDynamicDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the DataSet result to GetDynamicDataCompleted.
        /// </summary>
        private void OnGetDynamicDataOperationCompleted(object arg) {
            if ((this.GetDynamicDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDynamicDataCompleted(this, new GetDynamicDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a unit serial number and a stage code and returns a string reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/CheckRoute", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckRoute(string UnitSerialNumber, string StageCode) {
            // There are two request elements, in signature order.
            object[] results = this.Invoke("CheckRoute", new object[] {
                        UnitSerialNumber,
                        StageCode});
            return ((string)(results[0]));
        }
        
        public void CheckRouteAsync(string UnitSerialNumber, string StageCode) {
            this.CheckRouteAsync(UnitSerialNumber, StageCode, null);
        }
        
        /// <summary>
        /// Asynchronous form of CheckRoute. The reply comes back through CheckRouteCompleted.
        /// </summary>
        public void CheckRouteAsync(string UnitSerialNumber, string StageCode, object userState) {
            if ((this.CheckRouteOperationCompleted == null)) {
                this.CheckRouteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckRouteOperationCompleted);
            }
            this.InvokeAsync("CheckRoute", new object[] {
                        UnitSerialNumber,
                        StageCode}, this.CheckRouteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the CheckRoute outcome to its event.
        /// </summary>
        private void OnCheckRouteOperationCompleted(object arg) {
            if ((this.CheckRouteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckRouteCompleted(this, new CheckRouteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// XmlArrayItemAttribute keeps a TrnDatas container and names each item TrnData. For
        /// example, a two-item array becomes a TrnDatas element holding two TrnData elements. Pass
        /// is a bool written as true or false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/Complete", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Complete(string UnitSerialNumber, string Line, string StageCode, string StationName, string EmployeeID, bool Pass, [System.Xml.Serialization.XmlArrayItemAttribute("TrnData")] string[] TrnDatas) {
            // Seven values are sent, with the string array last. It is serialized as one element
            // with children rather than as separate parameters.
            object[] results = this.Invoke("Complete", new object[] {
                        UnitSerialNumber,
                        Line,
                        StageCode,
                        StationName,
                        EmployeeID,
                        Pass,
                        TrnDatas});
            // The reply is a single string, whatever the length of TrnDatas.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Uses the same seven arguments as Complete, without a user state.
        /// </summary>
        public void CompleteAsync(string UnitSerialNumber, string Line, string StageCode, string StationName, string EmployeeID, bool Pass, string[] TrnDatas) {
            this.CompleteAsync(UnitSerialNumber, Line, StageCode, StationName, EmployeeID, Pass, TrnDatas, null);
        }
        
        /// <summary>
        /// The array reference is handed to InvokeAsync, which serializes it in the background.
        /// Changing the array before the request is written could change what is sent.
        /// </summary>
        public void CompleteAsync(string UnitSerialNumber, string Line, string StageCode, string StationName, string EmployeeID, bool Pass, string[] TrnDatas, object userState) {
            if ((this.CompleteOperationCompleted == null)) {
                this.CompleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCompleteOperationCompleted);
            }
            this.InvokeAsync("Complete", new object[] {
                        UnitSerialNumber,
                        Line,
                        StageCode,
                        StationName,
                        EmployeeID,
                        Pass,
                        TrnDatas}, this.CompleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the Complete outcome to CompleteCompleted.
        /// </summary>
        private void OnCompleteOperationCompleted(object arg) {
            if ((this.CompleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CompleteCompleted(this, new CompleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This shares Complete's first six parameters but sends one TrnData string. That string
        /// becomes a single TrnData element directly inside the wrapper, with no TrnDatas
        /// container.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/CompleteWithSingleTrnData", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CompleteWithSingleTrnData(string UnitSerialNumber, string Line, string StageCode, string StationName, string EmployeeID, bool Pass, string TrnData) {
            // The single TrnData string is the last request element, after the Pass flag.
            object[] results = this.Invoke("CompleteWithSingleTrnData", new object[] {
                        UnitSerialNumber,
                        Line,
                        StageCode,
                        StationName,
                        EmployeeID,
                        Pass,
                        TrnData});
            // Returns the string reply. As with every blocking call here, a fault surfaces as an
            // exception from Invoke.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Adds a null user state and forwards to the full overload.
        /// </summary>
        public void CompleteWithSingleTrnDataAsync(string UnitSerialNumber, string Line, string StageCode, string StationName, string EmployeeID, bool Pass, string TrnData) {
            this.CompleteWithSingleTrnDataAsync(UnitSerialNumber, Line, StageCode, StationName, EmployeeID, Pass, TrnData, null);
        }
        
        public void CompleteWithSingleTrnDataAsync(string UnitSerialNumber, string Line, string StageCode, string StationName, string EmployeeID, bool Pass, string TrnData, object userState) {
            // The delegate for this operation is created the first time any caller uses
            // CompleteWithSingleTrnDataAsync.
            if ((this.CompleteWithSingleTrnDataOperationCompleted == null)) {
                this.CompleteWithSingleTrnDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCompleteWithSingleTrnDataOperationCompleted);
            }
            // The argument array mirrors the blocking call exactly, so both paths produce the same
            // request body.
            this.InvokeAsync("CompleteWithSingleTrnData", new object[] {
                        UnitSerialNumber,
                        Line,
                        StageCode,
                        StationName,
                        EmployeeID,
                        Pass,
                        TrnData}, this.CompleteWithSingleTrnDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// This relay is the last in the class and works like the others: arg is cast to
        /// InvokeCompletedEventArgs and passed on.
        /// </summary>
        private void OnCompleteWithSingleTrnDataOperationCompleted(object arg) {
            if ((this.CompleteWithSingleTrnDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args get the string reply through Results. Error and Cancelled let a
                // handler tell a failed or cancelled call from a normal reply.
                this.CompleteWithSingleTrnDataCompleted(this, new CompleteWithSingleTrnDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
