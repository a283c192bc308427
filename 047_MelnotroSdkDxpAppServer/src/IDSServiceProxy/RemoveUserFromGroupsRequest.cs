namespace Melnotro.Sdk.DxpAppServer.IDSServiceProxy {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveUserFromGroups", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RemoveUserFromGroupsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string GroupIds;
        
        public RemoveUserFromGroupsRequest() {
        }
        
        public RemoveUserFromGroupsRequest(string APIVersion, string SessionID, string UserId, string GroupIds) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.UserId = UserId;
            this.GroupIds = GroupIds;
        }
    }
}
