namespace LicenseManager.Contracts.CloudLicenseManagerAPI {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_Result_DeleteRecordList", Namespace="http://tempuri.org/", ItemName="item")]
    public class _Result_DeleteRecordList : System.Collections.Generic.List<Result_DeleteRecord> {
    }
}
