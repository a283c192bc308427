namespace Melnotro.Sdk.DxpAppServer.PlmSyncServiceProxy {
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://melnotro.plmsyncservice.com", ConfigurationName="PlmSyncServiceProxy.IPlmSyncService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IPlmSyncService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://melnotro.plmsyncservice.com/IPlmSyncService/SetIds", ReplyAction="http://melnotro.plmsyncservice.com/IPlmSyncService/SetIdsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PlmSyncServiceProxy.PlmSyncServiceFault), Action="http://melnotro.plmsyncservice.com/IPlmSyncService/SetIdsPlmSyncServiceFaultFault", Name="PlmSyncServiceFault")]
        void SetIds(string sessionId, PlmSyncServiceProxy.PlmData[] data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://melnotro.plmsyncservice.com/IPlmSyncService/GetAll", ReplyAction="http://melnotro.plmsyncservice.com/IPlmSyncService/GetAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PlmSyncServiceProxy.PlmSyncServiceFault), Action="http://melnotro.plmsyncservice.com/IPlmSyncService/GetAllPlmSyncServiceFaultFault", Name="PlmSyncServiceFault")]
        PlmSyncServiceProxy.PlmData[] GetAll(string sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://melnotro.plmsyncservice.com/IPlmSyncService/GetByInnerId", ReplyAction="http://melnotro.plmsyncservice.com/IPlmSyncService/GetByInnerIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PlmSyncServiceProxy.PlmSyncServiceFault), Action="http://melnotro.plmsyncservice.com/IPlmSyncService/GetByInnerIdPlmSyncServiceFaultFault" +
            "", Name="PlmSyncServiceFault")]
        PlmSyncServiceProxy.PlmData GetByInnerId(string sessionId, string innerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://melnotro.plmsyncservice.com/IPlmSyncService/GetByExternalId", ReplyAction="http://melnotro.plmsyncservice.com/IPlmSyncService/GetByExternalIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PlmSyncServiceProxy.PlmSyncServiceFault), Action="http://melnotro.plmsyncservice.com/IPlmSyncService/GetByExternalIdPlmSyncServiceFaultFault" +
            "", Name="PlmSyncServiceFault")]
        PlmSyncServiceProxy.PlmData GetByExternalId(string sessionId, string externalId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://melnotro.plmsyncservice.com/IPlmSyncService/GetByInnerIds", ReplyAction="http://melnotro.plmsyncservice.com/IPlmSyncService/GetByInnerIdsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PlmSyncServiceProxy.PlmSyncServiceFault), Action="http://melnotro.plmsyncservice.com/IPlmSyncService/GetByInnerIdsPlmSyncServiceFaultFault" +
            "", Name="PlmSyncServiceFault")]
        PlmSyncServiceProxy.PlmData[] GetByInnerIds(string sessionId, PlmSyncServiceProxy.StringList innerIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://melnotro.plmsyncservice.com/IPlmSyncService/GetByExternalIds", ReplyAction="http://melnotro.plmsyncservice.com/IPlmSyncService/GetByExternalIdsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PlmSyncServiceProxy.PlmSyncServiceFault), Action="http://melnotro.plmsyncservice.com/IPlmSyncService/GetByExternalIdsPlmSyncServiceFaultFault" +
            "", Name="PlmSyncServiceFault")]
        PlmSyncServiceProxy.PlmData[] GetByExternalIds(string sessionId, PlmSyncServiceProxy.StringList externalIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://melnotro.plmsyncservice.com/IPlmSyncService/RemoveIds", ReplyAction="http://melnotro.plmsyncservice.com/IPlmSyncService/RemoveIdsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PlmSyncServiceProxy.PlmSyncServiceFault), Action="http://melnotro.plmsyncservice.com/IPlmSyncService/RemoveIdsPlmSyncServiceFaultFault" +
            "", Name="PlmSyncServiceFault")]
        void RemoveIds(string sessionId, PlmSyncServiceProxy.PlmData[] data);
    }
}
