namespace LicenseManager.Contracts.CloudLicenseManagerAPI {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_LIC_ProductTypeList", Namespace="http://tempuri.org/", ItemName="item")]
    public class _LIC_ProductTypeList : System.Collections.Generic.List<LIC_ProductType> {
    }
}
