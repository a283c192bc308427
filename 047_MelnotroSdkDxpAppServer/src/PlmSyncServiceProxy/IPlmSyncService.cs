namespace Melnotro.Sdk.DxpAppServer.PlmSyncServiceProxy {
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://plmsyncservice.example", ConfigurationName="PlmSyncServiceProxy.IPlmSyncService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IPlmSyncService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://plmsyncservice.example/IPlmSyncService/SetIds", ReplyAction="http://plmsyncservice.example/IPlmSyncService/SetIdsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PlmSyncServiceProxy.PlmSyncServiceFault), Action="http://plmsyncservice.example/IPlmSyncService/SetIdsPlmSyncServiceFaultFault", Name="PlmSyncServiceFault")]
        void SetIds(string sessionId, PlmSyncServiceProxy.PlmData[] data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://plmsyncservice.example/IPlmSyncService/GetAll", ReplyAction="http://plmsyncservice.example/IPlmSyncService/GetAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PlmSyncServiceProxy.PlmSyncServiceFault), Action="http://plmsyncservice.example/IPlmSyncService/GetAllPlmSyncServiceFaultFault", Name="PlmSyncServiceFault")]
        PlmSyncServiceProxy.PlmData[] GetAll(string sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://plmsyncservice.example/IPlmSyncService/GetByInnerId", ReplyAction="http://plmsyncservice.example/IPlmSyncService/GetByInnerIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PlmSyncServiceProxy.PlmSyncServiceFault), Action="http://plmsyncservice.example/IPlmSyncService/GetByInnerIdPlmSyncServiceFaultFault" +
            "", Name="PlmSyncServiceFault")]
        PlmSyncServiceProxy.PlmData GetByInnerId(string sessionId, string innerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://plmsyncservice.example/IPlmSyncService/GetByExternalId", ReplyAction="http://plmsyncservice.example/IPlmSyncService/GetByExternalIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PlmSyncServiceProxy.PlmSyncServiceFault), Action="http://plmsyncservice.example/IPlmSyncService/GetByExternalIdPlmSyncServiceFaultFault" +
            "", Name="PlmSyncServiceFault")]
        PlmSyncServiceProxy.PlmData GetByExternalId(string sessionId, string externalId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://plmsyncservice.example/IPlmSyncService/GetByInnerIds", ReplyAction="http://plmsyncservice.example/IPlmSyncService/GetByInnerIdsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PlmSyncServiceProxy.PlmSyncServiceFault), Action="http://plmsyncservice.example/IPlmSyncService/GetByInnerIdsPlmSyncServiceFaultFault" +
            "", Name="PlmSyncServiceFault")]
        PlmSyncServiceProxy.PlmData[] GetByInnerIds(string sessionId, PlmSyncServiceProxy.StringList innerIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://plmsyncservice.example/IPlmSyncService/GetByExternalIds", ReplyAction="http://plmsyncservice.example/IPlmSyncService/GetByExternalIdsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PlmSyncServiceProxy.PlmSyncServiceFault), Action="http://plmsyncservice.example/IPlmSyncService/GetByExternalIdsPlmSyncServiceFaultFault" +
            "", Name="PlmSyncServiceFault")]
        PlmSyncServiceProxy.PlmData[] GetByExternalIds(string sessionId, PlmSyncServiceProxy.StringList externalIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://plmsyncservice.example/IPlmSyncService/RemoveIds", ReplyAction="http://plmsyncservice.example/IPlmSyncService/RemoveIdsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PlmSyncServiceProxy.PlmSyncServiceFault), Action="http://plmsyncservice.example/IPlmSyncService/RemoveIdsPlmSyncServiceFaultFault" +
            "", Name="PlmSyncServiceFault")]
        void RemoveIds(string sessionId, PlmSyncServiceProxy.PlmData[] data);
    }
}
