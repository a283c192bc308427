namespace Melnotro.Sdk.DxpAppServer.IDSServiceProxy
{
    using System.Runtime.Serialization;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PaginationResultOfGroups", Namespace="http://schemas.datacontract.org/2004/07/IDS.Contract")]
    [System.SerializableAttribute()]
    public partial class PaginationResultOfGroups : PaginationResultOfGroupyAJkL_Pd1 {
    }
}
