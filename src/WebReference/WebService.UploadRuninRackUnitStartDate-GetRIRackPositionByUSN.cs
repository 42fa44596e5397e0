/*
 * Exposes a set of SOAP operations on one web service as methods of a client proxy. Every
 * operation has a blocking method, two Async starters and a private completion callback. The
 * blocking method passes its arguments, in declared order, to the base class Invoke. Invoke sends
 * a document/literal wrapped SOAP request and returns the response parts as an object array whose
 * first item is the operation's return value. The Async starters create and cache a
 * SendOrPostCallback per operation on first use, then call InvokeAsync, which returns at once.
 * When the reply arrives, the callback wraps the outcome in typed event args and raises the
 * operation's Completed event if a handler is attached.
 */
#pragma warning disable 1591

namespace Keyboard_GAP.WebReference {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadRuninRackUnitStartDate", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadRuninRackUnitStartDate(string UnitSerialNumber, string StageCode) {
            // Invoke finds the operation's SOAP metadata by this name string, so it must stay
            // equal to the name of the method that carries the SoapDocumentMethod attribute. The
            // array order must match the parameter order, because each element is serialized as
            // the matching parameter. A SOAP fault surfaces as a SoapException and a transport
            // failure as a WebException, both thrown straight to the caller.
            object[] results = this.Invoke("UploadRuninRackUnitStartDate", new object[] {
                        UnitSerialNumber,
                        StageCode});
            // results[0] holds the response's return element. A null here passes through the
            // string cast unchanged, so callers can receive null rather than an exception.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadRuninRackUnitStartDateAsync(string UnitSerialNumber, string StageCode) {
            // Passing null as userState leaves no token for telling this call apart in a Completed
            // handler or for cancelling it with CancelAsync.
            this.UploadRuninRackUnitStartDateAsync(UnitSerialNumber, StageCode, null);
        }
        
        /// <remarks/>
        public void UploadRuninRackUnitStartDateAsync(string UnitSerialNumber, string StageCode, object userState) {
            // The delegate is built on the first async call and kept in the field, so later calls
            // reuse one callback instance instead of allocating a new one each time.
            if ((this.UploadRuninRackUnitStartDateOperationCompleted == null)) {
                // A SendOrPostCallback lets the base class post completion through the
                // synchronization context captured when the call starts, so in a UI application
                // the handler runs on the starting thread.
                this.UploadRuninRackUnitStartDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadRuninRackUnitStartDateOperationCompleted);
            }
            // InvokeAsync returns once the request is started. Server faults and transport errors
            // do not throw here; they arrive through the callback in the Error property.
            this.InvokeAsync("UploadRuninRackUnitStartDate", new object[] {
                        UnitSerialNumber,
                        StageCode}, this.UploadRuninRackUnitStartDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished async call of this operation, whether it succeeded, failed
        /// or was cancelled.
        /// </summary>
        private void OnUploadRuninRackUnitStartDateOperationCompleted(object arg) {
            // With no handler attached, the outcome, including any error, is dropped with no other
            // notice.
            if ((this.UploadRuninRackUnitStartDateCompleted != null)) {
                // The cast holds because this method is wired up only as the callback handed to
                // InvokeAsync, and the base class passes it an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded whole, so the typed args can read the return value at index
                // 0. Error, Cancelled and UserState pass through unchanged, so a handler can tell
                // a failure or cancellation from a result and match it to its starting call.
                this.UploadRuninRackUnitStartDateCompleted(this, new UploadRuninRackUnitStartDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/CheckTestFixture", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckTestFixture(string FixtureGroupID, string StageCode) {
            // The two values become child elements of the wrapped request in this order, first
            // FixtureGroupID and then StageCode.
            object[] results = this.Invoke("CheckTestFixture", new object[] {
                        FixtureGroupID,
                        StageCode});
            // As with the other string operations, the reply's first part is cast to string, so a
            // null reply reaches the caller as null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CheckTestFixtureAsync(string FixtureGroupID, string StageCode) {
            // Delegates to the overload below with a null userState.
            this.CheckTestFixtureAsync(FixtureGroupID, StageCode, null);
        }
        
        /// <remarks/>
        public void CheckTestFixtureAsync(string FixtureGroupID, string StageCode, object userState) {
            // The check and assignment are the same lazy set-up as for every other operation here,
            // kept in this operation's own field so each operation routes to its own callback.
            if ((this.CheckTestFixtureOperationCompleted == null)) {
                this.CheckTestFixtureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckTestFixtureOperationCompleted);
            }
            // The operation name passed here must match the blocking method's name, for the same
            // metadata lookup Invoke performs.
            this.InvokeAsync("CheckTestFixture", new object[] {
                        FixtureGroupID,
                        StageCode}, this.CheckTestFixtureOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class's generic completion arguments into the
        /// CheckTestFixture-specific event args.
        /// </summary>
        private void OnCheckTestFixtureOperationCompleted(object arg) {
            // Skipping the raise when no handler is attached avoids a NullReferenceException on
            // the event delegate.
            if ((this.CheckTestFixtureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy instance, so one handler attached to several proxies
                // can tell them apart.
                this.CheckTestFixtureCompleted(this, new CheckTestFixtureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadUSNInfo", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadUSNInfo(string UnitSerialNumber, string StageCode, string InfoName, string InfoValue) {
            // Four values are sent, and InfoName and InfoValue travel as a name and value pair.
            // Their order in the array decides which element each value fills, so swapping them
            // would send the name as the value.
            object[] results = this.Invoke("UploadUSNInfo", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        InfoName,
                        InfoValue});
            // The reply is a single string taken from index 0, since this operation has no out or
            // ref parameters to fill later slots.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadUSNInfoAsync(string UnitSerialNumber, string StageCode, string InfoName, string InfoValue) {
            // Supplies a null userState, so concurrent calls started through this overload can
            // only be told apart by the order their events arrive.
            this.UploadUSNInfoAsync(UnitSerialNumber, StageCode, InfoName, InfoValue, null);
        }
        
        /// <remarks/>
        public void UploadUSNInfoAsync(string UnitSerialNumber, string StageCode, string InfoName, string InfoValue, object userState) {
            // Built once per proxy instance and then reused by all later UploadUSNInfoAsync calls.
            if ((this.UploadUSNInfoOperationCompleted == null)) {
                this.UploadUSNInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadUSNInfoOperationCompleted);
            }
            // The argument array mirrors the blocking call exactly; a mismatch between the two
            // would make the sync and async forms send different requests.
            this.InvokeAsync("UploadUSNInfo", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        InfoName,
                        InfoValue}, this.UploadUSNInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UploadUSNInfoCompleted on the posted context once the upload request finishes.
        /// </summary>
        private void OnUploadUSNInfoOperationCompleted(object arg) {
            if ((this.UploadUSNInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed on unchanged; reading the typed result is left
                // to the event args object.
                this.UploadUSNInfoCompleted(this, new UploadUSNInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadUSNInfoWithUniqueCheckFlag", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadUSNInfoWithUniqueCheckFlag(string UnitSerialNumber, string StageCode, string InfoName, string InfoValue, bool UniqueCheck) {
            // UniqueCheck is boxed into the object array as a bool and serialized by XmlSerializer
            // as an XML boolean element after the four string values.
            object[] results = this.Invoke("UploadUSNInfoWithUniqueCheckFlag", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        InfoName,
                        InfoValue,
                        UniqueCheck});
            // The string at index 0 is the service's reply for the flagged upload, returned
            // without inspection.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadUSNInfoWithUniqueCheckFlagAsync(string UnitSerialNumber, string StageCode, string InfoName, string InfoValue, bool UniqueCheck) {
            // Forwards with a null userState, keeping UniqueCheck in the same argument position.
            this.UploadUSNInfoWithUniqueCheckFlagAsync(UnitSerialNumber, StageCode, InfoName, InfoValue, UniqueCheck, null);
        }
        
        /// <remarks/>
        public void UploadUSNInfoWithUniqueCheckFlagAsync(string UnitSerialNumber, string StageCode, string InfoName, string InfoValue, bool UniqueCheck, object userState) {
            // This operation keeps its own cached callback field, separate from the plain
            // UploadUSNInfo one, so their completions raise different events.
            if ((this.UploadUSNInfoWithUniqueCheckFlagOperationCompleted == null)) {
                this.UploadUSNInfoWithUniqueCheckFlagOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadUSNInfoWithUniqueCheckFlagOperationCompleted);
            }
            // The flag is sent last, matching its position in the blocking method and in the
            // request element.
            this.InvokeAsync("UploadUSNInfoWithUniqueCheckFlag", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        InfoName,
                        InfoValue,
                        UniqueCheck}, this.UploadUSNInfoWithUniqueCheckFlagOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UploadUSNInfoWithUniqueCheckFlagCompleted with the outcome of the flagged upload.
        /// </summary>
        private void OnUploadUSNInfoWithUniqueCheckFlagOperationCompleted(object arg) {
            if ((this.UploadUSNInfoWithUniqueCheckFlagCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The completed args carry this operation's own event args type, so handlers for
                // the plain and flagged uploads stay separate.
                this.UploadUSNInfoWithUniqueCheckFlagCompleted(this, new UploadUSNInfoWithUniqueCheckFlagCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetMOInfo", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMOInfo(string UnitSerialNumber, string StageCode, string InfoName) {
            // InfoName picks which item the service returns for the given serial number and stage.
            object[] results = this.Invoke("GetMOInfo", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        InfoName});
            // The requested value comes back as the string at index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetMOInfoAsync(string UnitSerialNumber, string StageCode, string InfoName) {
            // Null userState forwarded; see the four-argument overload for the actual call.
            this.GetMOInfoAsync(UnitSerialNumber, StageCode, InfoName, null);
        }
        
        /// <remarks/>
        public void GetMOInfoAsync(string UnitSerialNumber, string StageCode, string InfoName, object userState) {
            // The same lazy callback creation applies, with this operation's own field.
            if ((this.GetMOInfoOperationCompleted == null)) {
                this.GetMOInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMOInfoOperationCompleted);
            }
            // Sends the same three values as the blocking GetMOInfo, in the same order.
            this.InvokeAsync("GetMOInfo", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        InfoName}, this.GetMOInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the GetMOInfo reply to subscribers of GetMOInfoCompleted.
        /// </summary>
        private void OnGetMOInfoOperationCompleted(object arg) {
            if ((this.GetMOInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied straight from the base class
                // arguments.
                this.GetMOInfoCompleted(this, new GetMOInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetTransactionTime", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTransactionTime(string UnitSerialNumber, string StageCode) {
            // Sends the serial number and stage code and expects a single string reply.
            object[] results = this.Invoke("GetTransactionTime", new object[] {
                        UnitSerialNumber,
                        StageCode});
            // The time is returned as the string the service produced; no parsing into DateTime
            // happens here, so callers must parse it themselves.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetTransactionTimeAsync(string UnitSerialNumber, string StageCode) {
            // Calls the userState overload with null.
            this.GetTransactionTimeAsync(UnitSerialNumber, StageCode, null);
        }
        
        /// <remarks/>
        public void GetTransactionTimeAsync(string UnitSerialNumber, string StageCode, object userState) {
            // The callback is created on demand and stored for reuse.
            if ((this.GetTransactionTimeOperationCompleted == null)) {
                this.GetTransactionTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTransactionTimeOperationCompleted);
            }
            // Starts the request without blocking; the time string is delivered later through
            // GetTransactionTimeCompleted.
            this.InvokeAsync("GetTransactionTime", new object[] {
                        UnitSerialNumber,
                        StageCode}, this.GetTransactionTimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous GetTransactionTime call ends, successfully or not.
        /// </summary>
        private void OnGetTransactionTimeOperationCompleted(object arg) {
            if ((this.GetTransactionTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in GetTransactionTimeCompletedEventArgs for the handler.
                this.GetTransactionTimeCompleted(this, new GetTransactionTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/SetReflowStage", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SetReflowStage(string UnitSerialNumber, string StageCode, string UserID) {
            // UserID is sent as the third element, after the unit and stage that identify what is
            // being changed.
            object[] results = this.Invoke("SetReflowStage", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        UserID});
            // The service's string reply is the only result; no state on this proxy changes.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SetReflowStageAsync(string UnitSerialNumber, string StageCode, string UserID) {
            // Null userState is passed on to the full overload.
            this.SetReflowStageAsync(UnitSerialNumber, StageCode, UserID, null);
        }
        
        /// <remarks/>
        public void SetReflowStageAsync(string UnitSerialNumber, string StageCode, string UserID, object userState) {
            // Same first-use set-up of the completion delegate as the other operations.
            if ((this.SetReflowStageOperationCompleted == null)) {
                this.SetReflowStageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetReflowStageOperationCompleted);
            }
            // Argument order matches the blocking SetReflowStage so both forms send the same
            // request.
            this.InvokeAsync("SetReflowStage", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        UserID}, this.SetReflowStageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished SetReflowStage call to its Completed event.
        /// </summary>
        private void OnSetReflowStageOperationCompleted(object arg) {
            if ((this.SetReflowStageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A handler must check Error before relying on the result, because failed calls
                // come through this same path.
                this.SetReflowStageCompleted(this, new SetReflowStageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
       }
        
        /// <summary>
        /// The first string is sent as the SOAPAction. Literal use with Wrapped style puts the
        /// parameters inside an element named after the operation in the request namespace and
        /// expects the reply wrapped in the response namespace. Changing any of these strings makes
        /// the request stop matching what the service expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetSetCA210OffsetTable", RequestNamespace = "http://localhost/Tester.WebService/WebService", ResponseNamespace = "http://localhost/Tester.WebService/WebService", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsCA210OffsetResult[] GetSetCA210OffsetTable(int Type, string Model, string ProbeSN, string StageCode, clsCA210OffsetCheckFlag CA210OffsetCheckFlag)
        {
            // Type is boxed as an int, and CA210OffsetCheckFlag is serialized by XmlSerializer as
            // a nested element holding the flag object's public data, placed last in the request.
            object[] results = this.Invoke("GetSetCA210OffsetTable", new object[] {
                        Type,
                        Model,
                        ProbeSN,
                        StageCode,
                        CA210OffsetCheckFlag});
            // The cast to clsCA210OffsetResult[] requires the deserializer to have produced that
            // array type. A null result passes through as null, so callers must check before
            // indexing or reading Length.
            return ((clsCA210OffsetResult[])(results[0]));
        }

        /// <remarks/>
        public void GetSetCA210OffsetTableAsync(int Type, string Model, string ProbeSN, string StageCode, clsCA210OffsetCheckFlag CA210OffsetCheckFlag) {
            // Forwards all five arguments plus a null userState.
            this.GetSetCA210OffsetTableAsync(Type, Model, ProbeSN, StageCode, CA210OffsetCheckFlag, null);
        }
        
        /// <remarks/>
        public void GetSetCA210OffsetTableAsync(int Type, string Model, string ProbeSN, string StageCode, clsCA210OffsetCheckFlag CA210OffsetCheckFlag, object userState) {
            // The callback for this operation is built on first use and kept for later calls.
            if ((this.GetSetCA210OffsetTableOperationCompleted == null)) {
                this.GetSetCA210OffsetTableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSetCA210OffsetTableOperationCompleted);
            }
            // The five values are sent in the same order as the blocking call; the operation name
            // string must match GetSetCA210OffsetTable for the metadata lookup.
            this.InvokeAsync("GetSetCA210OffsetTable", new object[] {
                        Type,
                        Model,
                        ProbeSN,
                        StageCode, 
                        CA210OffsetCheckFlag}, this.GetSetCA210OffsetTableOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished offset-table call for GetSetCA210OffsetTableCompleted subscribers.
        /// </summary>
        private void OnGetSetCA210OffsetTableOperationCompleted(object arg) {
            if ((this.GetSetCA210OffsetTableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The array result stays inside Results at index 0; the typed args are responsible
                // for exposing it as clsCA210OffsetResult[].
                this.GetSetCA210OffsetTableCompleted(this, new GetSetCA210OffsetTableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This attribute follows the same action, namespace, literal and wrapped settings as the
        /// others, differing only in the action URI's final segment.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetTestSuiteInfo", RequestNamespace = "http://localhost/Tester.WebService/WebService", ResponseNamespace = "http://localhost/Tester.WebService/WebService", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsGetTestSuiteInfoResult GetTestSuiteInfo(string UnitSerialNumber, string StageCode)
        {
            // Sends the serial number and stage code; the reply is a structured object rather than
            // a string.
            object[] results = this.Invoke("GetTestSuiteInfo", new object[] {
                        UnitSerialNumber,
                        StageCode});
            // The cast requires a clsGetTestSuiteInfoResult at index 0; a null reply comes back as
            // null rather than an empty object.
            return ((clsGetTestSuiteInfoResult)(results[0]));
        }

        /// <remarks/>
        public void GetTestSuiteInfoAsync(string UnitSerialNumber, string StageCode)
        {
            // Null userState forwarded to the full overload.
            this.GetTestSuiteInfoAsync(UnitSerialNumber, StageCode, null);
        }

        /// <remarks/>
        public void GetTestSuiteInfoAsync(string UnitSerialNumber, string StageCode, object userState)
        {
            // First-call creation of the cached completion delegate for GetTestSuiteInfo.
            if ((this.GetTestSuiteInfoOperationCompleted == null))
            {
                this.GetTestSuiteInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTestSuiteInfoOperationCompleted);
            }
            // Same two arguments, in the same order, as the blocking method.
            this.InvokeAsync("GetTestSuiteInfo", new object[] {
                        UnitSerialNumber,
                        StageCode}, this.GetTestSuiteInfoOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetTestSuiteInfoCompleted once the asynchronous lookup ends.
        /// </summary>
        private void OnGetTestSuiteInfoOperationCompleted(object arg)
        {
            if ((this.GetTestSuiteInfoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args type for this operation differs from that of the DataSerachType
                // variant, even though both return clsGetTestSuiteInfoResult.
                this.GetTestSuiteInfoCompleted(this, new GetTestSuiteInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binds GetTestSuiteInfoWithDataSearchType to its own action URI while using the same
        /// namespaces and wrapped literal style.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetTestSuiteInfoWithDataSearchType", RequestNamespace = "http://localhost/Tester.WebService/WebService", ResponseNamespace = "http://localhost/Tester.WebService/WebService", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsGetTestSuiteInfoResult GetTestSuiteInfoWithDataSearchType(string UnitSerialNumber, string StageCode, string DataSerachType)
        {
            // Three values are sent, so the request element carries exactly these three children
            // in this order. With wrapped literal style each parameter name becomes an element
            // name, so DataSerachType is sent under that exact spelling.
            object[] results = this.Invoke("GetTestSuiteInfoWithDataSearchType", new object[] { UnitSerialNumber, StageCode, DataSerachType}); ;
            // Returns the same result type as GetTestSuiteInfo, taken from index 0, with null
            // passed through.
            return ((clsGetTestSuiteInfoResult)(results[0]));
        }

        /// <remarks/>
        public void GetTestSuiteInfoWithDataSearchTypeAsync(string UnitSerialNumber, string StageCode, string DataSerachType)
        {
            // Forwards the three arguments with a null userState.
            this.GetTestSuiteInfoWithDataSearchTypeAsync(UnitSerialNumber, StageCode, DataSerachType, null);
        }

        /// <remarks/>
        public void GetTestSuiteInfoWithDataSearchTypeAsync(string UnitSerialNumber, string StageCode, string DataSerachType, object userState)
        {
            // Lazy set-up of this operation's own completion delegate.
            if ((this.GetTestSuiteInfoWithDataSearchTypeOperationCompleted == null))
            {
                this.GetTestSuiteInfoWithDataSearchTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTestSuiteInfoWithDataSearchTypeOperationCompleted);
            }
            // The argument array must list the same three values in the same order as the blocking
            // call.
            this.InvokeAsync("GetTestSuiteInfoWithDataSearchType", new object[] {UnitSerialNumber, StageCode, DataSerachType}, this.GetTestSuiteInfoWithDataSearchTypeOperationCompleted, userState);
        }

        /// <summary>
        /// Delivers the outcome of the DataSerachType lookup to its Completed event.
        /// </summary>
        private void OnGetTestSuiteInfoWithDataSearchTypeOperationCompleted(object arg)
        {
            if ((this.GetTestSuiteInfoWithDataSearchTypeCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState lets a handler match this completion to the call that started it when
                // several are in flight.
                this.GetTestSuiteInfoWithDataSearchTypeCompleted(this, new GetTestSuiteInfoWithDataSearchTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetUSNInfo", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsGetUSNInfoResult GetUSNInfo(string UnitSerialNumber, string StageCode) {
            // Sends serial number and stage code and expects a clsGetUSNInfoResult object in
            // reply.
            object[] results = this.Invoke("GetUSNInfo", new object[] {
                        UnitSerialNumber,
                        StageCode});
            // A null reply passes through the cast as null, so callers must test for it before
            // reading members.
            return ((clsGetUSNInfoResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetUSNInfoAsync(string UnitSerialNumber, string StageCode) {
            // Calls the userState overload with null.
            this.GetUSNInfoAsync(UnitSerialNumber, StageCode, null);
        }
        
        /// <remarks/>
        public void GetUSNInfoAsync(string UnitSerialNumber, string StageCode, object userState) {
            // Creates the GetUSNInfo completion callback once and reuses it afterwards.
            if ((this.GetUSNInfoOperationCompleted == null)) {
                this.GetUSNInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUSNInfoOperationCompleted);
            }
            // Starts the lookup; the result object arrives later through GetUSNInfoCompleted.
            this.InvokeAsync("GetUSNInfo", new object[] {
                        UnitSerialNumber,
                        StageCode}, this.GetUSNInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async GetUSNInfo call completes, fails or is cancelled.
        /// </summary>
        private void OnGetUSNInfoOperationCompleted(object arg) {
            if ((this.GetUSNInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the base class's results and status into GetUSNInfoCompletedEventArgs.
                this.GetUSNInfoCompleted(this, new GetUSNInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetMOItem", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsMOItem[] GetMOItem(string UnitSerialNumber, string StageCode, string Category) {
            // Category narrows which items the service returns for the unit at this stage.
            object[] results = this.Invoke("GetMOItem", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        Category});
            // The reply is cast to clsMOItem[]; a null array passes through, so callers must check
            // before iterating.
            return ((clsMOItem[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMOItemAsync(string UnitSerialNumber, string StageCode, string Category) {
            // Null userState forwarded.
            this.GetMOItemAsync(UnitSerialNumber, StageCode, Category, null);
        }
        
        /// <remarks/>
        public void GetMOItemAsync(string UnitSerialNumber, string StageCode, string Category, object userState) {
            // First-use creation of the cached delegate for GetMOItem.
            if ((this.GetMOItemOperationCompleted == null)) {
                this.GetMOItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMOItemOperationCompleted);
            }
            // Argument order matches the blocking call: serial number, stage, category.
            this.InvokeAsync("GetMOItem", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        Category}, this.GetMOItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished GetMOItem call to GetMOItemCompleted.
        /// </summary>
        private void OnGetMOItemOperationCompleted(object arg) {
            if ((this.GetMOItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The item array stays in Results at index 0 for the typed args to expose.
                this.GetMOItemCompleted(this, new GetMOItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadMonitorLpByUsn", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadMonitorLpByUsn(string Line, string Stage, string Workstation, string UnitSerialNumber, string V5, string V12, string V22, string SEMIFASN) {
            // Eight strings are sent in this fixed order. The measured values V5, V12 and V22
            // travel as strings, so any numeric formatting is done by the caller before this call.
            object[] results = this.Invoke("UploadMonitorLpByUsn", new object[] {
                        Line,
                        Stage,
                        Workstation,
                        UnitSerialNumber,
                        V5,
                        V12,
                        V22,
                        SEMIFASN});
            // The service's string reply is returned unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadMonitorLpByUsnAsync(string Line, string Stage, string Workstation, string UnitSerialNumber, string V5, string V12, string V22, string SEMIFASN) {
            // Forwards all eight values with a null userState.
            this.UploadMonitorLpByUsnAsync(Line, Stage, Workstation, UnitSerialNumber, V5, V12, V22, SEMIFASN, null);
        }
        
        /// <remarks/>
        public void UploadMonitorLpByUsnAsync(string Line, string Stage, string Workstation, string UnitSerialNumber, string V5, string V12, string V22, string SEMIFASN, object userState) {
            // This operation's callback is created the first time and then cached.
            if ((this.UploadMonitorLpByUsnOperationCompleted == null)) {
                this.UploadMonitorLpByUsnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadMonitorLpByUsnOperationCompleted);
            }
            // Must list the eight values in the same order as the blocking UploadMonitorLpByUsn,
            // or elements would be filled with the wrong readings.
            this.InvokeAsync("UploadMonitorLpByUsn", new object[] {
                        Line,
                        Stage,
                        Workstation,
                        UnitSerialNumber,
                        V5,
                        V12,
                        V22,
                        SEMIFASN}, this.UploadMonitorLpByUsnOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UploadMonitorLpByUsnCompleted with the upload outcome.
        /// </summary>
        private void OnUploadMonitorLpByUsnOperationCompleted(object arg) {
            if ((this.UploadMonitorLpByUsnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error carries any fault from the asynchronous upload, since none is thrown from
                // the Async starter.
                this.UploadMonitorLpByUsnCompleted(this, new UploadMonitorLpByUsnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadMonitorLP", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadMonitorLP(string Line, string Stage, string Workstation, string ManufactureOrder, string V5, string V12, string V22, string SEMIFASN) {
            // Same eight-string layout as UploadMonitorLpByUsn, except that the fourth value is
            // ManufactureOrder instead of a unit serial number, so the two uploads are keyed
            // differently.
            object[] results = this.Invoke("UploadMonitorLP", new object[] {
                        Line,
                        Stage,
                        Workstation,
                        ManufactureOrder,
                        V5,
                        V12,
                        V22,
                        SEMIFASN});
            // Returns the reply string from index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadMonitorLPAsync(string Line, string Stage, string Workstation, string ManufactureOrder, string V5, string V12, string V22, string SEMIFASN) {
            // Null userState forwarded to the full overload.
            this.UploadMonitorLPAsync(Line, Stage, Workstation, ManufactureOrder, V5, V12, V22, SEMIFASN, null);
        }
        
        /// <remarks/>
        public void UploadMonitorLPAsync(string Line, string Stage, string Workstation, string ManufactureOrder, string V5, string V12, string V22, string SEMIFASN, object userState) {
            // Separate cached callback, so this upload and UploadMonitorLpByUsn raise separate
            // events.
            if ((this.UploadMonitorLPOperationCompleted == null)) {
                this.UploadMonitorLPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadMonitorLPOperationCompleted);
            }
            // The operation name here selects UploadMonitorLP and not the ByUsn form; the two
            // differ only in this string and the fourth value.
            this.InvokeAsync("UploadMonitorLP", new object[] {
                        Line,
                        Stage,
                        Workstation,
                        ManufactureOrder,
                        V5,
                        V12,
                        V22,
                        SEMIFASN}, this.UploadMonitorLPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for UploadMonitorLP.
        /// </summary>
        private void OnUploadMonitorLPOperationCompleted(object arg) {
            if ((this.UploadMonitorLPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results in UploadMonitorLPCompletedEventArgs for handlers.
                this.UploadMonitorLPCompleted(this, new UploadMonitorLPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/CheckErrorCode", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckErrorCode(string ErrorCode, string StageCode) {
            // Sends an error code and stage code; the reply is a boolean rather than a string.
            object[] results = this.Invoke("CheckErrorCode", new object[] {
                        ErrorCode,
                        StageCode});
            // Unlike the string casts, unboxing to bool throws a NullReferenceException if index 0
            // is null, so this call fails instead of returning a default when the reply holds no
            // value.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CheckErrorCodeAsync(string ErrorCode, string StageCode) {
            // Calls the userState overload with null.
            this.CheckErrorCodeAsync(ErrorCode, StageCode, null);
        }
        
        /// <remarks/>
        public void CheckErrorCodeAsync(string ErrorCode, string StageCode, object userState) {
            // Lazy creation of the CheckErrorCode completion delegate.
            if ((this.CheckErrorCodeOperationCompleted == null)) {
                this.CheckErrorCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckErrorCodeOperationCompleted);
            }
            // Starts the check without blocking; the boolean comes back through
            // CheckErrorCodeCompleted.
            this.InvokeAsync("CheckErrorCode", new object[] {
                        ErrorCode,
                        StageCode}, this.CheckErrorCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished CheckErrorCode call to its event.
        /// </summary>
        private void OnCheckErrorCodeOperationCompleted(object arg) {
            if ((this.CheckErrorCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boxed boolean stays in Results at index 0; any unboxing happens in the typed
                // args.
                this.CheckErrorCodeCompleted(this, new CheckErrorCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetRIRackPositionByUSN", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRIRackPositionByUSN(string UnitSerialNumber, string StageCode, ref string RIRackPosition) {
            // RIRackPosition is a ref parameter, so its current value is also sent in the request
            // as the third element.
            object[] results = this.Invoke("GetRIRackPositionByUSN", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        RIRackPosition});
            // The ref value comes back after the return value: a reply carrying return value R and
            // position P yields results {R, P}, so index 1 is written to the caller's variable
            // before index 0 is returned.
            RIRackPosition = ((string)(results[1]));
            // The status string from index 0 is returned after the ref parameter has already been
            // updated.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetRIRackPositionByUSNAsync(string UnitSerialNumber, string StageCode, string RIRackPosition) {
            // The Async form takes RIRackPosition by value, so the caller's variable is never
            // updated. The returned position is found only in the Results array given to the
            // Completed event args.
            this.GetRIRackPositionByUSNAsync(UnitSerialNumber, StageCode, RIRackPosition, null);
        }
        
        /// <remarks/>
        public void GetRIRackPositionByUSNAsync(string UnitSerialNumber, string StageCode, string RIRackPosition, object userState) {
            // First-use creation of this operation's completion delegate.
            if ((this.GetRIRackPositionByUSNOperationCompleted == null)) {
                this.GetRIRackPositionByUSNOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRIRackPositionByUSNOperationCompleted);
            }
            // The position is sent as input just as in the blocking form, so both forms send the
            // same request.
            this.InvokeAsync("GetRIRackPositionByUSN", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        RIRackPosition}, this.GetRIRackPositionByUSNOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the asynchronous rack-position lookup.
        /// </summary>
        private void OnGetRIRackPositionByUSNOperationCompleted(object arg) {
            if ((this.GetRIRackPositionByUSNCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the status string at index 0 and the returned position at index 1,
                // and both reach the handler through the typed args.
                this.GetRIRackPositionByUSNCompleted(this, new GetRIRackPositionByUSNCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
