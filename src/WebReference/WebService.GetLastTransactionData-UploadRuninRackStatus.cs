/*
 * Wraps each remote SOAP operation of the tester web service in a set of client-side members: a
 * blocking method that calls Invoke and unpacks the reply array, two Async overloads that queue
 * the same request through InvokeAsync, and a private completion handler that wraps the
 * framework's InvokeCompletedEventArgs in an operation-specific event. The blocking path returns
 * the reply's first element and copies any later elements back into the ref parameters, in their
 * declared order. The async path keeps one lazily created SendOrPostCallback field per operation
 * and reuses it for every call. Results reach only the subscribers of the matching Completed
 * event. The framework finds its serialization metadata by the operation name string, so each
 * string must match a method of this class that carries the SOAP attribute.
 */
namespace Keyboard_GAP.WebReference {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Document/literal wrapped binding: the request body is one element named after the
        /// operation in RequestNamespace, its children are the parameters in declaration order, and
        /// the first string is sent as the SOAPAction. Serial number and stage code are inputs
        /// only. The ref Workstation and TransactionDate are sent with their current values and
        /// then overwritten by the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetLastTransactionData", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetLastTransactionData(string UnitSerialNumber, string StageCode, ref string Workstation, ref string TransactionDate) {
            // Invoke blocks until the response arrives and throws on a SOAP fault or transport
            // error. In that case the ref assignments below never run, and the caller's variables
            // keep the values they had before the call.
            object[] results = this.Invoke("GetLastTransactionData", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        Workstation,
                        TransactionDate});
            // The reply array holds the return value at index 0, then the ref values in declared
            // order. For this method that gives [0] status, [1] Workstation and [2]
            // TransactionDate.
            Workstation = ((string)(results[1]));
            TransactionDate = ((string)(results[2]));
            // Casting a null entry to string yields null, not an exception.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null user state, so the completion event reports
        /// null in UserState.
        /// </summary>
        public void GetLastTransactionDataAsync(string UnitSerialNumber, string StageCode, string Workstation, string TransactionDate) {
            this.GetLastTransactionDataAsync(UnitSerialNumber, StageCode, Workstation, TransactionDate, null);
        }
        
        /// <summary>
        /// The ref-style values of the blocking method are passed by value here, so the server's
        /// versions never flow back into these arguments. They are delivered only inside the event
        /// args of GetLastTransactionDataCompleted.
        /// </summary>
        public void GetLastTransactionDataAsync(string UnitSerialNumber, string StageCode, string Workstation, string TransactionDate, object userState) {
            // The callback delegate is created on the first async call and kept in the field, so
            // every later call of this operation reuses the same instance.
            if ((this.GetLastTransactionDataOperationCompleted == null)) {
                this.GetLastTransactionDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastTransactionDataOperationCompleted);
            }
            // InvokeAsync returns at once. When the exchange ends, the framework passes an
            // InvokeCompletedEventArgs to the callback, posted through the synchronization context
            // captured at this call. In a UI application, the handler therefore runs on the thread
            // that started the call.
            this.InvokeAsync("GetLastTransactionData", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        Workstation,
                        TransactionDate}, this.GetLastTransactionDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished async GetLastTransactionData call, whether it succeeded,
        /// failed or was cancelled.
        /// </summary>
        private void OnGetLastTransactionDataOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped without notice, including any Error the
            // call produced.
            if ((this.GetLastTransactionDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The framework's args carry the raw Results array in the same layout as the
                // blocking method ([0] status, [1] Workstation, [2] TransactionDate), together
                // with Error, Cancelled and UserState. These are wrapped in the typed args so that
                // handlers get them from one object.
                this.GetLastTransactionDataCompleted(this, new GetLastTransactionDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same pattern with a single ref FixtureId: the caller's current value is sent, and the
        /// server's value replaces it when the call returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetLastFixtureId", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetLastFixtureId(string UnitSerialNumber, string StageCode, ref string FixtureId) {
            object[] results = this.Invoke("GetLastFixtureId", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        FixtureId});
            // FixtureId is the only ref value, so it is index 1, and index 0 stays the status
            // string returned to the caller.
            FixtureId = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Supplies a null user state to the overload below.
        /// </summary>
        public void GetLastFixtureIdAsync(string UnitSerialNumber, string StageCode, string FixtureId) {
            this.GetLastFixtureIdAsync(UnitSerialNumber, StageCode, FixtureId, null);
        }
        
        /// <summary>
        /// FixtureId is only sent here. The server's value is delivered through
        /// GetLastFixtureIdCompleted.
        /// </summary>
        public void GetLastFixtureIdAsync(string UnitSerialNumber, string StageCode, string FixtureId, object userState) {
            if ((this.GetLastFixtureIdOperationCompleted == null)) {
                this.GetLastFixtureIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastFixtureIdOperationCompleted);
            }
            this.InvokeAsync("GetLastFixtureId", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        FixtureId}, this.GetLastFixtureIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetLastFixtureIdCompleted when a handler is attached. Otherwise the reply and any
        /// error are discarded.
        /// </summary>
        private void OnGetLastFixtureIdOperationCompleted(object arg) {
            if ((this.GetLastFixtureIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLastFixtureIdCompleted(this, new GetLastFixtureIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Passes a DataSet by reference. XmlSerializer writes it out with its schema, and
        /// deserializing the reply builds a new DataSet, so the caller's variable ends up referring
        /// to a different object from the one sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetUsnRepair", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUsnRepair(string UnitSerialNumber, string StageCode, ref System.Data.DataSet DataTable) {
            object[] results = this.Invoke("GetUsnRepair", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        DataTable});
            // The deserialized DataSet replaces the caller's reference, and a null entry sets the
            // variable to null.
            DataTable = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Supplies a null user state to the overload below.
        /// </summary>
        public void GetUsnRepairAsync(string UnitSerialNumber, string StageCode, System.Data.DataSet DataTable) {
            this.GetUsnRepairAsync(UnitSerialNumber, StageCode, DataTable, null);
        }
        
        /// <summary>
        /// The DataSet given here is only sent. The one the server returns is at index 1 of the
        /// Results array that reaches GetUsnRepairCompleted.
        /// </summary>
        public void GetUsnRepairAsync(string UnitSerialNumber, string StageCode, System.Data.DataSet DataTable, object userState) {
            if ((this.GetUsnRepairOperationCompleted == null)) {
                this.GetUsnRepairOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsnRepairOperationCompleted);
            }
            this.InvokeAsync("GetUsnRepair", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        DataTable}, this.GetUsnRepairOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetUsnRepairCompleted only if a handler is attached. The Results array passed on
        /// still holds the returned DataSet at index 1.
        /// </summary>
        private void OnGetUsnRepairOperationCompleted(object arg) {
            if ((this.GetUsnRepairCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUsnRepairCompleted(this, new GetUsnRepairCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// XmlArrayItemAttribute names each array entry KeyValue on the wire, in both the request
        /// and the reply. The element names must agree with the service's schema for the entries to
        /// serialize and read back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetUsnInfoAtStage", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUsnInfoAtStage(string UnitSerialNumber, string StageCode, [System.Xml.Serialization.XmlArrayItemAttribute("KeyValue")] ref clsKeyValue[] KeyValues) {
            object[] results = this.Invoke("GetUsnInfoAtStage", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        KeyValues});
            // The array from the reply replaces the caller's array outright. Entries are not
            // merged with those that were sent.
            KeyValues = ((clsKeyValue[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Supplies a null user state to the overload below.
        /// </summary>
        public void GetUsnInfoAtStageAsync(string UnitSerialNumber, string StageCode, clsKeyValue[] KeyValues) {
            this.GetUsnInfoAtStageAsync(UnitSerialNumber, StageCode, KeyValues, null);
        }
        
        /// <summary>
        /// The array element naming from the blocking method's parameter attribute also applies
        /// here, because the framework reads its metadata from the method named GetUsnInfoAtStage,
        /// not from this overload.
        /// </summary>
        public void GetUsnInfoAtStageAsync(string UnitSerialNumber, string StageCode, clsKeyValue[] KeyValues, object userState) {
            if ((this.GetUsnInfoAtStageOperationCompleted == null)) {
                this.GetUsnInfoAtStageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsnInfoAtStageOperationCompleted);
            }
            this.InvokeAsync("GetUsnInfoAtStage", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        KeyValues}, this.GetUsnInfoAtStageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to GetUsnInfoAtStageCompleted subscribers, if any. The returned
        /// array sits at index 1 of Results.
        /// </summary>
        private void OnGetUsnInfoAtStageOperationCompleted(object arg) {
            if ((this.GetUsnInfoAtStageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUsnInfoAtStageCompleted(this, new GetUsnInfoAtStageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Send-only operation with eight plain inputs and no ref parameters. The start and end
        /// times are strings in whatever format the caller builds, since nothing here parses or
        /// formats them. TestResult is written as an XML boolean, true or false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadRfEquTestTime", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadRfEquTestTime(string PlantCode, string UnitSerialNumber, string StageCode, string EquipmentId, string TestStage, string TestStartTime, string TestEndTime, bool TestResult) {
            // The array order must match the method's parameter order, because the framework pairs
            // values with parameter metadata by position. Swapping two strings here would silently
            // send each under the other's element name.
            object[] results = this.Invoke("UploadRfEquTestTime", new object[] {
                        PlantCode,
                        UnitSerialNumber,
                        StageCode,
                        EquipmentId,
                        TestStage,
                        TestStartTime,
                        TestEndTime,
                        TestResult});
            // With no ref parameters, the reply array has only the return value at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Supplies a null user state to the overload below.
        /// </summary>
        public void UploadRfEquTestTimeAsync(string PlantCode, string UnitSerialNumber, string StageCode, string EquipmentId, string TestStage, string TestStartTime, string TestEndTime, bool TestResult) {
            this.UploadRfEquTestTimeAsync(PlantCode, UnitSerialNumber, StageCode, EquipmentId, TestStage, TestStartTime, TestEndTime, TestResult, null);
        }
        
        /// <summary>
        /// The eight values go into the request array in the same order as in the blocking call.
        /// </summary>
        public void UploadRfEquTestTimeAsync(string PlantCode, string UnitSerialNumber, string StageCode, string EquipmentId, string TestStage, string TestStartTime, string TestEndTime, bool TestResult, object userState) {
            if ((this.UploadRfEquTestTimeOperationCompleted == null)) {
                this.UploadRfEquTestTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadRfEquTestTimeOperationCompleted);
            }
            this.InvokeAsync("UploadRfEquTestTime", new object[] {
                        PlantCode,
                        UnitSerialNumber,
                        StageCode,
                        EquipmentId,
                        TestStage,
                        TestStartTime,
                        TestEndTime,
                        TestResult}, this.UploadRfEquTestTimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UploadRfEquTestTimeCompleted when a handler is attached. Errors reported by the
        /// framework travel in its Error argument.
        /// </summary>
        private void OnUploadRfEquTestTimeOperationCompleted(object arg) {
            if ((this.UploadRfEquTestTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadRfEquTestTimeCompleted(this, new UploadRfEquTestTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each array entry is serialized as an AutoStickLabelPN element. The caller's array is
        /// sent and then replaced by the reply's array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetAutoStickLabelPN", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAutoStickLabelPN(string UnitSerialNumber, string StageCode, [System.Xml.Serialization.XmlArrayItemAttribute("AutoStickLabelPN")] ref clsAutoStickLabelPN[] AutoStickLabelPNs) {
            object[] results = this.Invoke("GetAutoStickLabelPN", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        AutoStickLabelPNs});
            // Index 1 is the only ref value, so the reply's array lands here, and a null entry
            // clears the caller's variable.
            AutoStickLabelPNs = ((clsAutoStickLabelPN[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Supplies a null user state to the overload below.
        /// </summary>
        public void GetAutoStickLabelPNAsync(string UnitSerialNumber, string StageCode, clsAutoStickLabelPN[] AutoStickLabelPNs) {
            this.GetAutoStickLabelPNAsync(UnitSerialNumber, StageCode, AutoStickLabelPNs, null);
        }
        
        /// <summary>
        /// The array argument is only sent. The server's array arrives at index 1 of Results in
        /// GetAutoStickLabelPNCompleted.
        /// </summary>
        public void GetAutoStickLabelPNAsync(string UnitSerialNumber, string StageCode, clsAutoStickLabelPN[] AutoStickLabelPNs, object userState) {
            if ((this.GetAutoStickLabelPNOperationCompleted == null)) {
                this.GetAutoStickLabelPNOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAutoStickLabelPNOperationCompleted);
            }
            this.InvokeAsync("GetAutoStickLabelPN", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        AutoStickLabelPNs}, this.GetAutoStickLabelPNOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to GetAutoStickLabelPNCompleted subscribers, if any.
        /// </summary>
        private void OnGetAutoStickLabelPNOperationCompleted(object arg) {
            if ((this.GetAutoStickLabelPNCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAutoStickLabelPNCompleted(this, new GetAutoStickLabelPNCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation here that returns an int. Message is sent with its current text and
        /// is then replaced by the reply's text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/RosaSwPoNackRuleCheck", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RosaSwPoNackRuleCheck(string CustomerPO, string CustomerPOLine, string UsingInType, ref string Message) {
            object[] results = this.Invoke("RosaSwPoNackRuleCheck", new object[] {
                        CustomerPO,
                        CustomerPOLine,
                        UsingInType,
                        Message});
            // Message is the only ref value, so it sits at index 1.
            Message = ((string)(results[1]));
            // Unboxing requires results[0] to hold a boxed int. A null there throws
            // NullReferenceException instead of giving 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Supplies a null user state to the overload below.
        /// </summary>
        public void RosaSwPoNackRuleCheckAsync(string CustomerPO, string CustomerPOLine, string UsingInType, string Message) {
            this.RosaSwPoNackRuleCheckAsync(CustomerPO, CustomerPOLine, UsingInType, Message, null);
        }
        
        /// <summary>
        /// Message is only sent here. The reply's text and the int result both come back in the
        /// Results array of RosaSwPoNackRuleCheckCompleted.
        /// </summary>
        public void RosaSwPoNackRuleCheckAsync(string CustomerPO, string CustomerPOLine, string UsingInType, string Message, object userState) {
            if ((this.RosaSwPoNackRuleCheckOperationCompleted == null)) {
                this.RosaSwPoNackRuleCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRosaSwPoNackRuleCheckOperationCompleted);
            }
            this.InvokeAsync("RosaSwPoNackRuleCheck", new object[] {
                        CustomerPO,
                        CustomerPOLine,
                        UsingInType,
                        Message}, this.RosaSwPoNackRuleCheckOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RosaSwPoNackRuleCheckCompleted when a handler is attached. Results[0] is the
        /// boxed int.
        /// </summary>
        private void OnRosaSwPoNackRuleCheckOperationCompleted(object arg) {
            if ((this.RosaSwPoNackRuleCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RosaSwPoNackRuleCheckCompleted(this, new RosaSwPoNackRuleCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MESSAGE is the seventh of eight parameters and the only ref one. Its current value is
        /// sent, and CUSTOMERSO follows it in the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UpdateEDI860Signal", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateEDI860Signal(string WOMSCHANGENO, string WOMSNO, string PLANT, string CUSTOMERPO, string TIEGROUP, string SIGNAL, ref string MESSAGE, string CUSTOMERSO) {
            object[] results = this.Invoke("UpdateEDI860Signal", new object[] {
                        WOMSCHANGENO,
                        WOMSNO,
                        PLANT,
                        CUSTOMERPO,
                        TIEGROUP,
                        SIGNAL,
                        MESSAGE,
                        CUSTOMERSO});
            // The reply lists only the return value and then ref values, skipping plain inputs. So
            // although MESSAGE is declared seventh, it comes back at index 1, and the reply has
            // just two entries.
            MESSAGE = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Supplies a null user state to the overload below.
        /// </summary>
        public void UpdateEDI860SignalAsync(string WOMSCHANGENO, string WOMSNO, string PLANT, string CUSTOMERPO, string TIEGROUP, string SIGNAL, string MESSAGE, string CUSTOMERSO) {
            this.UpdateEDI860SignalAsync(WOMSCHANGENO, WOMSNO, PLANT, CUSTOMERPO, TIEGROUP, SIGNAL, MESSAGE, CUSTOMERSO, null);
        }
        
        /// <summary>
        /// MESSAGE is sent as an input. The reply's message reaches callers only through
        /// UpdateEDI860SignalCompleted, at index 1 of Results.
        /// </summary>
        public void UpdateEDI860SignalAsync(string WOMSCHANGENO, string WOMSNO, string PLANT, string CUSTOMERPO, string TIEGROUP, string SIGNAL, string MESSAGE, string CUSTOMERSO, object userState) {
            if ((this.UpdateEDI860SignalOperationCompleted == null)) {
                this.UpdateEDI860SignalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateEDI860SignalOperationCompleted);
            }
            this.InvokeAsync("UpdateEDI860Signal", new object[] {
                        WOMSCHANGENO,
                        WOMSNO,
                        PLANT,
                        CUSTOMERPO,
                        TIEGROUP,
                        SIGNAL,
                        MESSAGE,
                        CUSTOMERSO}, this.UpdateEDI860SignalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to UpdateEDI860SignalCompleted subscribers, if any.
        /// </summary>
        private void OnUpdateEDI860SignalOperationCompleted(object arg) {
            if ((this.UpdateEDI860SignalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateEDI860SignalCompleted(this, new UpdateEDI860SignalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ID and StageCode are inputs, and IDType is written as an XML int. UnitSerialNumber is
        /// ref, so it is sent with its current value and carries the lookup's answer back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetUsnById", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUsnById(string ID, string StageCode, int IDType, ref string UnitSerialNumber) {
            object[] results = this.Invoke("GetUsnById", new object[] {
                        ID,
                        StageCode,
                        IDType,
                        UnitSerialNumber});
            // UnitSerialNumber is the only ref value, so it is index 1.
            UnitSerialNumber = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Supplies a null user state to the overload below.
        /// </summary>
        public void GetUsnByIdAsync(string ID, string StageCode, int IDType, string UnitSerialNumber) {
            this.GetUsnByIdAsync(ID, StageCode, IDType, UnitSerialNumber, null);
        }
        
        /// <summary>
        /// The int IDType is boxed into the request array like the strings. UnitSerialNumber is
        /// only sent here.
        /// </summary>
        public void GetUsnByIdAsync(string ID, string StageCode, int IDType, string UnitSerialNumber, object userState) {
            if ((this.GetUsnByIdOperationCompleted == null)) {
                this.GetUsnByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsnByIdOperationCompleted);
            }
            this.InvokeAsync("GetUsnById", new object[] {
                        ID,
                        StageCode,
                        IDType,
                        UnitSerialNumber}, this.GetUsnByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetUsnByIdCompleted when a handler is attached. The found serial number is at
        /// index 1 of Results.
        /// </summary>
        private void OnGetUsnByIdOperationCompleted(object arg) {
            if ((this.GetUsnByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUsnByIdCompleted(this, new GetUsnByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Here the ref parameter comes first. The serial number supplied is sent with the barcode,
        /// lot number and user ID, and is then replaced by the server's value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadPcbLot", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadPcbLot(ref string UnitSerialNumber, string StageCode, string Barcode, string LotNo, string UserID) {
            object[] results = this.Invoke("UploadPcbLot", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        Barcode,
                        LotNo,
                        UserID});
            // Where a ref parameter sits in the signature does not change the reply layout.
            // UnitSerialNumber is still index 1, after the status string.
            UnitSerialNumber = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Supplies a null user state to the overload below.
        /// </summary>
        public void UploadPcbLotAsync(string UnitSerialNumber, string StageCode, string Barcode, string LotNo, string UserID) {
            this.UploadPcbLotAsync(UnitSerialNumber, StageCode, Barcode, LotNo, UserID, null);
        }
        
        /// <summary>
        /// UnitSerialNumber is passed by value in the async form, so the caller's variable is never
        /// updated. The server's value is at index 1 of the completed Results.
        /// </summary>
        public void UploadPcbLotAsync(string UnitSerialNumber, string StageCode, string Barcode, string LotNo, string UserID, object userState) {
            if ((this.UploadPcbLotOperationCompleted == null)) {
                this.UploadPcbLotOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadPcbLotOperationCompleted);
            }
            this.InvokeAsync("UploadPcbLot", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        Barcode,
                        LotNo,
                        UserID}, this.UploadPcbLotOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to UploadPcbLotCompleted subscribers, if any.
        /// </summary>
        private void OnUploadPcbLotOperationCompleted(object arg) {
            if ((this.UploadPcbLotCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadPcbLotCompleted(this, new UploadPcbLotCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Send-only operation with four string inputs and a status string back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadEngravingResult", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadEngravingResult(string UnitSerialNumber, string StageCode, string UserID, string EngravingResult) {
            object[] results = this.Invoke("UploadEngravingResult", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        UserID,
                        EngravingResult});
            // With no ref parameters, only index 0 is present.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Supplies a null user state to the overload below.
        /// </summary>
        public void UploadEngravingResultAsync(string UnitSerialNumber, string StageCode, string UserID, string EngravingResult) {
            this.UploadEngravingResultAsync(UnitSerialNumber, StageCode, UserID, EngravingResult, null);
        }
        
        /// <summary>
        /// The request array mirrors the blocking call's parameter order.
        /// </summary>
        public void UploadEngravingResultAsync(string UnitSerialNumber, string StageCode, string UserID, string EngravingResult, object userState) {
            if ((this.UploadEngravingResultOperationCompleted == null)) {
                this.UploadEngravingResultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadEngravingResultOperationCompleted);
            }
            this.InvokeAsync("UploadEngravingResult", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        UserID,
                        EngravingResult}, this.UploadEngravingResultOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UploadEngravingResultCompleted when a handler is attached. Otherwise the result
        /// and any error are dropped.
        /// </summary>
        private void OnUploadEngravingResultOperationCompleted(object arg) {
            if ((this.UploadEngravingResultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadEngravingResultCompleted(this, new UploadEngravingResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// InfoNameValues is not ref here, so the array is only sent, with each entry written as an
        /// InfoNameValue element. Nothing is read back into it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadAstroMoInfo", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadAstroMoInfo(string MO, string StageCode, [System.Xml.Serialization.XmlArrayItemAttribute("InfoNameValue")] clsInfoNameValue[] InfoNameValues) {
            object[] results = this.Invoke("UploadAstroMoInfo", new object[] {
                        MO,
                        StageCode,
                        InfoNameValues});
            // The reply holds only the return string, at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Supplies a null user state to the overload below.
        /// </summary>
        public void UploadAstroMoInfoAsync(string MO, string StageCode, clsInfoNameValue[] InfoNameValues) {
            this.UploadAstroMoInfoAsync(MO, StageCode, InfoNameValues, null);
        }
        
        /// <summary>
        /// Same three values in the same order as the blocking call.
        /// </summary>
        public void UploadAstroMoInfoAsync(string MO, string StageCode, clsInfoNameValue[] InfoNameValues, object userState) {
            if ((this.UploadAstroMoInfoOperationCompleted == null)) {
                this.UploadAstroMoInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadAstroMoInfoOperationCompleted);
            }
            this.InvokeAsync("UploadAstroMoInfo", new object[] {
                        MO,
                        StageCode,
                        InfoNameValues}, this.UploadAstroMoInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to UploadAstroMoInfoCompleted subscribers, if any.
        /// </summary>
        private void OnUploadAstroMoInfoOperationCompleted(object arg) {
            if ((this.UploadAstroMoInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadAstroMoInfoCompleted(this, new UploadAstroMoInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same InfoNameValue element shape as UploadAstroMoInfo, but by ref. The caller's
        /// array is sent with the part number and info type, and is then replaced by the reply's
        /// array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetUpnInfoFromView", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUpnInfoFromView(string UnitPartNumber, string StageCode, string UpnInfoType, [System.Xml.Serialization.XmlArrayItemAttribute("InfoNameValue")] ref clsInfoNameValue[] InfoNameValues) {
            object[] results = this.Invoke("GetUpnInfoFromView", new object[] {
                        UnitPartNumber,
                        StageCode,
                        UpnInfoType,
                        InfoNameValues});
            // The returned array replaces the caller's array, and a null entry leaves the variable
            // null.
            InfoNameValues = ((clsInfoNameValue[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Supplies a null user state to the overload below.
        /// </summary>
        public void GetUpnInfoFromViewAsync(string UnitPartNumber, string StageCode, string UpnInfoType, clsInfoNameValue[] InfoNameValues) {
            this.GetUpnInfoFromViewAsync(UnitPartNumber, StageCode, UpnInfoType, InfoNameValues, null);
        }
        
        /// <summary>
        /// The array argument is only sent. The server's array is at index 1 of the completed
        /// Results.
        /// </summary>
        public void GetUpnInfoFromViewAsync(string UnitPartNumber, string StageCode, string UpnInfoType, clsInfoNameValue[] InfoNameValues, object userState) {
            if ((this.GetUpnInfoFromViewOperationCompleted == null)) {
                this.GetUpnInfoFromViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUpnInfoFromViewOperationCompleted);
            }
            this.InvokeAsync("GetUpnInfoFromView", new object[] {
                        UnitPartNumber,
                        StageCode,
                        UpnInfoType,
                        InfoNameValues}, this.GetUpnInfoFromViewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetUpnInfoFromViewCompleted when a handler is attached.
        /// </summary>
        private void OnGetUpnInfoFromViewOperationCompleted(object arg) {
            if ((this.GetUpnInfoFromViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUpnInfoFromViewCompleted(this, new GetUpnInfoFromViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same exchange as GetUpnInfoFromView, but the first input is Key and the type selector is
        /// KeyInfoType. The array is again sent and replaced.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetKeyInfoFromView", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetKeyInfoFromView(string Key, string StageCode, string KeyInfoType, [System.Xml.Serialization.XmlArrayItemAttribute("InfoNameValue")] ref clsInfoNameValue[] InfoNameValues) {
            object[] results = this.Invoke("GetKeyInfoFromView", new object[] {
                        Key,
                        StageCode,
                        KeyInfoType,
                        InfoNameValues});
            // Index 1 is the only ref value, so the reply's array lands here.
            InfoNameValues = ((clsInfoNameValue[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Supplies a null user state to the overload below.
        /// </summary>
        public void GetKeyInfoFromViewAsync(string Key, string StageCode, string KeyInfoType, clsInfoNameValue[] InfoNameValues) {
            this.GetKeyInfoFromViewAsync(Key, StageCode, KeyInfoType, InfoNameValues, null);
        }
        
        /// <summary>
        /// InfoNameValues is sent as given. The server's array comes back only in
        /// GetKeyInfoFromViewCompleted.
        /// </summary>
        public void GetKeyInfoFromViewAsync(string Key, string StageCode, string KeyInfoType, clsInfoNameValue[] InfoNameValues, object userState) {
            if ((this.GetKeyInfoFromViewOperationCompleted == null)) {
                this.GetKeyInfoFromViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetKeyInfoFromViewOperationCompleted);
            }
            this.InvokeAsync("GetKeyInfoFromView", new object[] {
                        Key,
                        StageCode,
                        KeyInfoType,
                        InfoNameValues}, this.GetKeyInfoFromViewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to GetKeyInfoFromViewCompleted subscribers, if any.
        /// </summary>
        private void OnGetKeyInfoFromViewOperationCompleted(object arg) {
            if ((this.GetKeyInfoFromViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetKeyInfoFromViewCompleted(this, new GetKeyInfoFromViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Send-only operation with three strings. The MAC string is passed through exactly as the
        /// caller gives it, with no formatting here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadRuninRackStatus", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadRuninRackStatus(string MAC, string StageCode, string RuninRackID) {
            object[] results = this.Invoke("UploadRuninRackStatus", new object[] {
                        MAC,
                        StageCode,
                        RuninRackID});
            // Only the status string comes back, at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Supplies a null user state to the overload below.
        /// </summary>
        public void UploadRuninRackStatusAsync(string MAC, string StageCode, string RuninRackID) {
            this.UploadRuninRackStatusAsync(MAC, StageCode, RuninRackID, null);
        }
        
        /// <summary>
        /// Like the other async forms, this creates its callback once and reuses it. The field is
        /// set only when it is still null.
        /// </summary>
        public void UploadRuninRackStatusAsync(string MAC, string StageCode, string RuninRackID, object userState) {
            if ((this.UploadRuninRackStatusOperationCompleted == null)) {
                this.UploadRuninRackStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadRuninRackStatusOperationCompleted);
            }
            this.InvokeAsync("UploadRuninRackStatus", new object[] {
                        MAC,
                        StageCode,
                        RuninRackID}, this.UploadRuninRackStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs for each finished async UploadRuninRackStatus call, whatever its outcome.
        /// </summary>
        private void OnUploadRuninRackStatusOperationCompleted(object arg) {
            if ((this.UploadRuninRackStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results, Error, Cancelled and UserState in the typed args. Handlers should
                // check Error before reading the result, because a failed call carries no usable
                // reply.
                this.UploadRuninRackStatusCompleted(this, new UploadRuninRackStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
