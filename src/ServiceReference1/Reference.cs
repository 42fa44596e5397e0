namespace Keyboard_GAP.ServiceReference1 {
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
}
