namespace Keyboard_GAP.WebReference {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class cls2SLabelInfo {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsAutoStickLabelPN {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsBomPnDescription {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsCA210OffsetCheckFlag {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsCA210OffsetResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsDcsChassisInfo {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsEngravingInfo {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsGetTestSuiteInfoResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsGetUSNInfoResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsInfoNameValue {
        
        private string infoNameField;
        
        private string infoValueField;
        
        public string InfoName {
            get {
                return this.infoNameField;
            }
            set {
                this.infoNameField = value;
            }
        }
        
        public string InfoValue {
            get {
                return this.infoValueField;
            }
            set {
                this.infoValueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsJDMD3FileJobInfo {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsKeyValue {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsKtlOutEvent {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsMOAndBoardInfo {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsMOIDValue {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsMOItem {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsPreparedMO {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsRequestData {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsSINumberInfo {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsSPCConfig {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsSWCPN {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsSkuBomData {
        
        private string cPNTypeField;
        
        private string cPNField;
        
        public string CPNType {
            get {
                return this.cPNTypeField;
            }
            set {
                this.cPNTypeField = value;
            }
        }
        
        public string CPN {
            get {
                return this.cPNField;
            }
            set {
                this.cPNField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsSonyIDData {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsTVKeyData {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsTVKeyItem {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsTestData {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsTvDacData {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsUnitCfiData {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsUnitCfiHwInfo {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsWSConfig {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/Tester.WebService/WebService")]
    public partial class clsWSInfo {
    }
}
