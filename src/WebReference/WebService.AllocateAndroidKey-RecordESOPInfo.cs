namespace Keyboard_GAP.WebReference {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/AllocateAndroidKey", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AllocateAndroidKey(string UnitSerialNumber, string StageCode, string Workstation, string ActionType, string ReturnField, ref string ResultValue) {
            object[] results = this.Invoke("AllocateAndroidKey", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        Workstation,
                        ActionType,
                        ReturnField,
                        ResultValue});
            ResultValue = ((string)(results[1]));
            return ((string)(results[0]));
        }

        public void AllocateAndroidKeyAsync(string UnitSerialNumber, string StageCode, string Workstation, string ActionType, string ReturnField, string ResultValue) {
            this.AllocateAndroidKeyAsync(UnitSerialNumber, StageCode, Workstation, ActionType, ReturnField, ResultValue, null);
        }

        public void AllocateAndroidKeyAsync(string UnitSerialNumber, string StageCode, string Workstation, string ActionType, string ReturnField, string ResultValue, object userState) {
            if ((this.AllocateAndroidKeyOperationCompleted == null)) {
                this.AllocateAndroidKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAllocateAndroidKeyOperationCompleted);
            }
            this.InvokeAsync("AllocateAndroidKey", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        Workstation,
                        ActionType,
                        ReturnField,
                        ResultValue}, this.AllocateAndroidKeyOperationCompleted, userState);
        }

        private void OnAllocateAndroidKeyOperationCompleted(object arg) {
            if ((this.AllocateAndroidKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AllocateAndroidKeyCompleted(this, new AllocateAndroidKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/CheckEngravingBoradBarcLotNo", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckEngravingBoradBarcLotNo(string StageCode, string Barcode, string LotNo) {
            object[] results = this.Invoke("CheckEngravingBoradBarcLotNo", new object[] {
                        StageCode,
                        Barcode,
                        LotNo});
            return ((string)(results[0]));
        }

        public void CheckEngravingBoradBarcLotNoAsync(string StageCode, string Barcode, string LotNo) {
            this.CheckEngravingBoradBarcLotNoAsync(StageCode, Barcode, LotNo, null);
        }

        public void CheckEngravingBoradBarcLotNoAsync(string StageCode, string Barcode, string LotNo, object userState) {
            if ((this.CheckEngravingBoradBarcLotNoOperationCompleted == null)) {
                this.CheckEngravingBoradBarcLotNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckEngravingBoradBarcLotNoOperationCompleted);
            }
            this.InvokeAsync("CheckEngravingBoradBarcLotNo", new object[] {
                        StageCode,
                        Barcode,
                        LotNo}, this.CheckEngravingBoradBarcLotNoOperationCompleted, userState);
        }

        private void OnCheckEngravingBoradBarcLotNoOperationCompleted(object arg) {
            if ((this.CheckEngravingBoradBarcLotNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckEngravingBoradBarcLotNoCompleted(this, new CheckEngravingBoradBarcLotNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/AllocateAwaitingUnitSnList", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AllocateAwaitingUnitSnList(string MO, string StageCode, string MachineID, ref string UnitSerialNumberList) {
            object[] results = this.Invoke("AllocateAwaitingUnitSnList", new object[] {
                        MO,
                        StageCode,
                        MachineID,
                        UnitSerialNumberList});
            UnitSerialNumberList = ((string)(results[1]));
            return ((string)(results[0]));
        }

        public void AllocateAwaitingUnitSnListAsync(string MO, string StageCode, string MachineID, string UnitSerialNumberList) {
            this.AllocateAwaitingUnitSnListAsync(MO, StageCode, MachineID, UnitSerialNumberList, null);
        }

        public void AllocateAwaitingUnitSnListAsync(string MO, string StageCode, string MachineID, string UnitSerialNumberList, object userState) {
            if ((this.AllocateAwaitingUnitSnListOperationCompleted == null)) {
                this.AllocateAwaitingUnitSnListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAllocateAwaitingUnitSnListOperationCompleted);
            }
            this.InvokeAsync("AllocateAwaitingUnitSnList", new object[] {
                        MO,
                        StageCode,
                        MachineID,
                        UnitSerialNumberList}, this.AllocateAwaitingUnitSnListOperationCompleted, userState);
        }

        private void OnAllocateAwaitingUnitSnListOperationCompleted(object arg) {
            if ((this.AllocateAwaitingUnitSnListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AllocateAwaitingUnitSnListCompleted(this, new AllocateAwaitingUnitSnListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadCompleteEngravingUnitSn", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadCompleteEngravingUnitSn(string UnitSerialNumberList, string StageCode, string MachineID) {
            object[] results = this.Invoke("UploadCompleteEngravingUnitSn", new object[] {
                        UnitSerialNumberList,
                        StageCode,
                        MachineID});
            return ((string)(results[0]));
        }

        public void UploadCompleteEngravingUnitSnAsync(string UnitSerialNumberList, string StageCode, string MachineID) {
            this.UploadCompleteEngravingUnitSnAsync(UnitSerialNumberList, StageCode, MachineID, null);
        }

        public void UploadCompleteEngravingUnitSnAsync(string UnitSerialNumberList, string StageCode, string MachineID, object userState) {
            if ((this.UploadCompleteEngravingUnitSnOperationCompleted == null)) {
                this.UploadCompleteEngravingUnitSnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadCompleteEngravingUnitSnOperationCompleted);
            }
            this.InvokeAsync("UploadCompleteEngravingUnitSn", new object[] {
                        UnitSerialNumberList,
                        StageCode,
                        MachineID}, this.UploadCompleteEngravingUnitSnOperationCompleted, userState);
        }

        private void OnUploadCompleteEngravingUnitSnOperationCompleted(object arg) {
            if ((this.UploadCompleteEngravingUnitSnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadCompleteEngravingUnitSnCompleted(this, new UploadCompleteEngravingUnitSnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetMoAndBoardInfo", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMoAndBoardInfo(string SheetNo, ref clsMOAndBoardInfo ClassMOAndBoardInfo) {
            object[] results = this.Invoke("GetMoAndBoardInfo", new object[] {
                        SheetNo,
                        ClassMOAndBoardInfo});
            ClassMOAndBoardInfo = ((clsMOAndBoardInfo)(results[1]));
            return ((string)(results[0]));
        }

        public void GetMoAndBoardInfoAsync(string SheetNo, clsMOAndBoardInfo ClassMOAndBoardInfo) {
            this.GetMoAndBoardInfoAsync(SheetNo, ClassMOAndBoardInfo, null);
        }

        public void GetMoAndBoardInfoAsync(string SheetNo, clsMOAndBoardInfo ClassMOAndBoardInfo, object userState) {
            if ((this.GetMoAndBoardInfoOperationCompleted == null)) {
                this.GetMoAndBoardInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMoAndBoardInfoOperationCompleted);
            }
            this.InvokeAsync("GetMoAndBoardInfo", new object[] {
                        SheetNo,
                        ClassMOAndBoardInfo}, this.GetMoAndBoardInfoOperationCompleted, userState);
        }

        private void OnGetMoAndBoardInfoOperationCompleted(object arg) {
            if ((this.GetMoAndBoardInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMoAndBoardInfoCompleted(this, new GetMoAndBoardInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/Get2SLabelInfo", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get2SLabelInfo(string SheetNo, [System.Xml.Serialization.XmlElementAttribute("2DBarcode")] string Item2DBarcode, ref cls2SLabelInfo Class2SLabelInfo) {
            object[] results = this.Invoke("Get2SLabelInfo", new object[] {
                        SheetNo,
                        Item2DBarcode,
                        Class2SLabelInfo});
            Class2SLabelInfo = ((cls2SLabelInfo)(results[1]));
            return ((string)(results[0]));
        }

        public void Get2SLabelInfoAsync(string SheetNo, string Item2DBarcode, cls2SLabelInfo Class2SLabelInfo) {
            this.Get2SLabelInfoAsync(SheetNo, Item2DBarcode, Class2SLabelInfo, null);
        }

        public void Get2SLabelInfoAsync(string SheetNo, string Item2DBarcode, cls2SLabelInfo Class2SLabelInfo, object userState) {
            if ((this.Get2SLabelInfoOperationCompleted == null)) {
                this.Get2SLabelInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet2SLabelInfoOperationCompleted);
            }
            this.InvokeAsync("Get2SLabelInfo", new object[] {
                        SheetNo,
                        Item2DBarcode,
                        Class2SLabelInfo}, this.Get2SLabelInfoOperationCompleted, userState);
        }

        private void OnGet2SLabelInfoOperationCompleted(object arg) {
            if ((this.Get2SLabelInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get2SLabelInfoCompleted(this, new Get2SLabelInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/Upload2SLabelInfo", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Upload2SLabelInfo(string SheetNo, [System.Xml.Serialization.XmlElementAttribute("2DBarcode")] string Item2DBarcode, string Brand, string UserID) {
            object[] results = this.Invoke("Upload2SLabelInfo", new object[] {
                        SheetNo,
                        Item2DBarcode,
                        Brand,
                        UserID});
            return ((string)(results[0]));
        }

        public void Upload2SLabelInfoAsync(string SheetNo, string Item2DBarcode, string Brand, string UserID) {
            this.Upload2SLabelInfoAsync(SheetNo, Item2DBarcode, Brand, UserID, null);
        }

        public void Upload2SLabelInfoAsync(string SheetNo, string Item2DBarcode, string Brand, string UserID, object userState) {
            if ((this.Upload2SLabelInfoOperationCompleted == null)) {
                this.Upload2SLabelInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpload2SLabelInfoOperationCompleted);
            }
            this.InvokeAsync("Upload2SLabelInfo", new object[] {
                        SheetNo,
                        Item2DBarcode,
                        Brand,
                        UserID}, this.Upload2SLabelInfoOperationCompleted, userState);
        }

        private void OnUpload2SLabelInfoOperationCompleted(object arg) {
            if ((this.Upload2SLabelInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Upload2SLabelInfoCompleted(this, new Upload2SLabelInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetUsnInformationList", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUsnInformationList(string UnitSerialNumber, string StageCode, ref clsInfoNameValue[] InfoNameValues) {
            object[] results = this.Invoke("GetUsnInformationList", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        InfoNameValues});
            InfoNameValues = ((clsInfoNameValue[])(results[1]));
            return ((string)(results[0]));
        }

        public void GetUsnInformationListAsync(string UnitSerialNumber, string StageCode, clsInfoNameValue[] InfoNameValues) {
            this.GetUsnInformationListAsync(UnitSerialNumber, StageCode, InfoNameValues, null);
        }

        public void GetUsnInformationListAsync(string UnitSerialNumber, string StageCode, clsInfoNameValue[] InfoNameValues, object userState) {
            if ((this.GetUsnInformationListOperationCompleted == null)) {
                this.GetUsnInformationListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsnInformationListOperationCompleted);
            }
            this.InvokeAsync("GetUsnInformationList", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        InfoNameValues}, this.GetUsnInformationListOperationCompleted, userState);
        }

        private void OnGetUsnInformationListOperationCompleted(object arg) {
            if ((this.GetUsnInformationListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUsnInformationListCompleted(this, new GetUsnInformationListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetTvDacDataList", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTvDacDataList(string UnitSerialNumber, string StageCode, [System.Xml.Serialization.XmlArrayItemAttribute("TvDacDataItem")] ref clsTvDacData[] TvDacDataArray) {
            object[] results = this.Invoke("GetTvDacDataList", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        TvDacDataArray});
            TvDacDataArray = ((clsTvDacData[])(results[1]));
            return ((string)(results[0]));
        }

        public void GetTvDacDataListAsync(string UnitSerialNumber, string StageCode, clsTvDacData[] TvDacDataArray) {
            this.GetTvDacDataListAsync(UnitSerialNumber, StageCode, TvDacDataArray, null);
        }

        public void GetTvDacDataListAsync(string UnitSerialNumber, string StageCode, clsTvDacData[] TvDacDataArray, object userState) {
            if ((this.GetTvDacDataListOperationCompleted == null)) {
                this.GetTvDacDataListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTvDacDataListOperationCompleted);
            }
            this.InvokeAsync("GetTvDacDataList", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        TvDacDataArray}, this.GetTvDacDataListOperationCompleted, userState);
        }

        private void OnGetTvDacDataListOperationCompleted(object arg) {
            if ((this.GetTvDacDataListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTvDacDataListCompleted(this, new GetTvDacDataListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/SwapUSN", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SwapUSN(string UnitSerialNumber, string StageCode, string ViceUnitSN) {
            object[] results = this.Invoke("SwapUSN", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        ViceUnitSN});
            return ((string)(results[0]));
        }

        public void SwapUSNAsync(string UnitSerialNumber, string StageCode, string ViceUnitSN) {
            this.SwapUSNAsync(UnitSerialNumber, StageCode, ViceUnitSN, null);
        }

        public void SwapUSNAsync(string UnitSerialNumber, string StageCode, string ViceUnitSN, object userState) {
            if ((this.SwapUSNOperationCompleted == null)) {
                this.SwapUSNOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSwapUSNOperationCompleted);
            }
            this.InvokeAsync("SwapUSN", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        ViceUnitSN}, this.SwapUSNOperationCompleted, userState);
        }

        private void OnSwapUSNOperationCompleted(object arg) {
            if ((this.SwapUSNCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SwapUSNCompleted(this, new SwapUSNCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetEllaRackLoction", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEllaRackLoction(string UnitSerialNumber, string Line, string StageCode, ref clsInfoNameValue[] InfoNameValues) {
            object[] results = this.Invoke("GetEllaRackLoction", new object[] {
                        UnitSerialNumber,
                        Line,
                        StageCode,
                        InfoNameValues});
            InfoNameValues = ((clsInfoNameValue[])(results[1]));
            return ((string)(results[0]));
        }

        public void GetEllaRackLoctionAsync(string UnitSerialNumber, string Line, string StageCode, clsInfoNameValue[] InfoNameValues) {
            this.GetEllaRackLoctionAsync(UnitSerialNumber, Line, StageCode, InfoNameValues, null);
        }

        public void GetEllaRackLoctionAsync(string UnitSerialNumber, string Line, string StageCode, clsInfoNameValue[] InfoNameValues, object userState) {
            if ((this.GetEllaRackLoctionOperationCompleted == null)) {
                this.GetEllaRackLoctionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEllaRackLoctionOperationCompleted);
            }
            this.InvokeAsync("GetEllaRackLoction", new object[] {
                        UnitSerialNumber,
                        Line,
                        StageCode,
                        InfoNameValues}, this.GetEllaRackLoctionOperationCompleted, userState);
        }

        private void OnGetEllaRackLoctionOperationCompleted(object arg) {
            if ((this.GetEllaRackLoctionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEllaRackLoctionCompleted(this, new GetEllaRackLoctionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadOCRInfo", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadOCRInfo(string UnitSerialNumber, string StageCode, string CustomerPN, string LotNo, string VendorCode, string UserID) {
            object[] results = this.Invoke("UploadOCRInfo", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        CustomerPN,
                        LotNo,
                        VendorCode,
                        UserID});
            return ((string)(results[0]));
        }

        public void UploadOCRInfoAsync(string UnitSerialNumber, string StageCode, string CustomerPN, string LotNo, string VendorCode, string UserID) {
            this.UploadOCRInfoAsync(UnitSerialNumber, StageCode, CustomerPN, LotNo, VendorCode, UserID, null);
        }

        public void UploadOCRInfoAsync(string UnitSerialNumber, string StageCode, string CustomerPN, string LotNo, string VendorCode, string UserID, object userState) {
            if ((this.UploadOCRInfoOperationCompleted == null)) {
                this.UploadOCRInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadOCRInfoOperationCompleted);
            }
            this.InvokeAsync("UploadOCRInfo", new object[] {
                        UnitSerialNumber,
                        StageCode,
                        CustomerPN,
                        LotNo,
                        VendorCode,
                        UserID}, this.UploadOCRInfoOperationCompleted, userState);
        }

        private void OnUploadOCRInfoOperationCompleted(object arg) {
            if ((this.UploadOCRInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadOCRInfoCompleted(this, new UploadOCRInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/GetBomPnDescription", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsBomPnDescription[] GetBomPnDescription(string TopPN, string Level) {
            object[] results = this.Invoke("GetBomPnDescription", new object[] {
                        TopPN,
                        Level});
            return ((clsBomPnDescription[])(results[0]));
        }

        public void GetBomPnDescriptionAsync(string TopPN, string Level) {
            this.GetBomPnDescriptionAsync(TopPN, Level, null);
        }

        public void GetBomPnDescriptionAsync(string TopPN, string Level, object userState) {
            if ((this.GetBomPnDescriptionOperationCompleted == null)) {
                this.GetBomPnDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBomPnDescriptionOperationCompleted);
            }
            this.InvokeAsync("GetBomPnDescription", new object[] {
                        TopPN,
                        Level}, this.GetBomPnDescriptionOperationCompleted, userState);
        }

        private void OnGetBomPnDescriptionOperationCompleted(object arg) {
            if ((this.GetBomPnDescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBomPnDescriptionCompleted(this, new GetBomPnDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/UploadBomTransferUPN", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadBomTransferUPN(string UnitPartNumber) {
            object[] results = this.Invoke("UploadBomTransferUPN", new object[] {
                        UnitPartNumber});
            return ((string)(results[0]));
        }

        public void UploadBomTransferUPNAsync(string UnitPartNumber) {
            this.UploadBomTransferUPNAsync(UnitPartNumber, null);
        }

        public void UploadBomTransferUPNAsync(string UnitPartNumber, object userState) {
            if ((this.UploadBomTransferUPNOperationCompleted == null)) {
                this.UploadBomTransferUPNOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadBomTransferUPNOperationCompleted);
            }
            this.InvokeAsync("UploadBomTransferUPN", new object[] {
                        UnitPartNumber}, this.UploadBomTransferUPNOperationCompleted, userState);
        }

        private void OnUploadBomTransferUPNOperationCompleted(object arg) {
            if ((this.UploadBomTransferUPNCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadBomTransferUPNCompleted(this, new UploadBomTransferUPNCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/RecordLogMessage", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RecordLogMessage(string ProcessID, string FileName, string DocumentNumber, string Status) {
            object[] results = this.Invoke("RecordLogMessage", new object[] {
                        ProcessID,
                        FileName,
                        DocumentNumber,
                        Status});
            return ((string)(results[0]));
        }

        public void RecordLogMessageAsync(string ProcessID, string FileName, string DocumentNumber, string Status) {
            this.RecordLogMessageAsync(ProcessID, FileName, DocumentNumber, Status, null);
        }

        public void RecordLogMessageAsync(string ProcessID, string FileName, string DocumentNumber, string Status, object userState) {
            if ((this.RecordLogMessageOperationCompleted == null)) {
                this.RecordLogMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRecordLogMessageOperationCompleted);
            }
            this.InvokeAsync("RecordLogMessage", new object[] {
                        ProcessID,
                        FileName,
                        DocumentNumber,
                        Status}, this.RecordLogMessageOperationCompleted, userState);
        }

        private void OnRecordLogMessageOperationCompleted(object arg) {
            if ((this.RecordLogMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RecordLogMessageCompleted(this, new RecordLogMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/Tester.WebService/WebService/RecordESOPInfo", RequestNamespace="http://localhost/Tester.WebService/WebService", ResponseNamespace="http://localhost/Tester.WebService/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RecordESOPInfo(string ProcessID, string FileName, string DocumentNumber, string Model, string Stage, [System.Xml.Serialization.XmlElementAttribute("MappingRelation")] string[] MappingRelation) {
            object[] results = this.Invoke("RecordESOPInfo", new object[] {
                        ProcessID,
                        FileName,
                        DocumentNumber,
                        Model,
                        Stage,
                        MappingRelation});
            return ((string)(results[0]));
        }

        public void RecordESOPInfoAsync(string ProcessID, string FileName, string DocumentNumber, string Model, string Stage, string[] MappingRelation) {
            this.RecordESOPInfoAsync(ProcessID, FileName, DocumentNumber, Model, Stage, MappingRelation, null);
        }

        public void RecordESOPInfoAsync(string ProcessID, string FileName, string DocumentNumber, string Model, string Stage, string[] MappingRelation, object userState) {
            if ((this.RecordESOPInfoOperationCompleted == null)) {
                this.RecordESOPInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRecordESOPInfoOperationCompleted);
            }
            this.InvokeAsync("RecordESOPInfo", new object[] {
                        ProcessID,
                        FileName,
                        DocumentNumber,
                        Model,
                        Stage,
                        MappingRelation}, this.RecordESOPInfoOperationCompleted, userState);
        }
    }
}
