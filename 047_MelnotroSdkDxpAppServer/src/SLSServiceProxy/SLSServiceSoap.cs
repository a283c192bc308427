namespace Melnotro.Sdk.DxpAppServer.SLSServiceProxy {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SLSServiceProxy.SLSServiceSoap")]
    public interface SLSServiceSoap {
        
        // CODEGEN: Generating message contract since the operation Lock is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Lock", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SLSServiceProxy.LockResponse Lock(Melnotro.Sdk.DxpAppServer.SLSServiceProxy.LockRequest request);
        
        // CODEGEN: Generating message contract since the operation UnLock is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UnLock", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SLSServiceProxy.UnLockResponse UnLock(Melnotro.Sdk.DxpAppServer.SLSServiceProxy.UnLockRequest request);
        
        // CODEGEN: Generating message contract since the operation GetLocks is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLocks", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SLSServiceProxy.GetLocksResponse GetLocks(Melnotro.Sdk.DxpAppServer.SLSServiceProxy.GetLocksRequest request);
        
        // CODEGEN: Generating message contract since the operation IsInLock is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IsInLock", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SLSServiceProxy.IsInLockResponse IsInLock(Melnotro.Sdk.DxpAppServer.SLSServiceProxy.IsInLockRequest request);
    }
}
