namespace Melnotro.Sdk.DxpAppServer.IDSServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IDS_AuthType", Namespace="http://tempuri.org/")]
    public enum IDS_AuthType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        atNative = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        atWindows = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        atLdap = 2,
    }
}
