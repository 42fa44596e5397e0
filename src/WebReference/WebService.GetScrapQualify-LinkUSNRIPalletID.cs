/*
 * Calls the operations of a SOAP tester web service through the partial WebService proxy, giving
 * each operation a blocking method and an event-based asynchronous pair of overloads. A blocking
 * method packs its arguments into an object array in declared order and passes it to the base
 * class Invoke. It then unpacks the returned array: index 0 is the return value and later indices
 * are ref parameters in declaration order. The asynchronous overloads lazily create and cache a
 * SendOrPostCallback per operation and hand it to InvokeAsync. The private completion handlers
 * turn the base class's InvokeCompletedEventArgs into an operation-specific args object and raise
 * the matching Completed event. The cached callback fields are the only state these methods keep
 * on the instance.
 */
namespace Keyboard_GAP.WebReference {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetSkuBomDataCompletedEventHandler GetSkuBomDataCompleted;
        
        /// <remarks/>
        public event GetCurrentDBSysdateCompletedEventHandler GetCurrentDBSysdateCompleted;
        
        /// <remarks/>
        public event GetUSNByRIPalletIDCompletedEventHandler GetUSNByRIPalletIDCompleted;
        
        /// <remarks/>
        public event BreakUpUSNRIPalletByUSNCompletedEventHandler BreakUpUSNRIPalletByUSNCompleted;
        
        /// <remarks/>
        public event GetMO53PNItemCompletedEventHandler GetMO53PNItemCompleted;
        
        /// <remarks/>
        public event GetTEModelNameCompletedEventHandler GetTEModelNameCompleted;
        
        /// <remarks/>
        public event GetMFGTypeByStageCompletedEventHandler GetMFGTypeByStageCompleted;
        
        /// <remarks/>
        public event UploadTestEquipmentsCompletedEventHandler UploadTestEquipmentsCompleted;
        
        /// <remarks/>
        public event UploadTestDataCompletedEventHandler UploadTestDataCompleted;
        
        /// <remarks/>
        public event UploadTestEquipmentsWithStringCompletedEventHandler UploadTestEquipmentsWithStringCompleted;
        
        /// <remarks/>
        public event UploadTestDataWithStringCompletedEventHandler UploadTestDataWithStringCompleted;
        
        /// <remarks/>
        public event UploadFGCodeCompletedEventHandler UploadFGCodeCompleted;
        
