namespace Melnotro.Sdk.DxpAppServer.IDSServiceProxy {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryGroupMembershipDetailsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class QueryGroupMembershipDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.IDSServiceProxy.IDS_QueryGroupMemberships QueryResult;
        
        public QueryGroupMembershipDetailsResponse() {
        }
        
        public QueryGroupMembershipDetailsResponse(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.IDS_QueryGroupMemberships QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
}
