namespace Melnotro.Sdk.DxpAppServer.IDSServiceProxy {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveSpaceResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RemoveSpaceResponse {
        
        public RemoveSpaceResponse() {
        }
    }
}
