namespace Melnotro.DxpAppServer.ProjectsService.VcsService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class VCSServiceSoapClient : System.ServiceModel.ClientBase<Melnotro.DxpAppServer.ProjectsService.VcsService.VCSServiceSoap>, Melnotro.DxpAppServer.ProjectsService.VcsService.VCSServiceSoap {
        
        public VCSServiceSoapClient() {
        }
        
        public VCSServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public VCSServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VCSServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VCSServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.DxpAppServer.ProjectsService.VcsService.CreatePublicStorageResponse Melnotro.DxpAppServer.ProjectsService.VcsService.VCSServiceSoap.CreatePublicStorage(Melnotro.DxpAppServer.ProjectsService.VcsService.CreatePublicStorageRequest request) {
            return base.Channel.CreatePublicStorage(request);
        }
        
        public string CreatePublicStorage(string SessionID, string StorageHRID, string SecurityID) {
            Melnotro.DxpAppServer.ProjectsService.VcsService.CreatePublicStorageRequest inValue = new Melnotro.DxpAppServer.ProjectsService.VcsService.CreatePublicStorageRequest();
            inValue.Body = new Melnotro.DxpAppServer.ProjectsService.VcsService.CreatePublicStorageRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.StorageHRID = StorageHRID;
            inValue.Body.SecurityID = SecurityID;
            Melnotro.DxpAppServer.ProjectsService.VcsService.CreatePublicStorageResponse retVal = ((Melnotro.DxpAppServer.ProjectsService.VcsService.VCSServiceSoap)(this)).CreatePublicStorage(inValue);
            return retVal.Body.CreatePublicStorageResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.DxpAppServer.ProjectsService.VcsService.CreatePrivateStorageResponse Melnotro.DxpAppServer.ProjectsService.VcsService.VCSServiceSoap.CreatePrivateStorage(Melnotro.DxpAppServer.ProjectsService.VcsService.CreatePrivateStorageRequest request) {
            return base.Channel.CreatePrivateStorage(request);
        }
        
        public string CreatePrivateStorage(string SessionID, string StorageHRID, string SecurityID) {
            Melnotro.DxpAppServer.ProjectsService.VcsService.CreatePrivateStorageRequest inValue = new Melnotro.DxpAppServer.ProjectsService.VcsService.CreatePrivateStorageRequest();
            inValue.Body = new Melnotro.DxpAppServer.ProjectsService.VcsService.CreatePrivateStorageRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.StorageHRID = StorageHRID;
            inValue.Body.SecurityID = SecurityID;
            Melnotro.DxpAppServer.ProjectsService.VcsService.CreatePrivateStorageResponse retVal = ((Melnotro.DxpAppServer.ProjectsService.VcsService.VCSServiceSoap)(this)).CreatePrivateStorage(inValue);
            return retVal.Body.CreatePrivateStorageResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.DxpAppServer.ProjectsService.VcsService.GetStorageIDResponse Melnotro.DxpAppServer.ProjectsService.VcsService.VCSServiceSoap.GetStorageID(Melnotro.DxpAppServer.ProjectsService.VcsService.GetStorageIDRequest request) {
            return base.Channel.GetStorageID(request);
        }
        
        public string GetStorageID(string SessionID, string StorageHRID) {
            Melnotro.DxpAppServer.ProjectsService.VcsService.GetStorageIDRequest inValue = new Melnotro.DxpAppServer.ProjectsService.VcsService.GetStorageIDRequest();
            inValue.Body = new Melnotro.DxpAppServer.ProjectsService.VcsService.GetStorageIDRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.StorageHRID = StorageHRID;
            Melnotro.DxpAppServer.ProjectsService.VcsService.GetStorageIDResponse retVal = ((Melnotro.DxpAppServer.ProjectsService.VcsService.VCSServiceSoap)(this)).GetStorageID(inValue);
            return retVal.Body.GetStorageIDResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.DxpAppServer.ProjectsService.VcsService.DeleteStorageResponse Melnotro.DxpAppServer.ProjectsService.VcsService.VCSServiceSoap.DeleteStorage(Melnotro.DxpAppServer.ProjectsService.VcsService.DeleteStorageRequest request) {
            return base.Channel.DeleteStorage(request);
        }
        
        public void DeleteStorage(string SessionID, string StorageID) {
            Melnotro.DxpAppServer.ProjectsService.VcsService.DeleteStorageRequest inValue = new Melnotro.DxpAppServer.ProjectsService.VcsService.DeleteStorageRequest();
            inValue.Body = new Melnotro.DxpAppServer.ProjectsService.VcsService.DeleteStorageRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.StorageID = StorageID;
            ((Melnotro.DxpAppServer.ProjectsService.VcsService.VCSServiceSoap)(this)).DeleteStorage(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.DxpAppServer.ProjectsService.VcsService.CheckOutResponse Melnotro.DxpAppServer.ProjectsService.VcsService.VCSServiceSoap.CheckOut(Melnotro.DxpAppServer.ProjectsService.VcsService.CheckOutRequest request) {
            return base.Channel.CheckOut(request);
        }
        
        public Melnotro.DxpAppServer.ProjectsService.VcsService.VCSRevision CheckOut(string SessionID, string StorageID, string RelPathMask, int RevisionNumber) {
            Melnotro.DxpAppServer.ProjectsService.VcsService.CheckOutRequest inValue = new Melnotro.DxpAppServer.ProjectsService.VcsService.CheckOutRequest();
            inValue.Body = new Melnotro.DxpAppServer.ProjectsService.VcsService.CheckOutRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.StorageID = StorageID;
            inValue.Body.RelPathMask = RelPathMask;
            inValue.Body.RevisionNumber = RevisionNumber;
            Melnotro.DxpAppServer.ProjectsService.VcsService.CheckOutResponse retVal = ((Melnotro.DxpAppServer.ProjectsService.VcsService.VCSServiceSoap)(this)).CheckOut(inValue);
            return retVal.Body.CheckOutResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.DxpAppServer.ProjectsService.VcsService.CheckOutMultipleResponse Melnotro.DxpAppServer.ProjectsService.VcsService.VCSServiceSoap.CheckOutMultiple(Melnotro.DxpAppServer.ProjectsService.VcsService.CheckOutMultipleRequest request) {
            return base.Channel.CheckOutMultiple(request);
        }
        
        public Melnotro.DxpAppServer.ProjectsService.VcsService.VCSRevision[] CheckOutMultiple(string SessionID, Melnotro.DxpAppServer.ProjectsService.VcsService.ArrayOfString StorageIDs, string RelPathMask) {
            Melnotro.DxpAppServer.ProjectsService.VcsService.CheckOutMultipleRequest inValue = new Melnotro.DxpAppServer.ProjectsService.VcsService.CheckOutMultipleRequest();
            inValue.Body = new Melnotro.DxpAppServer.ProjectsService.VcsService.CheckOutMultipleRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.StorageIDs = StorageIDs;
            inValue.Body.RelPathMask = RelPathMask;
            Melnotro.DxpAppServer.ProjectsService.VcsService.CheckOutMultipleResponse retVal = ((Melnotro.DxpAppServer.ProjectsService.VcsService.VCSServiceSoap)(this)).CheckOutMultiple(inValue);
            return retVal.Body.CheckOutMultipleResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.DxpAppServer.ProjectsService.VcsService.GetCurrentVersionsResponse Melnotro.DxpAppServer.ProjectsService.VcsService.VCSServiceSoap.GetCurrentVersions(Melnotro.DxpAppServer.ProjectsService.VcsService.GetCurrentVersionsRequest request) {
            return base.Channel.GetCurrentVersions(request);
        }
        
        public Melnotro.DxpAppServer.ProjectsService.VcsService.VCSRevision GetCurrentVersions(string SessionID, string StorageID, string RelPathMask) {
            Melnotro.DxpAppServer.ProjectsService.VcsService.GetCurrentVersionsRequest inValue = new Melnotro.DxpAppServer.ProjectsService.VcsService.GetCurrentVersionsRequest();
            inValue.Body = new Melnotro.DxpAppServer.ProjectsService.VcsService.GetCurrentVersionsRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.StorageID = StorageID;
            inValue.Body.RelPathMask = RelPathMask;
            Melnotro.DxpAppServer.ProjectsService.VcsService.GetCurrentVersionsResponse retVal = ((Melnotro.DxpAppServer.ProjectsService.VcsService.VCSServiceSoap)(this)).GetCurrentVersions(inValue);
            return retVal.Body.GetCurrentVersionsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.DxpAppServer.ProjectsService.VcsService.GetHistoryResponse Melnotro.DxpAppServer.ProjectsService.VcsService.VCSServiceSoap.GetHistory(Melnotro.DxpAppServer.ProjectsService.VcsService.GetHistoryRequest request) {
            return base.Channel.GetHistory(request);
        }
        
        public Melnotro.DxpAppServer.ProjectsService.VcsService.VCSRevision[] GetHistory(string SessionID, string StorageID, int FromRevision, int ToRevision) {
            Melnotro.DxpAppServer.ProjectsService.VcsService.GetHistoryRequest inValue = new Melnotro.DxpAppServer.ProjectsService.VcsService.GetHistoryRequest();
            inValue.Body = new Melnotro.DxpAppServer.ProjectsService.VcsService.GetHistoryRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.StorageID = StorageID;
            inValue.Body.FromRevision = FromRevision;
            inValue.Body.ToRevision = ToRevision;
            Melnotro.DxpAppServer.ProjectsService.VcsService.GetHistoryResponse retVal = ((Melnotro.DxpAppServer.ProjectsService.VcsService.VCSServiceSoap)(this)).GetHistory(inValue);
            return retVal.Body.GetHistoryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.DxpAppServer.ProjectsService.VcsService.GetPathHistoryResponse Melnotro.DxpAppServer.ProjectsService.VcsService.VCSServiceSoap.GetPathHistory(Melnotro.DxpAppServer.ProjectsService.VcsService.GetPathHistoryRequest request) {
            return base.Channel.GetPathHistory(request);
        }
        
        public Melnotro.DxpAppServer.ProjectsService.VcsService.VCSRevision[] GetPathHistory(string SessionID, string StorageID, int FromRevision, int ToRevision, string RelPathMask) {
            Melnotro.DxpAppServer.ProjectsService.VcsService.GetPathHistoryRequest inValue = new Melnotro.DxpAppServer.ProjectsService.VcsService.GetPathHistoryRequest();
            inValue.Body = new Melnotro.DxpAppServer.ProjectsService.VcsService.GetPathHistoryRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.StorageID = StorageID;
            inValue.Body.FromRevision = FromRevision;
            inValue.Body.ToRevision = ToRevision;
            inValue.Body.RelPathMask = RelPathMask;
            Melnotro.DxpAppServer.ProjectsService.VcsService.GetPathHistoryResponse retVal = ((Melnotro.DxpAppServer.ProjectsService.VcsService.VCSServiceSoap)(this)).GetPathHistory(inValue);
            return retVal.Body.GetPathHistoryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.DxpAppServer.ProjectsService.VcsService.GetPagedHistoryResponse Melnotro.DxpAppServer.ProjectsService.VcsService.VCSServiceSoap.GetPagedHistory(Melnotro.DxpAppServer.ProjectsService.VcsService.GetPagedHistoryRequest request) {
            return base.Channel.GetPagedHistory(request);
        }
        
        public Melnotro.DxpAppServer.ProjectsService.VcsService.VCSRevision[] GetPagedHistory(string sessionId, string storageId, int pageSize, int pageIndex, out int totalRevisions) {
            Melnotro.DxpAppServer.ProjectsService.VcsService.GetPagedHistoryRequest inValue = new Melnotro.DxpAppServer.ProjectsService.VcsService.GetPagedHistoryRequest();
            inValue.Body = new Melnotro.DxpAppServer.ProjectsService.VcsService.GetPagedHistoryRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.storageId = storageId;
            inValue.Body.pageSize = pageSize;
            inValue.Body.pageIndex = pageIndex;
            Melnotro.DxpAppServer.ProjectsService.VcsService.GetPagedHistoryResponse retVal = ((Melnotro.DxpAppServer.ProjectsService.VcsService.VCSServiceSoap)(this)).GetPagedHistory(inValue);
            totalRevisions = retVal.Body.totalRevisions;
            return retVal.Body.GetPagedHistoryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.DxpAppServer.ProjectsService.VcsService.GetRevisionStateResponse Melnotro.DxpAppServer.ProjectsService.VcsService.VCSServiceSoap.GetRevisionState(Melnotro.DxpAppServer.ProjectsService.VcsService.GetRevisionStateRequest request) {
            return base.Channel.GetRevisionState(request);
        }
        
        public Melnotro.DxpAppServer.ProjectsService.VcsService.VCSRevisionState GetRevisionState(string SessionID, string StorageID, int RevisionNumber) {
            Melnotro.DxpAppServer.ProjectsService.VcsService.GetRevisionStateRequest inValue = new Melnotro.DxpAppServer.ProjectsService.VcsService.GetRevisionStateRequest();
            inValue.Body = new Melnotro.DxpAppServer.ProjectsService.VcsService.GetRevisionStateRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.StorageID = StorageID;
            inValue.Body.RevisionNumber = RevisionNumber;
            Melnotro.DxpAppServer.ProjectsService.VcsService.GetRevisionStateResponse retVal = ((Melnotro.DxpAppServer.ProjectsService.VcsService.VCSServiceSoap)(this)).GetRevisionState(inValue);
            return retVal.Body.GetRevisionStateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.DxpAppServer.ProjectsService.VcsService.LockResponse Melnotro.DxpAppServer.ProjectsService.VcsService.VCSServiceSoap.Lock(Melnotro.DxpAppServer.ProjectsService.VcsService.LockRequest request) {
            return base.Channel.Lock(request);
        }
        
        public void Lock(string SessionID, string StorageID, string ObjectPath) {
            Melnotro.DxpAppServer.ProjectsService.VcsService.LockRequest inValue = new Melnotro.DxpAppServer.ProjectsService.VcsService.LockRequest();
            inValue.Body = new Melnotro.DxpAppServer.ProjectsService.VcsService.LockRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.StorageID = StorageID;
            inValue.Body.ObjectPath = ObjectPath;
            ((Melnotro.DxpAppServer.ProjectsService.VcsService.VCSServiceSoap)(this)).Lock(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.DxpAppServer.ProjectsService.VcsService.UnlockResponse Melnotro.DxpAppServer.ProjectsService.VcsService.VCSServiceSoap.Unlock(Melnotro.DxpAppServer.ProjectsService.VcsService.UnlockRequest request) {
            return base.Channel.Unlock(request);
        }
        
        public void Unlock(string SessionID, string StorageID, string ObjectPath) {
            Melnotro.DxpAppServer.ProjectsService.VcsService.UnlockRequest inValue = new Melnotro.DxpAppServer.ProjectsService.VcsService.UnlockRequest();
            inValue.Body = new Melnotro.DxpAppServer.ProjectsService.VcsService.UnlockRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.StorageID = StorageID;
            inValue.Body.ObjectPath = ObjectPath;
            ((Melnotro.DxpAppServer.ProjectsService.VcsService.VCSServiceSoap)(this)).Unlock(inValue);
        }
    }
}
