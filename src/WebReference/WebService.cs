using System.Diagnostics;
using System.Xml.Serialization;
using System.Web.Services;
namespace Keyboard_GAP.WebReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WebServiceSoap", Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetScrapQualifyOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateFixtureStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback IACSReturnPrepareMaterialStatusToSFCSOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadTestLogFileInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWebServiceInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWebServiceConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUSNlistByRangeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadRuninRackUnitStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadFixtureUsedTimesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckSFCDLSkillOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadSonyIDDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadSonyIDDatasOperationCompleted;
        
        private System.Threading.SendOrPostCallback AllocateSonyKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback AllocateSonyKeysOperationCompleted;
        
        private System.Threading.SendOrPostCallback BindingUSNRIPalletIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback LinkUSNRIPalletIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDcsChassisInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCfiNewSiListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCfiSiInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCfiSiStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCfiDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadCfiHwInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadBurnInRoomTemperatureOperationCompleted;
        
        private System.Threading.SendOrPostCallback IPCUSNPositionLinkageOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckInOutIPCBurnInRoomOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransferIPCBurnInLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback LinkMultiBoardUSNOperationCompleted;
        
        private System.Threading.SendOrPostCallback RequstJDMD3FileJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJDMD3FileJobInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateJDMD3FileJobStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAISImageFileNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAISImageFileNameSplitOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIDValueByMOOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetICPNOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEngravingInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMacSecurityKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadRendyResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadRendyAntiTheftCCIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadTpsUpnInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTeNotReadyMoListOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTeReadyFlagByMoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMoInfoByMoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMOItemByMoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTVKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadTVKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDefectUsnListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsnDefectOperationCompleted;
        
        private System.Threading.SendOrPostCallback RosaHddMoLinkCRUDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastTransactionDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastFixtureIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsnRepairOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsnInfoAtStageOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadRfEquTestTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAutoStickLabelPNOperationCompleted;
        
        private System.Threading.SendOrPostCallback RosaSwPoNackRuleCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateEDI860SignalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsnByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadPcbLotOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadEngravingResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadAstroMoInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUpnInfoFromViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKeyInfoFromViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadRuninRackStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback AllocateAndroidKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckEngravingBoradBarcLotNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AllocateAwaitingUnitSnListOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadCompleteEngravingUnitSnOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMoAndBoardInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get2SLabelInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback Upload2SLabelInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsnInformationListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTvDacDataListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SwapUSNOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEllaRackLoctionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadOCRInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBomPnDescriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadBomTransferUPNOperationCompleted;
        
        private System.Threading.SendOrPostCallback RecordLogMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback RecordESOPInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback LinkUsnWorkingPalletIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLinkUSNOperationCompleted;

        private System.Threading.SendOrPostCallback BarcodeValidationWithGivenCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetMoOnLineOperationCompleted;
        
        private System.Threading.SendOrPostCallback LinkWorkingPalletCSNOperationCompleted;
        
        private System.Threading.SendOrPostCallback SwapPalletIDUSNOperationCompleted;
        
        private System.Threading.SendOrPostCallback SwapWorkingPalletOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnlinkWorkingPalletOperationCompleted;
        
        private System.Threading.SendOrPostCallback RequestLabelPrintOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsCPNCompleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignUserGroupCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAndProcessKtlOutEventOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDynamicDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckRouteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompleteWithSingleTrnDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompleteWithDefectRemarkOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompleteWithErrorDescriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadTVADCOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadTVDACOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadTVQCOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadTVQCwithWhiteBalanceFlagOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadMonitorWhiteBalanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadTVPowerRangeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadTVHDCPKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHDCPKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadTVCIPlusKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCIPlusKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUSNItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadUSNItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadUSNItemWithBarcodeValidationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsnIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsnIdWithoutCombineOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHDCPFileNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadFixtureIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadVolTageOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadTPSKeyValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadTPSLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadTPSRetestOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckOPIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsnGenealogyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEDIDFilenameOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadEDIDResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadMonitorEDIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadTestLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadRuninRackUnitStartDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckTestFixtureOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadUSNInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadUSNInfoWithUniqueCheckFlagOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMOInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransactionTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetReflowStageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSetCA210OffsetTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTestSuiteInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTestSuiteInfoWithDataSearchTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUSNInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMOItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadMonitorLpByUsnOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadMonitorLPOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckErrorCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRIRackPositionByUSNOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUSNByRIRackPositionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadDownTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUSNInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUSNByUSNInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSPCConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUPNInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPanelParameterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPanelParameterWithDataSearchTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUUTDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUSNByCSNOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadCertifyPOOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSWCPNForUPNOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUSNInfoByMACOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSyncStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEarliestSIListOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDeleteSIInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAvailableGradeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastGradeOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckSamplingOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSkuBomDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentDBSysdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUSNByRIPalletIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback BreakUpUSNRIPalletByUSNOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMO53PNItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTEModelNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMFGTypeByStageOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadTestEquipmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadTestDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadTestEquipmentsWithStringOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadTestDataWithStringOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadFGCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPreparedMOListOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public WebService() {
            this.Url = global::Keyboard_GAP.Properties.Settings.Default.Keyboard_GAP_WebReference_WebService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event GetScrapQualifyCompletedEventHandler GetScrapQualifyCompleted;
        
        public event UpdateFixtureStatusCompletedEventHandler UpdateFixtureStatusCompleted;
        
        public event IACSReturnPrepareMaterialStatusToSFCSCompletedEventHandler IACSReturnPrepareMaterialStatusToSFCSCompleted;
        
        public event UploadTestLogFileInfoCompletedEventHandler UploadTestLogFileInfoCompleted;
        
        public event GetWebServiceInfoCompletedEventHandler GetWebServiceInfoCompleted;
        
        public event GetWebServiceConfigCompletedEventHandler GetWebServiceConfigCompleted;
        
        public event GetUSNlistByRangeCompletedEventHandler GetUSNlistByRangeCompleted;
        
        public event UploadRuninRackUnitStateCompletedEventHandler UploadRuninRackUnitStateCompleted;
        
        public event UploadFixtureUsedTimesCompletedEventHandler UploadFixtureUsedTimesCompleted;
        
        public event CheckSFCDLSkillCompletedEventHandler CheckSFCDLSkillCompleted;
        
        public event UploadSonyIDDataCompletedEventHandler UploadSonyIDDataCompleted;
        
        public event UploadSonyIDDatasCompletedEventHandler UploadSonyIDDatasCompleted;
        
        public event AllocateSonyKeyCompletedEventHandler AllocateSonyKeyCompleted;
        
        public event AllocateSonyKeysCompletedEventHandler AllocateSonyKeysCompleted;
        
        public event BindingUSNRIPalletIDCompletedEventHandler BindingUSNRIPalletIDCompleted;
        
        public event LinkUSNRIPalletIDCompletedEventHandler LinkUSNRIPalletIDCompleted;

        public event GetDcsChassisInfoCompletedEventHandler GetDcsChassisInfoCompleted;

        public event GetCfiNewSiListCompletedEventHandler GetCfiNewSiListCompleted;
        
        public event GetCfiSiInfoCompletedEventHandler GetCfiSiInfoCompleted;
        
        public event UpdateCfiSiStatusCompletedEventHandler UpdateCfiSiStatusCompleted;
        
        public event GetCfiDataCompletedEventHandler GetCfiDataCompleted;
        
        public event UploadCfiHwInfoCompletedEventHandler UploadCfiHwInfoCompleted;
        
        public event UploadBurnInRoomTemperatureCompletedEventHandler UploadBurnInRoomTemperatureCompleted;
        
        public event IPCUSNPositionLinkageCompletedEventHandler IPCUSNPositionLinkageCompleted;
        
        public event CheckInOutIPCBurnInRoomCompletedEventHandler CheckInOutIPCBurnInRoomCompleted;
        
        public event TransferIPCBurnInLocationCompletedEventHandler TransferIPCBurnInLocationCompleted;
        
        public event LinkMultiBoardUSNCompletedEventHandler LinkMultiBoardUSNCompleted;
        
        public event RequstJDMD3FileJobCompletedEventHandler RequstJDMD3FileJobCompleted;
        
        public event GetJDMD3FileJobInfoCompletedEventHandler GetJDMD3FileJobInfoCompleted;

        public event UpdateJDMD3FileJobStatusCompletedEventHandler UpdateJDMD3FileJobStatusCompleted;

        public event GetAISImageFileNameCompletedEventHandler GetAISImageFileNameCompleted;

        public event GetAISImageFileNameSplitCompletedEventHandler GetAISImageFileNameSplitCompleted;

        public event GetIDValueByMOCompletedEventHandler GetIDValueByMOCompleted;

        public event GetICPNCompletedEventHandler GetICPNCompleted;

        public event GetEngravingInfoCompletedEventHandler GetEngravingInfoCompleted;

        public event GetMacSecurityKeyCompletedEventHandler GetMacSecurityKeyCompleted;

        public event UploadRendyResultCompletedEventHandler UploadRendyResultCompleted;

        public event UploadRendyAntiTheftCCIDCompletedEventHandler UploadRendyAntiTheftCCIDCompleted;

        public event UploadTpsUpnInfoCompletedEventHandler UploadTpsUpnInfoCompleted;

        public event GetTeNotReadyMoListCompletedEventHandler GetTeNotReadyMoListCompleted;

        public event UpdateTeReadyFlagByMoCompletedEventHandler UpdateTeReadyFlagByMoCompleted;

        public event GetMoInfoByMoCompletedEventHandler GetMoInfoByMoCompleted;

        public event GetMOItemByMoCompletedEventHandler GetMOItemByMoCompleted;

        public event GetTVKeyCompletedEventHandler GetTVKeyCompleted;

        public event UploadTVKeyCompletedEventHandler UploadTVKeyCompleted;
        
        public event GetDefectUsnListCompletedEventHandler GetDefectUsnListCompleted;

        public event GetUsnDefectCompletedEventHandler GetUsnDefectCompleted;
        
        public event RosaHddMoLinkCRUDCompletedEventHandler RosaHddMoLinkCRUDCompleted;
        
        public event GetLastTransactionDataCompletedEventHandler GetLastTransactionDataCompleted;
        
        public event GetLastFixtureIdCompletedEventHandler GetLastFixtureIdCompleted;
        
        public event GetUsnRepairCompletedEventHandler GetUsnRepairCompleted;
        
        public event GetUsnInfoAtStageCompletedEventHandler GetUsnInfoAtStageCompleted;
        
        public event UploadRfEquTestTimeCompletedEventHandler UploadRfEquTestTimeCompleted;

        public event GetAutoStickLabelPNCompletedEventHandler GetAutoStickLabelPNCompleted;
        
        public event RosaSwPoNackRuleCheckCompletedEventHandler RosaSwPoNackRuleCheckCompleted;
        
        public event UpdateEDI860SignalCompletedEventHandler UpdateEDI860SignalCompleted;
        
        public event GetUsnByIdCompletedEventHandler GetUsnByIdCompleted;
        
        public event UploadPcbLotCompletedEventHandler UploadPcbLotCompleted;
        
        public event UploadEngravingResultCompletedEventHandler UploadEngravingResultCompleted;
        
        public event UploadAstroMoInfoCompletedEventHandler UploadAstroMoInfoCompleted;
        
        public event GetUpnInfoFromViewCompletedEventHandler GetUpnInfoFromViewCompleted;
        
        public event GetKeyInfoFromViewCompletedEventHandler GetKeyInfoFromViewCompleted;
        
        public event UploadRuninRackStatusCompletedEventHandler UploadRuninRackStatusCompleted;
        
        public event AllocateAndroidKeyCompletedEventHandler AllocateAndroidKeyCompleted;
        
        public event CheckEngravingBoradBarcLotNoCompletedEventHandler CheckEngravingBoradBarcLotNoCompleted;
        
        public event AllocateAwaitingUnitSnListCompletedEventHandler AllocateAwaitingUnitSnListCompleted;
        
        public event UploadCompleteEngravingUnitSnCompletedEventHandler UploadCompleteEngravingUnitSnCompleted;
        
        public event GetMoAndBoardInfoCompletedEventHandler GetMoAndBoardInfoCompleted;
        
        public event Get2SLabelInfoCompletedEventHandler Get2SLabelInfoCompleted;
        
        public event Upload2SLabelInfoCompletedEventHandler Upload2SLabelInfoCompleted;

        public event GetUsnInformationListCompletedEventHandler GetUsnInformationListCompleted;
        
        public event GetTvDacDataListCompletedEventHandler GetTvDacDataListCompleted;
        
        public event SwapUSNCompletedEventHandler SwapUSNCompleted;
        
        public event GetEllaRackLoctionCompletedEventHandler GetEllaRackLoctionCompleted;

        public event UploadOCRInfoCompletedEventHandler UploadOCRInfoCompleted;
        
        public event GetBomPnDescriptionCompletedEventHandler GetBomPnDescriptionCompleted;
        
        public event UploadBomTransferUPNCompletedEventHandler UploadBomTransferUPNCompleted;
        
        public event RecordLogMessageCompletedEventHandler RecordLogMessageCompleted;
        
        public event RecordESOPInfoCompletedEventHandler RecordESOPInfoCompleted;
        
        public event LinkUsnWorkingPalletIdCompletedEventHandler LinkUsnWorkingPalletIdCompleted;
        
        public event GetLinkUSNCompletedEventHandler GetLinkUSNCompleted;

        public event BarcodeValidationWithGivenCategoryCompletedEventHandler BarcodeValidationWithGivenCategoryCompleted;
        
        public event SetMoOnLineCompletedEventHandler SetMoOnLineCompleted;
        
        public event LinkWorkingPalletCSNCompletedEventHandler LinkWorkingPalletCSNCompleted;
        
        public event SwapPalletIDUSNCompletedEventHandler SwapPalletIDUSNCompleted;
        
        public event SwapWorkingPalletCompletedEventHandler SwapWorkingPalletCompleted;
        
        public event UnlinkWorkingPalletCompletedEventHandler UnlinkWorkingPalletCompleted;
        
        public event RequestLabelPrintCompletedEventHandler RequestLabelPrintCompleted;
        
        public event IsCPNCompleteCompletedEventHandler IsCPNCompleteCompleted;
        
        public event AssignUserGroupCodeCompletedEventHandler AssignUserGroupCodeCompleted;
        
        public event GetAndProcessKtlOutEventCompletedEventHandler GetAndProcessKtlOutEventCompleted;
        
        public event GetDynamicDataCompletedEventHandler GetDynamicDataCompleted;
        
        public event CheckRouteCompletedEventHandler CheckRouteCompleted;
        
        public event CompleteCompletedEventHandler CompleteCompleted;
        
        public event CompleteWithSingleTrnDataCompletedEventHandler CompleteWithSingleTrnDataCompleted;
        
        public event CompleteWithDefectRemarkCompletedEventHandler CompleteWithDefectRemarkCompleted;
        
        public event CompleteWithErrorDescriptionCompletedEventHandler CompleteWithErrorDescriptionCompleted;
        
        public event UploadTVADCCompletedEventHandler UploadTVADCCompleted;
        
        public event UploadTVDACCompletedEventHandler UploadTVDACCompleted;
        
        public event UploadTVQCCompletedEventHandler UploadTVQCCompleted;
        
        public event UploadTVQCwithWhiteBalanceFlagCompletedEventHandler UploadTVQCwithWhiteBalanceFlagCompleted;
        
        public event UploadMonitorWhiteBalanceCompletedEventHandler UploadMonitorWhiteBalanceCompleted;
        
        public event UploadTVPowerRangeCompletedEventHandler UploadTVPowerRangeCompleted;
        
        public event UploadTVHDCPKeyCompletedEventHandler UploadTVHDCPKeyCompleted;
        
        public event GetHDCPKeyCompletedEventHandler GetHDCPKeyCompleted;
        
        public event UploadTVCIPlusKeyCompletedEventHandler UploadTVCIPlusKeyCompleted;

        public event GetCIPlusKeyCompletedEventHandler GetCIPlusKeyCompleted;
        
        public event GetUSNItemCompletedEventHandler GetUSNItemCompleted;
        
        public event UploadUSNItemCompletedEventHandler UploadUSNItemCompleted;
        
        public event UploadUSNItemWithBarcodeValidationCompletedEventHandler UploadUSNItemWithBarcodeValidationCompleted;
        
        public event GetUsnIDCompletedEventHandler GetUsnIDCompleted;
        
        public event GetUsnIdWithoutCombineCompletedEventHandler GetUsnIdWithoutCombineCompleted;
        
        public event GetHDCPFileNameCompletedEventHandler GetHDCPFileNameCompleted;
        
        public event UploadFixtureIDCompletedEventHandler UploadFixtureIDCompleted;
        
        public event UploadVolTageCompletedEventHandler UploadVolTageCompleted;
        
        public event UploadTPSKeyValueCompletedEventHandler UploadTPSKeyValueCompleted;
        
        public event UploadTPSLogCompletedEventHandler UploadTPSLogCompleted;
        
        public event UploadTPSRetestCompletedEventHandler UploadTPSRetestCompleted;
        
        public event CheckOPIDCompletedEventHandler CheckOPIDCompleted;
        
        public event GetUsnGenealogyCompletedEventHandler GetUsnGenealogyCompleted;
        
        public event GetEDIDFilenameCompletedEventHandler GetEDIDFilenameCompleted;
        
        public event UploadEDIDResultCompletedEventHandler UploadEDIDResultCompleted;
        
        public event UploadMonitorEDIDCompletedEventHandler UploadMonitorEDIDCompleted;
        
        public event UploadTestLogCompletedEventHandler UploadTestLogCompleted;
        
        public event UploadRuninRackUnitStartDateCompletedEventHandler UploadRuninRackUnitStartDateCompleted;
        
        public event CheckTestFixtureCompletedEventHandler CheckTestFixtureCompleted;
        
        public event UploadUSNInfoCompletedEventHandler UploadUSNInfoCompleted;
        
        public event UploadUSNInfoWithUniqueCheckFlagCompletedEventHandler UploadUSNInfoWithUniqueCheckFlagCompleted;
        
        public event GetMOInfoCompletedEventHandler GetMOInfoCompleted;
        
        public event GetTransactionTimeCompletedEventHandler GetTransactionTimeCompleted;
        
        public event SetReflowStageCompletedEventHandler SetReflowStageCompleted;
        
        public event GetSetCA210OffsetTableCompletedEventHandler GetSetCA210OffsetTableCompleted;
        
        public event GetTestSuiteInfoCompletedEventHandler GetTestSuiteInfoCompleted;
        
        public event GetTestSuiteInfoWithDataSearchTypeCompletedEventHandler GetTestSuiteInfoWithDataSearchTypeCompleted;
        
        public event GetUSNInfoCompletedEventHandler GetUSNInfoCompleted;
        
        public event GetMOItemCompletedEventHandler GetMOItemCompleted;
        
        public event UploadMonitorLpByUsnCompletedEventHandler UploadMonitorLpByUsnCompleted;
        
        public event UploadMonitorLPCompletedEventHandler UploadMonitorLPCompleted;
        
        public event CheckErrorCodeCompletedEventHandler CheckErrorCodeCompleted;
        
        public event GetRIRackPositionByUSNCompletedEventHandler GetRIRackPositionByUSNCompleted;
        
        public event GetUSNByRIRackPositionCompletedEventHandler GetUSNByRIRackPositionCompleted;
        
        public event UploadDownTimeCompletedEventHandler UploadDownTimeCompleted;
        
        public event GetUSNInformationCompletedEventHandler GetUSNInformationCompleted;
        
        public event GetUSNByUSNInfoCompletedEventHandler GetUSNByUSNInfoCompleted;
        
        public event GetMessageCompletedEventHandler GetMessageCompleted;
        
        public event GetSPCConfigCompletedEventHandler GetSPCConfigCompleted;
        
        public event GetUPNInformationCompletedEventHandler GetUPNInformationCompleted;
        
        public event GetPanelParameterCompletedEventHandler GetPanelParameterCompleted;
        
        public event GetPanelParameterWithDataSearchTypeCompletedEventHandler GetPanelParameterWithDataSearchTypeCompleted;
        
        public event GetUUTDataCompletedEventHandler GetUUTDataCompleted;
        
        public event GetUSNByCSNCompletedEventHandler GetUSNByCSNCompleted;
        
        public event UploadCertifyPOCompletedEventHandler UploadCertifyPOCompleted;
        
        public event GetSWCPNForUPNCompletedEventHandler GetSWCPNForUPNCompleted;

        public event GetUSNInfoByMACCompletedEventHandler GetUSNInfoByMACCompleted;
        
        public event UpdateSyncStatusCompletedEventHandler UpdateSyncStatusCompleted;
        
        public event GetEarliestSIListCompletedEventHandler GetEarliestSIListCompleted;
        
        public event UpdateDeleteSIInfoCompletedEventHandler UpdateDeleteSIInfoCompleted;
        
        public event GetAvailableGradeListCompletedEventHandler GetAvailableGradeListCompleted;
        
        public event GetLastGradeCompletedEventHandler GetLastGradeCompleted;
        
        public event CheckSamplingCompletedEventHandler CheckSamplingCompleted;
    }
}
