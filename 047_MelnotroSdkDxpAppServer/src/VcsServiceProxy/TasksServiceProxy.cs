#pragma warning disable 1591

namespace Melnotro.Sdk.DxpAppServer.VcsServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetRepositoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRepository", Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.VcsServiceProxy.GetRepositoryRequestBody Body;
        
        public GetRepositoryRequest() {
        }
        
        public GetRepositoryRequest(Melnotro.Sdk.DxpAppServer.VcsServiceProxy.GetRepositoryRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetRepositoryRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string guid;
        
        public GetRepositoryRequestBody() {
        }
        
        public GetRepositoryRequestBody(string sessionId, string guid) {
            this.sessionId = sessionId;
            this.guid = guid;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetRepositoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRepositoryResponse", Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.VcsServiceProxy.GetRepositoryResponseBody Body;
        
        public GetRepositoryResponse() {
        }
        
        public GetRepositoryResponse(Melnotro.Sdk.DxpAppServer.VcsServiceProxy.GetRepositoryResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetRepositoryResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public Melnotro.Sdk.DxpAppServer.VcsServiceProxy.VcsRepositoryInfo GetRepositoryResult;
        
        public GetRepositoryResponseBody() {
        }
        
        public GetRepositoryResponseBody(Melnotro.Sdk.DxpAppServer.VcsServiceProxy.VcsRepositoryInfo GetRepositoryResult) {
            this.GetRepositoryResult = GetRepositoryResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class VcsWebServiceSoapClient : System.ServiceModel.ClientBase<Melnotro.Sdk.DxpAppServer.VcsServiceProxy.VcsWebServiceSoap>, Melnotro.Sdk.DxpAppServer.VcsServiceProxy.VcsWebServiceSoap {
        
        public VcsWebServiceSoapClient() {
        }
        
        public VcsWebServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public VcsWebServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VcsWebServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VcsWebServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.VcsServiceProxy.ValidateVcsResponse Melnotro.Sdk.DxpAppServer.VcsServiceProxy.VcsWebServiceSoap.ValidateVcs(Melnotro.Sdk.DxpAppServer.VcsServiceProxy.ValidateVcsRequest request) {
            return base.Channel.ValidateVcs(request);
        }
        
        public void ValidateVcs(string sessionId) {
            Melnotro.Sdk.DxpAppServer.VcsServiceProxy.ValidateVcsRequest inValue = new Melnotro.Sdk.DxpAppServer.VcsServiceProxy.ValidateVcsRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.VcsServiceProxy.ValidateVcsRequestBody();
            inValue.Body.sessionId = sessionId;
            ((Melnotro.Sdk.DxpAppServer.VcsServiceProxy.VcsWebServiceSoap)(this)).ValidateVcs(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.VcsServiceProxy.CreateRepositoryResponse Melnotro.Sdk.DxpAppServer.VcsServiceProxy.VcsWebServiceSoap.CreateRepository(Melnotro.Sdk.DxpAppServer.VcsServiceProxy.CreateRepositoryRequest request) {
            return base.Channel.CreateRepository(request);
        }
        
        public string CreateRepository(string sessionId, string repositoryPath) {
            Melnotro.Sdk.DxpAppServer.VcsServiceProxy.CreateRepositoryRequest inValue = new Melnotro.Sdk.DxpAppServer.VcsServiceProxy.CreateRepositoryRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.VcsServiceProxy.CreateRepositoryRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.repositoryPath = repositoryPath;
            Melnotro.Sdk.DxpAppServer.VcsServiceProxy.CreateRepositoryResponse retVal = ((Melnotro.Sdk.DxpAppServer.VcsServiceProxy.VcsWebServiceSoap)(this)).CreateRepository(inValue);
            return retVal.Body.CreateRepositoryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.VcsServiceProxy.CreateDirectoryResponse Melnotro.Sdk.DxpAppServer.VcsServiceProxy.VcsWebServiceSoap.CreateDirectory(Melnotro.Sdk.DxpAppServer.VcsServiceProxy.CreateDirectoryRequest request) {
            return base.Channel.CreateDirectory(request);
        }
        
        public void CreateDirectory(string sessionId, string repositoryGuid, string directoryName) {
            Melnotro.Sdk.DxpAppServer.VcsServiceProxy.CreateDirectoryRequest inValue = new Melnotro.Sdk.DxpAppServer.VcsServiceProxy.CreateDirectoryRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.VcsServiceProxy.CreateDirectoryRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.repositoryGuid = repositoryGuid;
            inValue.Body.directoryName = directoryName;
            ((Melnotro.Sdk.DxpAppServer.VcsServiceProxy.VcsWebServiceSoap)(this)).CreateDirectory(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.VcsServiceProxy.GrantUserPermissionOnRepositoryResponse Melnotro.Sdk.DxpAppServer.VcsServiceProxy.VcsWebServiceSoap.GrantUserPermissionOnRepository(Melnotro.Sdk.DxpAppServer.VcsServiceProxy.GrantUserPermissionOnRepositoryRequest request) {
            return base.Channel.GrantUserPermissionOnRepository(request);
        }
        
        public void GrantUserPermissionOnRepository(string sessionId, string repositoryPath, string userName, Melnotro.Sdk.DxpAppServer.VcsServiceProxy.AccessType accessType) {
            Melnotro.Sdk.DxpAppServer.VcsServiceProxy.GrantUserPermissionOnRepositoryRequest inValue = new Melnotro.Sdk.DxpAppServer.VcsServiceProxy.GrantUserPermissionOnRepositoryRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.VcsServiceProxy.GrantUserPermissionOnRepositoryRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.repositoryPath = repositoryPath;
            inValue.Body.userName = userName;
            inValue.Body.accessType = accessType;
            ((Melnotro.Sdk.DxpAppServer.VcsServiceProxy.VcsWebServiceSoap)(this)).GrantUserPermissionOnRepository(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.VcsServiceProxy.GrantGroupPermissionOnRepositoryResponse Melnotro.Sdk.DxpAppServer.VcsServiceProxy.VcsWebServiceSoap.GrantGroupPermissionOnRepository(Melnotro.Sdk.DxpAppServer.VcsServiceProxy.GrantGroupPermissionOnRepositoryRequest request) {
            return base.Channel.GrantGroupPermissionOnRepository(request);
        }
        
        public void GrantGroupPermissionOnRepository(string sessionId, string repositoryPath, string groupName, Melnotro.Sdk.DxpAppServer.VcsServiceProxy.AccessType accessType) {
            Melnotro.Sdk.DxpAppServer.VcsServiceProxy.GrantGroupPermissionOnRepositoryRequest inValue = new Melnotro.Sdk.DxpAppServer.VcsServiceProxy.GrantGroupPermissionOnRepositoryRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.VcsServiceProxy.GrantGroupPermissionOnRepositoryRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.repositoryPath = repositoryPath;
            inValue.Body.groupName = groupName;
            inValue.Body.accessType = accessType;
            ((Melnotro.Sdk.DxpAppServer.VcsServiceProxy.VcsWebServiceSoap)(this)).GrantGroupPermissionOnRepository(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.VcsServiceProxy.RemoveRepositoryResponse Melnotro.Sdk.DxpAppServer.VcsServiceProxy.VcsWebServiceSoap.RemoveRepository(Melnotro.Sdk.DxpAppServer.VcsServiceProxy.RemoveRepositoryRequest request) {
            return base.Channel.RemoveRepository(request);
        }
        
        public void RemoveRepository(string sessionId, string repositoryPath) {
            Melnotro.Sdk.DxpAppServer.VcsServiceProxy.RemoveRepositoryRequest inValue = new Melnotro.Sdk.DxpAppServer.VcsServiceProxy.RemoveRepositoryRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.VcsServiceProxy.RemoveRepositoryRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.repositoryPath = repositoryPath;
            ((Melnotro.Sdk.DxpAppServer.VcsServiceProxy.VcsWebServiceSoap)(this)).RemoveRepository(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.VcsServiceProxy.RemoveRepositoryPermissionsResponse Melnotro.Sdk.DxpAppServer.VcsServiceProxy.VcsWebServiceSoap.RemoveRepositoryPermissions(Melnotro.Sdk.DxpAppServer.VcsServiceProxy.RemoveRepositoryPermissionsRequest request) {
            return base.Channel.RemoveRepositoryPermissions(request);
        }
        
        public void RemoveRepositoryPermissions(string sessionId, string repositoryPath) {
            Melnotro.Sdk.DxpAppServer.VcsServiceProxy.RemoveRepositoryPermissionsRequest inValue = new Melnotro.Sdk.DxpAppServer.VcsServiceProxy.RemoveRepositoryPermissionsRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.VcsServiceProxy.RemoveRepositoryPermissionsRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.repositoryPath = repositoryPath;
            ((Melnotro.Sdk.DxpAppServer.VcsServiceProxy.VcsWebServiceSoap)(this)).RemoveRepositoryPermissions(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.VcsServiceProxy.RemoveRepositoryByGuidResponse Melnotro.Sdk.DxpAppServer.VcsServiceProxy.VcsWebServiceSoap.RemoveRepositoryByGuid(Melnotro.Sdk.DxpAppServer.VcsServiceProxy.RemoveRepositoryByGuidRequest request) {
            return base.Channel.RemoveRepositoryByGuid(request);
        }
        
        public void RemoveRepositoryByGuid(string sessionId, string repositoryGuid) {
            Melnotro.Sdk.DxpAppServer.VcsServiceProxy.RemoveRepositoryByGuidRequest inValue = new Melnotro.Sdk.DxpAppServer.VcsServiceProxy.RemoveRepositoryByGuidRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.VcsServiceProxy.RemoveRepositoryByGuidRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.repositoryGuid = repositoryGuid;
            ((Melnotro.Sdk.DxpAppServer.VcsServiceProxy.VcsWebServiceSoap)(this)).RemoveRepositoryByGuid(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.VcsServiceProxy.GetRepositoriesResponse Melnotro.Sdk.DxpAppServer.VcsServiceProxy.VcsWebServiceSoap.GetRepositories(Melnotro.Sdk.DxpAppServer.VcsServiceProxy.GetRepositoriesRequest request) {
            return base.Channel.GetRepositories(request);
        }
        
        public Melnotro.Sdk.DxpAppServer.VcsServiceProxy.VcsRepositoryInfo[] GetRepositories(string sessionId) {
            Melnotro.Sdk.DxpAppServer.VcsServiceProxy.GetRepositoriesRequest inValue = new Melnotro.Sdk.DxpAppServer.VcsServiceProxy.GetRepositoriesRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.VcsServiceProxy.GetRepositoriesRequestBody();
            inValue.Body.sessionId = sessionId;
            Melnotro.Sdk.DxpAppServer.VcsServiceProxy.GetRepositoriesResponse retVal = ((Melnotro.Sdk.DxpAppServer.VcsServiceProxy.VcsWebServiceSoap)(this)).GetRepositories(inValue);
            return retVal.Body.GetRepositoriesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.VcsServiceProxy.GetRepositoryResponse Melnotro.Sdk.DxpAppServer.VcsServiceProxy.VcsWebServiceSoap.GetRepository(Melnotro.Sdk.DxpAppServer.VcsServiceProxy.GetRepositoryRequest request) {
            return base.Channel.GetRepository(request);
        }
        
        public Melnotro.Sdk.DxpAppServer.VcsServiceProxy.VcsRepositoryInfo GetRepository(string sessionId, string guid) {
            Melnotro.Sdk.DxpAppServer.VcsServiceProxy.GetRepositoryRequest inValue = new Melnotro.Sdk.DxpAppServer.VcsServiceProxy.GetRepositoryRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.VcsServiceProxy.GetRepositoryRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.guid = guid;
            Melnotro.Sdk.DxpAppServer.VcsServiceProxy.GetRepositoryResponse retVal = ((Melnotro.Sdk.DxpAppServer.VcsServiceProxy.VcsWebServiceSoap)(this)).GetRepository(inValue);
            return retVal.Body.GetRepositoryResult;
        }
    }
}

namespace Melnotro.Sdk.DxpAppServer {
    using System;
    using Melnotro.Sdk.DxpAppServer.TasksServiceProxy;
    
    
    /// <summary>
    /// Manages SDKBehavior class factories
    /// </summary>
    public static class SDKBehaviorManager
    {
        /// <summary>
        /// Creates ISpaceProvider implementation instance
        /// </summary>
        public static Func<ISpaceProvider> SpaceProviderFactory { get; set; }
    }

    /// <summary>
    /// Contains server space information
    /// </summary>
    public class SpaceInfo
    {
        /// <summary>
        /// Unique server identifier
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Contains full name of domain on which server is registered
        /// </summary>
        public string Domain { get; set; }

        /// <summary>
        /// Two spaces are equal when their Id values are equal
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            var a = obj as SpaceInfo;
            if (a == null)
                return false;
            return a.Id == Id;
        }

        /// <summary>
        /// Type-safe version of Equals(Object)
        /// </summary>
        /// <param name="space"></param>
        /// <returns></returns>
        public bool Equals(SpaceInfo space)
        {
            if (space == null)
                return false;

            return space.Id == Id;
        }

        /// <summary>
        /// Default -> Id.GetHashCode()
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
        #region Static
        static SpaceInfo()
        {
            LocalHost = new SpaceInfo()
            {
                Id = Guid.Empty.ToString(),
                Domain = "localhost"
            };
        }
        public static readonly SpaceInfo LocalHost;
        #endregion

    }
}
