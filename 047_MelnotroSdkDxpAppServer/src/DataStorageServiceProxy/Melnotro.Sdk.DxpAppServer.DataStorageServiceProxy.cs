#pragma warning disable 1591

namespace Melnotro.Sdk.DxpAppServer.DataStorageServiceProxy {
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContractAttribute(IsWrapped=false)]
    public class SaveDataRequest {
        
        [MessageBodyMemberAttribute(Name="SaveData", Namespace="http://tempuri.org/", Order=0)]
        public SaveDataRequestBody Body;
        
        public SaveDataRequest() {
        }
        
        public SaveDataRequest(SaveDataRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContractAttribute(IsWrapped=false)]
    public class SaveDataResponse {
        
        [MessageBodyMemberAttribute(Name="SaveDataResponse", Namespace="http://tempuri.org/", Order=0)]
        public SaveDataResponseBody Body;
        
        public SaveDataResponse() {
        }
        
        public SaveDataResponse(SaveDataResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContractAttribute(IsWrapped=false)]
    public class LoadDataRequest {
        
        [MessageBodyMemberAttribute(Name="LoadData", Namespace="http://tempuri.org/", Order=0)]
        public LoadDataRequestBody Body;
        
        public LoadDataRequest() {
        }
        
        public LoadDataRequest(LoadDataRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContractAttribute(IsWrapped=false)]
    public class LoadDataResponse {
        
        [MessageBodyMemberAttribute(Name="LoadDataResponse", Namespace="http://tempuri.org/", Order=0)]
        public LoadDataResponseBody Body;
        
        public LoadDataResponse() {
        }
        
        public LoadDataResponse(LoadDataResponseBody Body) {
            this.Body = Body;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class LoadDataResponseBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string LoadDataResult;
        
        public LoadDataResponseBody() {
        }
        
        public LoadDataResponseBody(string LoadDataResult) {
            this.LoadDataResult = LoadDataResult;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    public class DataStorageServiceSoapClient : System.ServiceModel.ClientBase<DataStorageServiceSoap>, DataStorageServiceSoap {
        
        public DataStorageServiceSoapClient() {
        }
        
        public DataStorageServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DataStorageServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DataStorageServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DataStorageServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SaveDataResponse DataStorageServiceSoap.SaveData(SaveDataRequest request) {
            return base.Channel.SaveData(request);
        }
        
        public bool SaveData(string SessionID, string DataGUID, string Data) {
            SaveDataRequest inValue = new SaveDataRequest();
            inValue.Body = new SaveDataRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.DataGUID = DataGUID;
            inValue.Body.Data = Data;
            SaveDataResponse retVal = ((DataStorageServiceSoap)(this)).SaveData(inValue);
            return retVal.Body.SaveDataResult;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        LoadDataResponse DataStorageServiceSoap.LoadData(LoadDataRequest request) {
            return base.Channel.LoadData(request);
        }
        
        public string LoadData(string SessionID, string DataGUID) {
            LoadDataRequest inValue = new LoadDataRequest();
            inValue.Body = new LoadDataRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.DataGUID = DataGUID;
            LoadDataResponse retVal = ((DataStorageServiceSoap)(this)).LoadData(inValue);
            return retVal.Body.LoadDataResult;
        }
    }
}
#pragma warning restore 1591