        /// <remarks/>
        public event GetPreparedMOListCompletedEventHandler GetPreparedMOListCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetScrapQualify", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetScrapQualify(string FixtureID) {
            // Invoke blocks until the response arrives. It finds the operation through this
            // method's name and writes the array items as request elements in the order given, so
            // the array order must match the parameter order. A SOAP fault or transport failure is
            // thrown from here as an exception, not returned as a string.
            object[] results = this.Invoke("GetScrapQualify", new object[] {
                        FixtureID});
            // Index 0 holds the deserialized return value. This operation has no ref parameters,
            // so no other index is read, and a nil response element yields null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetScrapQualifyAsync(string FixtureID) {
            // Forwards a null userState, so a subscriber cannot tell overlapping calls apart by
            // their state object.
            this.GetScrapQualifyAsync(FixtureID, null);
        }
        
        /// <remarks/>
        public void GetScrapQualifyAsync(string FixtureID, object userState) {
            // The delegate is built on the first asynchronous call only and then reused for every
            // later GetScrapQualify call on this proxy instance.
            if ((this.GetScrapQualifyOperationCompleted == null)) {
                // Pointing at the private handler below is what turns the raw completion data into
                // the typed GetScrapQualifyCompleted event.
                this.GetScrapQualifyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetScrapQualifyOperationCompleted);
            }
            // Returns at once. Completion is posted through the synchronization context current
            // when the call starts, so in a UI application the handler runs back on the starting
            // thread. A non-null userState must not be reused while an earlier call with the same
            // state is still pending on this instance.
            this.InvokeAsync("GetScrapQualify", new object[] {
                        FixtureID}, this.GetScrapQualifyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked by the base class when the asynchronous request ends, whether it succeeded,
        /// failed or was cancelled.
        /// </summary>
        private void OnGetScrapQualifyOperationCompleted(object arg) {
            // With no subscriber attached, the result and any error are dropped without notice.
            if ((this.GetScrapQualifyCompleted != null)) {
                // The base class passes an InvokeCompletedEventArgs to this callback, so the cast
                // matches what InvokeAsync supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged. A subscriber
                // should check Error and Cancelled before reading the result, because a failed
                // call carries an exception instead of a server reply.
                this.GetScrapQualifyCompleted(this, new GetScrapQualifyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UpdateFixtureStatus", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateFixtureStatus(string FixtureID, int Status) {
            // Status is boxed as an int and serialized as an integer element after FixtureID.
            // Swapping the two entries would put the values under the wrong element names.
            object[] results = this.Invoke("UpdateFixtureStatus", new object[] {
                        FixtureID,
                        Status});
            // Returns the server's string reply as is; the proxy does not inspect it for success
            // or failure text.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateFixtureStatusAsync(string FixtureID, int Status) {
            // Same call with a null state object; the completion event then reports null as
            // UserState.
            this.UpdateFixtureStatusAsync(FixtureID, Status, null);
        }
        
        /// <remarks/>
        public void UpdateFixtureStatusAsync(string FixtureID, int Status, object userState) {
            // Lazy creation of the cached callback, shared by all UpdateFixtureStatus async calls
            // on this instance.
            if ((this.UpdateFixtureStatusOperationCompleted == null)) {
                this.UpdateFixtureStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateFixtureStatusOperationCompleted);
            }
            // The int Status is boxed here exactly as in the blocking form, so both paths produce
            // the same request body.
            this.InvokeAsync("UpdateFixtureStatus", new object[] {
                        FixtureID,
                        Status}, this.UpdateFixtureStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for UpdateFixtureStatus, run on the context captured when the call
        /// started.
        /// </summary>
        private void OnUpdateFixtureStatusOperationCompleted(object arg) {
            // Skips all work when nobody listens for the completion.
            if ((this.UpdateFixtureStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base results in the operation-specific args type so that subscribers
                // get a typed result.
                this.UpdateFixtureStatusCompleted(this, new UpdateFixtureStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/IACSReturnPrepareMaterialStatusToSFC" +
            "S", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string IACSReturnPrepareMaterialStatusToSFCS(string Plant, string SequenceID, string Status, string ActualCPN, string ActualQty, string ActualStorageLoc) {
            // All six values travel as strings, including ActualQty, so the client applies no
            // numeric check. Whatever text is passed reaches the server unchanged.
            object[] results = this.Invoke("IACSReturnPrepareMaterialStatusToSFCS", new object[] {
                        Plant,
                        SequenceID,
                        Status,
                        ActualCPN,
                        ActualQty,
                        ActualStorageLoc});
            // The single string reply sits at index 0 because the operation has no ref parameters.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void IACSReturnPrepareMaterialStatusToSFCSAsync(string Plant, string SequenceID, string Status, string ActualCPN, string ActualQty, string ActualStorageLoc) {
            // Delegates with a null state object to the seven-argument overload below.
            this.IACSReturnPrepareMaterialStatusToSFCSAsync(Plant, SequenceID, Status, ActualCPN, ActualQty, ActualStorageLoc, null);
        }
        
        /// <remarks/>
        public void IACSReturnPrepareMaterialStatusToSFCSAsync(string Plant, string SequenceID, string Status, string ActualCPN, string ActualQty, string ActualStorageLoc, object userState) {
            // The callback is cached in its own field, separate from those of the other
            // operations, so each operation raises only its own event.
            if ((this.IACSReturnPrepareMaterialStatusToSFCSOperationCompleted == null)) {
                this.IACSReturnPrepareMaterialStatusToSFCSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIACSReturnPrepareMaterialStatusToSFCSOperationCompleted);
            }
            // The argument order here must match the blocking call above, because the request
            // elements are written positionally.
            this.InvokeAsync("IACSReturnPrepareMaterialStatusToSFCS", new object[] {
                        Plant,
                        SequenceID,
                        Status,
                        ActualCPN,
                        ActualQty,
                        ActualStorageLoc}, this.IACSReturnPrepareMaterialStatusToSFCSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the material-status report.
        /// </summary>
        private void OnIACSReturnPrepareMaterialStatusToSFCSOperationCompleted(object arg) {
            // A missing subscriber means the reply string is never seen by the caller.
            if ((this.IACSReturnPrepareMaterialStatusToSFCSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the error, cancellation flag and state object unchanged alongside the
                // results.
                this.IACSReturnPrepareMaterialStatusToSFCSCompleted(this, new IACSReturnPrepareMaterialStatusToSFCSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadTestLogFileInfo", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadTestLogFileInfo(string UnitSerialNumber, string Stage, string FileFolder, string FileName) {
            // Sends the serial number, stage and the folder and file name as four string elements
            // in this order. The file itself is not part of the request, only its location text.
            object[] results = this.Invoke("UploadTestLogFileInfo", new object[] {
                        UnitSerialNumber,
                        Stage,
                        FileFolder,
                        FileName});
            // Returns the reply at index 0 as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadTestLogFileInfoAsync(string UnitSerialNumber, string Stage, string FileFolder, string FileName) {
            // Null state overload.
            this.UploadTestLogFileInfoAsync(UnitSerialNumber, Stage, FileFolder, FileName, null);
        }
        
        /// <remarks/>
        public void UploadTestLogFileInfoAsync(string UnitSerialNumber, string Stage, string FileFolder, string FileName, object userState) {
            // First async use of this operation creates the callback, and later uses reuse it.
            if ((this.UploadTestLogFileInfoOperationCompleted == null)) {
                this.UploadTestLogFileInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadTestLogFileInfoOperationCompleted);
            }
            // Posts the same four values without blocking the calling thread.
            this.InvokeAsync("UploadTestLogFileInfo", new object[] {
                        UnitSerialNumber,
                        Stage,
                        FileFolder,
                        FileName}, this.UploadTestLogFileInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion of UploadTestLogFileInfo.
        /// </summary>
        private void OnUploadTestLogFileInfoOperationCompleted(object arg) {
            // The event is raised only when a handler is attached.
            if ((this.UploadTestLogFileInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packs the completion data into UploadTestLogFileInfoCompletedEventArgs for the
                // subscriber.
                this.UploadTestLogFileInfoCompleted(this, new UploadTestLogFileInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetWebServiceInfo", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsWSInfo GetWebServiceInfo() {
            // The operation takes no parameters, so an empty array is passed; the request body
            // then holds only the operation's wrapper element.
            object[] results = this.Invoke("GetWebServiceInfo", new object[0]);
            // The XML serializer builds a clsWSInfo from the response element; the cast matches
            // the declared return type.
            return ((clsWSInfo)(results[0]));
        }
        
        /// <remarks/>
        public void GetWebServiceInfoAsync() {
            // Null state overload for the parameterless call.
            this.GetWebServiceInfoAsync(null);
        }
        
        /// <remarks/>
        public void GetWebServiceInfoAsync(object userState) {
            // Caches the callback on first use.
            if ((this.GetWebServiceInfoOperationCompleted == null)) {
                this.GetWebServiceInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWebServiceInfoOperationCompleted);
            }
            // An empty argument array, matching the blocking form.
            this.InvokeAsync("GetWebServiceInfo", new object[0], this.GetWebServiceInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetWebServiceInfo.
        /// </summary>
        private void OnGetWebServiceInfoOperationCompleted(object arg) {
            // No subscriber means the fetched info object is discarded.
            if ((this.GetWebServiceInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args let a subscriber read the clsWSInfo result without casting the
                // raw results array.
                this.GetWebServiceInfoCompleted(this, new GetWebServiceInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetWebServiceConfig", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsWSConfig[] GetWebServiceConfig() {
            // Parameterless call whose reply is a list of clsWSConfig entries.
            object[] results = this.Invoke("GetWebServiceConfig", new object[0]);
            // An absent array element deserializes as null and an empty one as a zero-length
            // array, so callers should be ready for both.
            return ((clsWSConfig[])(results[0]));
        }
        
        /// <remarks/>
        public void GetWebServiceConfigAsync() {
            // Null state overload.
            this.GetWebServiceConfigAsync(null);
        }
        
        /// <remarks/>
        public void GetWebServiceConfigAsync(object userState) {
            // Caches the callback on first use.
            if ((this.GetWebServiceConfigOperationCompleted == null)) {
                this.GetWebServiceConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWebServiceConfigOperationCompleted);
            }
            // Starts the parameterless call without blocking.
            this.InvokeAsync("GetWebServiceConfig", new object[0], this.GetWebServiceConfigOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetWebServiceConfig.
        /// </summary>
        private void OnGetWebServiceConfigOperationCompleted(object arg) {
            // The event is raised only when someone has subscribed.
            if ((this.GetWebServiceConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the config array inside the typed args.
                this.GetWebServiceConfigCompleted(this, new GetWebServiceConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetUSNlistByRange", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetUSNlistByRange(string MO, short MinSeq, short MaxSeq, string StageCode, ref string GetResult) {
            // GetResult is both sent with its current value and read back afterwards. MinSeq and
            // MaxSeq are shorts, which limits the range to -32768 through 32767, and they are
            // serialized as 16-bit integers.
            object[] results = this.Invoke("GetUSNlistByRange", new object[] {
                        MO,
                        MinSeq,
                        MaxSeq,
                        StageCode,
                        GetResult});
            // Index 1 holds the first ref parameter, so the caller's GetResult variable is
            // overwritten with whatever the server sent. If the response omits it, the variable
            // becomes null.
            GetResult = ((string)(results[1]));
            // The serial-number list comes from index 0 and may be null or empty when the server
            // returns no entries.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUSNlistByRangeAsync(string MO, short MinSeq, short MaxSeq, string StageCode, string GetResult) {
            // In the async form GetResult is passed by value. The server's updated value reaches
            // the caller only through the results carried by the completion event.
            this.GetUSNlistByRangeAsync(MO, MinSeq, MaxSeq, StageCode, GetResult, null);
        }
        
        /// <remarks/>
        public void GetUSNlistByRangeAsync(string MO, short MinSeq, short MaxSeq, string StageCode, string GetResult, object userState) {
            // Caches the callback on first use.
            if ((this.GetUSNlistByRangeOperationCompleted == null)) {
                this.GetUSNlistByRangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUSNlistByRangeOperationCompleted);
            }
            // Same five arguments in the same order as the blocking call, so the request bodies
            // match.
            this.InvokeAsync("GetUSNlistByRange", new object[] {
                        MO,
                        MinSeq,
                        MaxSeq,
                        StageCode,
                        GetResult}, this.GetUSNlistByRangeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the range lookup.
        /// </summary>
        private void OnGetUSNlistByRangeOperationCompleted(object arg) {
            // No subscriber means both the list and the returned GetResult are lost.
            if ((this.GetUSNlistByRangeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The full results array, including the ref value at index 1, is handed to the
                // typed args.
                this.GetUSNlistByRangeCompleted(this, new GetUSNlistByRangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadRuninRackUnitState", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadRuninRackUnitState(string UnitSerialNumber, string StageCode, int State, int TimeOutMinutes) {
            // State and TimeOutMinutes are boxed ints and serialized as integer elements after the
            // two strings. The proxy does not check the timeout for zero or negative values.
            object[] results = this.Invoke("UploadRuninRackUnitState", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        State,
                        TimeOutMinutes});
            // Returns the server's reply string from index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadRuninRackUnitStateAsync(string UnitSerialNumber, string StageCode, int State, int TimeOutMinutes) {
            // Null state overload.
            this.UploadRuninRackUnitStateAsync(UnitSerialNumber, StageCode, State, TimeOutMinutes, null);
        }
        
        /// <remarks/>
        public void UploadRuninRackUnitStateAsync(string UnitSerialNumber, string StageCode, int State, int TimeOutMinutes, object userState) {
            // Caches the callback on first use.
            if ((this.UploadRuninRackUnitStateOperationCompleted == null)) {
                this.UploadRuninRackUnitStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadRuninRackUnitStateOperationCompleted);
            }
            // Starts the same four-argument request without blocking.
            this.InvokeAsync("UploadRuninRackUnitState", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        State,
                        TimeOutMinutes}, this.UploadRuninRackUnitStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the rack unit state upload.
        /// </summary>
        private void OnUploadRuninRackUnitStateOperationCompleted(object arg) {
            // Drops the result when nothing is subscribed.
            if ((this.UploadRuninRackUnitStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results for UploadRuninRackUnitStateCompleted subscribers.
                this.UploadRuninRackUnitStateCompleted(this, new UploadRuninRackUnitStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadFixtureUsedTimes", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadFixtureUsedTimes(string UnitSerialNumber, string StageCode, string ECID, int UsedTimes) {
            // UsedTimes is boxed as an int and sent last. The other three values are strings and
            // go out unchanged.
            object[] results = this.Invoke("UploadFixtureUsedTimes", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        ECID,
                        UsedTimes});
            // Reply string at index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadFixtureUsedTimesAsync(string UnitSerialNumber, string StageCode, string ECID, int UsedTimes) {
            // Null state overload.
            this.UploadFixtureUsedTimesAsync(UnitSerialNumber, StageCode, ECID, UsedTimes, null);
        }
        
        /// <remarks/>
        public void UploadFixtureUsedTimesAsync(string UnitSerialNumber, string StageCode, string ECID, int UsedTimes, object userState) {
            // Caches the callback on first use.
            if ((this.UploadFixtureUsedTimesOperationCompleted == null)) {
                this.UploadFixtureUsedTimesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadFixtureUsedTimesOperationCompleted);
            }
            // Posts the same four arguments without blocking.
            this.InvokeAsync("UploadFixtureUsedTimes", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        ECID,
                        UsedTimes}, this.UploadFixtureUsedTimesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the usage-count upload.
        /// </summary>
        private void OnUploadFixtureUsedTimesOperationCompleted(object arg) {
            // The event fires only with a subscriber.
            if ((this.UploadFixtureUsedTimesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the completion data in the typed args.
                this.UploadFixtureUsedTimesCompleted(this, new UploadFixtureUsedTimesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/CheckSFCDLSkill", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckSFCDLSkill(string EmployeeID, string StageCode) {
            // Sends the employee ID and stage code as two strings; the reply text carries the
            // outcome.
            object[] results = this.Invoke("CheckSFCDLSkill", new object[] {
                        EmployeeID,
                        StageCode});
            // Index 0 holds the reply; a nil element yields null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CheckSFCDLSkillAsync(string EmployeeID, string StageCode) {
            // Null state overload.
            this.CheckSFCDLSkillAsync(EmployeeID, StageCode, null);
        }
        
        /// <remarks/>
        public void CheckSFCDLSkillAsync(string EmployeeID, string StageCode, object userState) {
            // Caches the callback on first use.
            if ((this.CheckSFCDLSkillOperationCompleted == null)) {
                this.CheckSFCDLSkillOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckSFCDLSkillOperationCompleted);
            }
            // Starts the check without blocking the caller.
            this.InvokeAsync("CheckSFCDLSkill", new object[] {
                        EmployeeID,
                        StageCode}, this.CheckSFCDLSkillOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for CheckSFCDLSkill.
        /// </summary>
        private void OnCheckSFCDLSkillOperationCompleted(object arg) {
            // Nothing happens when nobody has subscribed.
            if ((this.CheckSFCDLSkillCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the reply in CheckSFCDLSkillCompletedEventArgs.
                this.CheckSFCDLSkillCompleted(this, new CheckSFCDLSkillCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadSonyIDData", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadSonyIDData(string UnitSerialNumber, string StageCode, string Workstation, string IDCode, string IDData, string IDTag) {
            // Six strings, one ID record per call. UploadSonyIDDatas below sends several records
            // in one request.
            object[] results = this.Invoke("UploadSonyIDData", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        Workstation,
                        IDCode,
                        IDData,
                        IDTag});
            // Reply string at index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadSonyIDDataAsync(string UnitSerialNumber, string StageCode, string Workstation, string IDCode, string IDData, string IDTag) {
            // Null state overload.
            this.UploadSonyIDDataAsync(UnitSerialNumber, StageCode, Workstation, IDCode, IDData, IDTag, null);
        }
        
        /// <remarks/>
        public void UploadSonyIDDataAsync(string UnitSerialNumber, string StageCode, string Workstation, string IDCode, string IDData, string IDTag, object userState) {
            // Caches the callback on first use.
            if ((this.UploadSonyIDDataOperationCompleted == null)) {
                this.UploadSonyIDDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadSonyIDDataOperationCompleted);
            }
            // Posts the six values in the same order as the blocking form.
            this.InvokeAsync("UploadSonyIDData", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        Workstation,
                        IDCode,
                        IDData,
                        IDTag}, this.UploadSonyIDDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the single-record upload.
        /// </summary>
        private void OnUploadSonyIDDataOperationCompleted(object arg) {
            // The event fires only when handled.
            if ((this.UploadSonyIDDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the completion data to subscribers.
                this.UploadSonyIDDataCompleted(this, new UploadSonyIDDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadSonyIDDatas", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadSonyIDDatas(string UnitSerialNumber, string StageCode, string Workstation, clsSonyIDData[] SonyIDDatas) {
            // The clsSonyIDData array is serialized as one element holding an item per record,
            // after the three strings. An empty array sends no records.
            object[] results = this.Invoke("UploadSonyIDDatas", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        Workstation,
                        SonyIDDatas});
            // One reply string covers the whole batch; the proxy gives no per-record result.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadSonyIDDatasAsync(string UnitSerialNumber, string StageCode, string Workstation, clsSonyIDData[] SonyIDDatas) {
            // Null state overload.
            this.UploadSonyIDDatasAsync(UnitSerialNumber, StageCode, Workstation, SonyIDDatas, null);
        }
        
        /// <remarks/>
        public void UploadSonyIDDatasAsync(string UnitSerialNumber, string StageCode, string Workstation, clsSonyIDData[] SonyIDDatas, object userState) {
            // Caches the callback on first use.
            if ((this.UploadSonyIDDatasOperationCompleted == null)) {
                this.UploadSonyIDDatasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadSonyIDDatasOperationCompleted);
            }
            // Sends the array reference as given. Changing the array before serialization finishes
            // could alter what is sent, so callers should leave it untouched until completion.
            this.InvokeAsync("UploadSonyIDDatas", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        Workstation,
                        SonyIDDatas}, this.UploadSonyIDDatasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the batch upload.
        /// </summary>
        private void OnUploadSonyIDDatasOperationCompleted(object arg) {
            // Skips raising when unsubscribed.
            if ((this.UploadSonyIDDatasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the batch reply in the typed args.
                this.UploadSonyIDDatasCompleted(this, new UploadSonyIDDatasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/AllocateSonyKey", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AllocateSonyKey(string UnitSerialNumber, string StageCode, string IDCode, ref string IDData) {
            // IDData is sent with its current value and replaced by the server's value afterwards.
            object[] results = this.Invoke("AllocateSonyKey", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        IDCode,
                        IDData});
            // Index 1 is the only ref parameter, so the caller's IDData now holds the server's
            // value. It becomes null if the response carries none.
            IDData = ((string)(results[1]));
            // The status reply at index 0 is returned separately from the data in IDData.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AllocateSonyKeyAsync(string UnitSerialNumber, string StageCode, string IDCode, string IDData) {
            // In the async form IDData is by value; the server's value comes back only inside the
            // completion event's results.
            this.AllocateSonyKeyAsync(UnitSerialNumber, StageCode, IDCode, IDData, null);
        }
        
        /// <remarks/>
        public void AllocateSonyKeyAsync(string UnitSerialNumber, string StageCode, string IDCode, string IDData, object userState) {
            // Caches the callback on first use.
            if ((this.AllocateSonyKeyOperationCompleted == null)) {
                this.AllocateSonyKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAllocateSonyKeyOperationCompleted);
            }
            // Same four arguments as the blocking call.
            this.InvokeAsync("AllocateSonyKey", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        IDCode,
                        IDData}, this.AllocateSonyKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for AllocateSonyKey.
        /// </summary>
        private void OnAllocateSonyKeyOperationCompleted(object arg) {
            // With no subscriber, the value the server returned is lost.
            if ((this.AllocateSonyKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Carries the status and the returned IDData in the typed args.
                this.AllocateSonyKeyCompleted(this, new AllocateSonyKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/AllocateSonyKeys", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AllocateSonyKeys(string UnitSerialNumber, string StageCode, string IDCode, ref string KeyQuantity, [System.Xml.Serialization.XmlElementAttribute("IDDatas")] ref string[] IDDatas) {
            // KeyQuantity and IDDatas are both sent and read back. Because IDDatas carries an
            // XmlElement attribute, its items are written as repeated IDDatas elements with no
            // wrapper element around them.
            object[] results = this.Invoke("AllocateSonyKeys", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        IDCode,
                        KeyQuantity,
                        IDDatas});
            // Index 1 is the first ref parameter, KeyQuantity; the server's value replaces the
            // caller's string.
            KeyQuantity = ((string)(results[1]));
            // Index 2 is IDDatas. A response holding three IDDatas elements gives the caller a new
            // three-element array in place of the one passed in.
            IDDatas = ((string[])(results[2]));
            // Index 0 is the status reply, so the results order is status, KeyQuantity, IDDatas.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AllocateSonyKeysAsync(string UnitSerialNumber, string StageCode, string IDCode, string KeyQuantity, string[] IDDatas) {
            // Both ref values are passed by value in the async form and return only through the
            // completion event's results.
            this.AllocateSonyKeysAsync(UnitSerialNumber, StageCode, IDCode, KeyQuantity, IDDatas, null);
        }
        
        /// <remarks/>
        public void AllocateSonyKeysAsync(string UnitSerialNumber, string StageCode, string IDCode, string KeyQuantity, string[] IDDatas, object userState) {
            // Caches the callback on first use.
            if ((this.AllocateSonyKeysOperationCompleted == null)) {
                this.AllocateSonyKeysOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAllocateSonyKeysOperationCompleted);
            }
            // Same five arguments in the same order as the blocking form.
            this.InvokeAsync("AllocateSonyKeys", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        IDCode,
                        KeyQuantity,
                        IDDatas}, this.AllocateSonyKeysOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for AllocateSonyKeys.
        /// </summary>
        private void OnAllocateSonyKeysOperationCompleted(object arg) {
            // Drops the returned quantity and data when unsubscribed.
            if ((this.AllocateSonyKeysCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive all three result entries.
                this.AllocateSonyKeysCompleted(this, new AllocateSonyKeysCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/BindingUSNRIPalletID", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BindingUSNRIPalletID(short Type, string StageCode, ref string RIPalletID, ref string UnitSerialNumber) {
            // Type is a short, serialized as a 16-bit integer. RIPalletID and UnitSerialNumber go
            // out with their current values and both are read back.
            object[] results = this.Invoke("BindingUSNRIPalletID", new object[] {
                        Type,
                        StageCode,
                        RIPalletID,
                        UnitSerialNumber});
            // Index 1 maps to RIPalletID, the first ref parameter, so the server may return a
            // different pallet ID than the one sent.
            RIPalletID = ((string)(results[1]));
            // Index 2 maps to UnitSerialNumber. With a reply of status, pallet and serial entries,
            // the two caller variables receive the second and third entries in that order.
            UnitSerialNumber = ((string)(results[2]));
            // The status string at index 0 is returned after both ref variables have been updated.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BindingUSNRIPalletIDAsync(short Type, string StageCode, string RIPalletID, string UnitSerialNumber) {
            // Null state overload; the two ref values travel by value here.
            this.BindingUSNRIPalletIDAsync(Type, StageCode, RIPalletID, UnitSerialNumber, null);
        }
        
        /// <remarks/>
        public void BindingUSNRIPalletIDAsync(short Type, string StageCode, string RIPalletID, string UnitSerialNumber, object userState) {
            // Caches the callback on first use.
            if ((this.BindingUSNRIPalletIDOperationCompleted == null)) {
                this.BindingUSNRIPalletIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBindingUSNRIPalletIDOperationCompleted);
            }
            // Same four arguments in the same order as the blocking call.
            this.InvokeAsync("BindingUSNRIPalletID", new object[] {
                        Type,
                        StageCode,
                        RIPalletID,
                        UnitSerialNumber}, this.BindingUSNRIPalletIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for BindingUSNRIPalletID.
        /// </summary>
        private void OnBindingUSNRIPalletIDOperationCompleted(object arg) {
            // Skips raising when unsubscribed.
            if ((this.BindingUSNRIPalletIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the status and both returned IDs to subscribers in the typed args.
                this.BindingUSNRIPalletIDCompleted(this, new BindingUSNRIPalletIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/LinkUSNRIPalletID", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LinkUSNRIPalletID(string StageCode, string RIPalletID, string UnitSerialNumber) {
            // All three values are plain strings; unlike BindingUSNRIPalletID, nothing is read
            // back into the caller's variables.
            object[] results = this.Invoke("LinkUSNRIPalletID", new object[] {
                        StageCode,
                        RIPalletID,
                        UnitSerialNumber});
            // Only the reply string at index 0 is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void LinkUSNRIPalletIDAsync(string StageCode, string RIPalletID, string UnitSerialNumber) {
            // Forwards with a null state object, so the completion cannot be matched to this call
            // by its state.
            this.LinkUSNRIPalletIDAsync(StageCode, RIPalletID, UnitSerialNumber, null);
        }
    }
}
