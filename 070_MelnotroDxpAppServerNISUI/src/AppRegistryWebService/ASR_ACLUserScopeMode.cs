namespace Melnotro.DxpAppServer.NIS.UI.AppRegistryWebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ASR_ACLUserScopeMode", Namespace="http://tempuri.org/")]
    public enum ASR_ACLUserScopeMode : int {
        
        [System.Runtime.Serialization.EnumMember()]
        aclUser = 0,
        
        [System.Runtime.Serialization.EnumMember()]
        aclAll = 1,
        
        [System.Runtime.Serialization.EnumMember()]
        aclOrganization = 2,
        
        [System.Runtime.Serialization.EnumMember()]
        aclGroup = 3,
    }
}
