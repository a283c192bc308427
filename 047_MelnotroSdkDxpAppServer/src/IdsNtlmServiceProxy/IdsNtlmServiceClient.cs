namespace Melnotro.Sdk.DxpAppServer.IdsNtlmServiceProxy {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class IdsNtlmServiceClient : System.ServiceModel.ClientBase<IIdsNtlmService>, IIdsNtlmService {
        
        public IdsNtlmServiceClient() {
        }
        
        public IdsNtlmServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public IdsNtlmServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IdsNtlmServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IdsNtlmServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string Login() {
            return base.Channel.Login();
        }
    }
}
