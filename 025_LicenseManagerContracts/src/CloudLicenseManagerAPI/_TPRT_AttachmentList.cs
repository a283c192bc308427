namespace LicenseManager.Contracts.CloudLicenseManagerAPI {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_TPRT_AttachmentList", Namespace="http://tempuri.org/", ItemName="item")]
    public class _TPRT_AttachmentList : System.Collections.Generic.List<TPRT_Attachment> {
    }
}
