namespace Melnotro.Sdk.DxpAppServer.DataStorageServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="DataStorageServiceProxy.DataStorageServiceSoap")]
    public interface DataStorageServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveData", ReplyAction="*")]
        SaveDataResponse SaveData(SaveDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LoadData", ReplyAction="*")]
        LoadDataResponse LoadData(LoadDataRequest request);
    }

}
