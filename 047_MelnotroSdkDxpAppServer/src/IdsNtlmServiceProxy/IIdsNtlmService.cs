namespace Melnotro.Sdk.DxpAppServer.IdsNtlmServiceProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IdsNtlmServiceProxy.IIdsNtlmService")]
    public interface IIdsNtlmService {
        
        [System.ServiceModel.OperationContractAttribute(Action="Login", ReplyAction="http://tempuri.org/IIdsNtlmService/LoginResponse")]
        string Login();
    }
}
