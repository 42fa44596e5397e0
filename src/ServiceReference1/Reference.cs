namespace Keyboard_GAP.ServiceReference1 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/DBConnect.WebService/DBConnect", ConfigurationName="ServiceReference1.DBConnectSoap")]
    public interface DBConnectSoap {
        
        // CODEGEN: Generating message contract since the wrapper name (FillDataSetWithSchema) of message FillDataSetWithSchema does not match the default value (FillDataSet1)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DBConnect.WebService/DBConnect/FillDataSetWithSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Keyboard_GAP.ServiceReference1.FillDataSetWithSchema1 FillDataSet1(Keyboard_GAP.ServiceReference1.FillDataSetWithSchema request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteNonQueryWithSchema", WrapperNamespace="http://tempuri.org/DBConnect.WebService/DBConnect", IsWrapped=true)]
    public partial class ExecuteNonQueryWithSchema {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/DBConnect.WebService/DBConnect", Order=0)]
        public string Schema;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/DBConnect.WebService/DBConnect", Order=1)]
        public string SqlString;
        
        public ExecuteNonQueryWithSchema() {
        }
        
        public ExecuteNonQueryWithSchema(string Schema, string SqlString) {
            this.Schema = Schema;
            this.SqlString = SqlString;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteProcedureWithSchema", WrapperNamespace="http://tempuri.org/DBConnect.WebService/DBConnect", IsWrapped=true)]
    public partial class ExecuteProcedureWithSchema {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/DBConnect.WebService/DBConnect", Order=0)]
        public string Schema;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/DBConnect.WebService/DBConnect", Order=1)]
        public string ProcedureNanme;
        
        public ExecuteProcedureWithSchema() {
        }
        
        public ExecuteProcedureWithSchema(string Schema, string ProcedureNanme) {
            this.Schema = Schema;
            this.ProcedureNanme = ProcedureNanme;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FillDataSet", WrapperNamespace="http://tempuri.org/DBConnect.WebService/DBConnect", IsWrapped=true)]
    public partial class FillDataSetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/DBConnect.WebService/DBConnect", Order=0)]
        public string SqlString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/DBConnect.WebService/DBConnect", Order=1)]
        public string TableName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/DBConnect.WebService/DBConnect", Order=2)]
        public System.Data.DataSet DataSet;
        
        public FillDataSetRequest() {
        }
        
        public FillDataSetRequest(string SqlString, string TableName, System.Data.DataSet DataSet) {
            this.SqlString = SqlString;
            this.TableName = TableName;
            this.DataSet = DataSet;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FillDataSetResponse", WrapperNamespace="http://tempuri.org/DBConnect.WebService/DBConnect", IsWrapped=true)]
    public partial class FillDataSetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/DBConnect.WebService/DBConnect", Order=0)]
        public bool FillDataSetResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/DBConnect.WebService/DBConnect", Order=1)]
        public System.Data.DataSet DataSet;
        
        public FillDataSetResponse() {
        }
        
        public FillDataSetResponse(bool FillDataSetResult, System.Data.DataSet DataSet) {
            this.FillDataSetResult = FillDataSetResult;
            this.DataSet = DataSet;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FillDataSetWithSchema", WrapperNamespace="http://tempuri.org/DBConnect.WebService/DBConnect", IsWrapped=true)]
    public partial class FillDataSetWithSchema {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/DBConnect.WebService/DBConnect", Order=0)]
        public string Schema;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/DBConnect.WebService/DBConnect", Order=1)]
        public string SqlString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/DBConnect.WebService/DBConnect", Order=2)]
        public string TableName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/DBConnect.WebService/DBConnect", Order=3)]
        public System.Data.DataSet DataSet;
        
        public FillDataSetWithSchema() {
        }
        
        public FillDataSetWithSchema(string Schema, string SqlString, string TableName, System.Data.DataSet DataSet) {
            this.Schema = Schema;
            this.SqlString = SqlString;
            this.TableName = TableName;
            this.DataSet = DataSet;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FillDataSetWithSchemaResponse", WrapperNamespace="http://tempuri.org/DBConnect.WebService/DBConnect", IsWrapped=true)]
    public partial class FillDataSetWithSchema1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/DBConnect.WebService/DBConnect", Order=0)]
        public bool FillDataSetWithSchemaResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/DBConnect.WebService/DBConnect", Order=1)]
        public System.Data.DataSet DataSet;
        
        public FillDataSetWithSchema1() {
        }
        
        public FillDataSetWithSchema1(bool FillDataSetWithSchemaResult, System.Data.DataSet DataSet) {
            this.FillDataSetWithSchemaResult = FillDataSetWithSchemaResult;
            this.DataSet = DataSet;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface DBConnectSoapChannel : Keyboard_GAP.ServiceReference1.DBConnectSoap, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DBConnectSoapClient : System.ServiceModel.ClientBase<Keyboard_GAP.ServiceReference1.DBConnectSoap>, Keyboard_GAP.ServiceReference1.DBConnectSoap {
        
        public DBConnectSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Keyboard_GAP.ServiceReference1.FillDataSetWithSchema1 Keyboard_GAP.ServiceReference1.DBConnectSoap.FillDataSet1(Keyboard_GAP.ServiceReference1.FillDataSetWithSchema request) {
            return base.Channel.FillDataSet1(request);
        }
        
        public bool FillDataSet1(string Schema, string SqlString, string TableName, ref System.Data.DataSet DataSet) {
            Keyboard_GAP.ServiceReference1.FillDataSetWithSchema inValue = new Keyboard_GAP.ServiceReference1.FillDataSetWithSchema();
            inValue.Schema = Schema;
            inValue.SqlString = SqlString;
            inValue.TableName = TableName;
            inValue.DataSet = DataSet;
            Keyboard_GAP.ServiceReference1.FillDataSetWithSchema1 retVal = ((Keyboard_GAP.ServiceReference1.DBConnectSoap)(this)).FillDataSet1(inValue);
            DataSet = retVal.DataSet;
            return retVal.FillDataSetWithSchemaResult;
        }
    }
}
