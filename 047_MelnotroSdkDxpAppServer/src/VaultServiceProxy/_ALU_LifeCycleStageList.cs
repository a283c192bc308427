namespace Melnotro.Sdk.DxpAppServer.VaultServiceProxy {
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_ALU_LifeCycleStageList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public partial class _ALU_LifeCycleStageList : System.Collections.Generic.List<Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_LifeCycleStage> {
    }
}
