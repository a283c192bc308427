namespace Melnotro.Sdk.DxpAppServer.ProjectsProxy {
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectAccessTypeExt", Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum ProjectAccessTypeExt : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Public = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Private = 2,
    }
}
