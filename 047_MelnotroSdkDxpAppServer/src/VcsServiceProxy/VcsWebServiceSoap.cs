namespace Melnotro.Sdk.DxpAppServer.VcsServiceProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccessType", Namespace="http://tempuri.org/")]
    public enum AccessType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Read,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReadWrite,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Absent,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReadOnly,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserReadOnly,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        User,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Remove,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VcsRepositoryInfo", Namespace="http://tempuri.org/")]
    public partial class VcsRepositoryInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string HRID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int IsExternal { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Url { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string Accessible { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="VcsServiceProxy.VcsWebServiceSoap")]
    public interface VcsWebServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ValidateVcs", ReplyAction="*")]
        ValidateVcsResponse ValidateVcs(ValidateVcsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateRepository", ReplyAction="*")]
        CreateRepositoryResponse CreateRepository(CreateRepositoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateDirectory", ReplyAction="*")]
        CreateDirectoryResponse CreateDirectory(CreateDirectoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GrantUserPermissionOnRepository", ReplyAction="*")]
        GrantUserPermissionOnRepositoryResponse GrantUserPermissionOnRepository(GrantUserPermissionOnRepositoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GrantGroupPermissionOnRepository", ReplyAction="*")]
        GrantGroupPermissionOnRepositoryResponse GrantGroupPermissionOnRepository(GrantGroupPermissionOnRepositoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RemoveRepository", ReplyAction="*")]
        RemoveRepositoryResponse RemoveRepository(RemoveRepositoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RemoveRepositoryPermissions", ReplyAction="*")]
        RemoveRepositoryPermissionsResponse RemoveRepositoryPermissions(RemoveRepositoryPermissionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RemoveRepositoryByGuid", ReplyAction="*")]
        RemoveRepositoryByGuidResponse RemoveRepositoryByGuid(RemoveRepositoryByGuidRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRepositories", ReplyAction="*")]
        GetRepositoriesResponse GetRepositories(GetRepositoriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRepository", ReplyAction="*")]
        GetRepositoryResponse GetRepository(GetRepositoryRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ValidateVcsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ValidateVcs", Namespace="http://tempuri.org/", Order=0)]
        public ValidateVcsRequestBody Body;
        
        public ValidateVcsRequest() {
        }
        
        public ValidateVcsRequest(ValidateVcsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ValidateVcsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        public ValidateVcsRequestBody() {
        }
        
        public ValidateVcsRequestBody(string sessionId) {
            this.sessionId = sessionId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ValidateVcsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ValidateVcsResponse", Namespace="http://tempuri.org/", Order=0)]
        public ValidateVcsResponseBody Body;
        
        public ValidateVcsResponse() {
        }
        
        public ValidateVcsResponse(ValidateVcsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ValidateVcsResponseBody {
        
        public ValidateVcsResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateRepositoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateRepository", Namespace="http://tempuri.org/", Order=0)]
        public CreateRepositoryRequestBody Body;
        
        public CreateRepositoryRequest() {
        }
        
        public CreateRepositoryRequest(CreateRepositoryRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CreateRepositoryRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string repositoryPath;
        
        public CreateRepositoryRequestBody() {
        }
        
        public CreateRepositoryRequestBody(string sessionId, string repositoryPath) {
            this.sessionId = sessionId;
            this.repositoryPath = repositoryPath;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateRepositoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateRepositoryResponse", Namespace="http://tempuri.org/", Order=0)]
        public CreateRepositoryResponseBody Body;
        
        public CreateRepositoryResponse() {
        }
        
        public CreateRepositoryResponse(CreateRepositoryResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CreateRepositoryResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CreateRepositoryResult;
        
        public CreateRepositoryResponseBody() {
        }
        
        public CreateRepositoryResponseBody(string CreateRepositoryResult) {
            this.CreateRepositoryResult = CreateRepositoryResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateDirectoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateDirectory", Namespace="http://tempuri.org/", Order=0)]
        public CreateDirectoryRequestBody Body;
        
        public CreateDirectoryRequest() {
        }
        
        public CreateDirectoryRequest(CreateDirectoryRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CreateDirectoryRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string repositoryGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string directoryName;
        
        public CreateDirectoryRequestBody() {
        }
        
        public CreateDirectoryRequestBody(string sessionId, string repositoryGuid, string directoryName) {
            this.sessionId = sessionId;
            this.repositoryGuid = repositoryGuid;
            this.directoryName = directoryName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateDirectoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateDirectoryResponse", Namespace="http://tempuri.org/", Order=0)]
        public CreateDirectoryResponseBody Body;
        
        public CreateDirectoryResponse() {
        }
        
        public CreateDirectoryResponse(CreateDirectoryResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CreateDirectoryResponseBody {
        
        public CreateDirectoryResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GrantUserPermissionOnRepositoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GrantUserPermissionOnRepository", Namespace="http://tempuri.org/", Order=0)]
        public GrantUserPermissionOnRepositoryRequestBody Body;
        
        public GrantUserPermissionOnRepositoryRequest() {
        }
        
        public GrantUserPermissionOnRepositoryRequest(GrantUserPermissionOnRepositoryRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GrantUserPermissionOnRepositoryRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string repositoryPath;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string userName;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public AccessType accessType;
        
        public GrantUserPermissionOnRepositoryRequestBody() {
        }
        
        public GrantUserPermissionOnRepositoryRequestBody(string sessionId, string repositoryPath, string userName, AccessType accessType) {
            this.sessionId = sessionId;
            this.repositoryPath = repositoryPath;
            this.userName = userName;
            this.accessType = accessType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GrantUserPermissionOnRepositoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GrantUserPermissionOnRepositoryResponse", Namespace="http://tempuri.org/", Order=0)]
        public GrantUserPermissionOnRepositoryResponseBody Body;
        
        public GrantUserPermissionOnRepositoryResponse() {
        }
        
        public GrantUserPermissionOnRepositoryResponse(GrantUserPermissionOnRepositoryResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GrantUserPermissionOnRepositoryResponseBody {
        
        public GrantUserPermissionOnRepositoryResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GrantGroupPermissionOnRepositoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GrantGroupPermissionOnRepository", Namespace="http://tempuri.org/", Order=0)]
        public GrantGroupPermissionOnRepositoryRequestBody Body;
        
        public GrantGroupPermissionOnRepositoryRequest() {
        }
        
        public GrantGroupPermissionOnRepositoryRequest(GrantGroupPermissionOnRepositoryRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GrantGroupPermissionOnRepositoryRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string repositoryPath;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string groupName;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public AccessType accessType;
        
        public GrantGroupPermissionOnRepositoryRequestBody() {
        }
        
        public GrantGroupPermissionOnRepositoryRequestBody(string sessionId, string repositoryPath, string groupName, AccessType accessType) {
            this.sessionId = sessionId;
            this.repositoryPath = repositoryPath;
            this.groupName = groupName;
            this.accessType = accessType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GrantGroupPermissionOnRepositoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GrantGroupPermissionOnRepositoryResponse", Namespace="http://tempuri.org/", Order=0)]
        public GrantGroupPermissionOnRepositoryResponseBody Body;
        
        public GrantGroupPermissionOnRepositoryResponse() {
        }
        
        public GrantGroupPermissionOnRepositoryResponse(GrantGroupPermissionOnRepositoryResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GrantGroupPermissionOnRepositoryResponseBody {
        
        public GrantGroupPermissionOnRepositoryResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RemoveRepositoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RemoveRepository", Namespace="http://tempuri.org/", Order=0)]
        public RemoveRepositoryRequestBody Body;
        
        public RemoveRepositoryRequest() {
        }
        
        public RemoveRepositoryRequest(RemoveRepositoryRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class RemoveRepositoryRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string repositoryPath;
        
        public RemoveRepositoryRequestBody() {
        }
        
        public RemoveRepositoryRequestBody(string sessionId, string repositoryPath) {
            this.sessionId = sessionId;
            this.repositoryPath = repositoryPath;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RemoveRepositoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RemoveRepositoryResponse", Namespace="http://tempuri.org/", Order=0)]
        public RemoveRepositoryResponseBody Body;
        
        public RemoveRepositoryResponse() {
        }
        
        public RemoveRepositoryResponse(RemoveRepositoryResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class RemoveRepositoryResponseBody {
        
        public RemoveRepositoryResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RemoveRepositoryPermissionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RemoveRepositoryPermissions", Namespace="http://tempuri.org/", Order=0)]
        public RemoveRepositoryPermissionsRequestBody Body;
        
        public RemoveRepositoryPermissionsRequest() {
        }
        
        public RemoveRepositoryPermissionsRequest(RemoveRepositoryPermissionsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class RemoveRepositoryPermissionsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string repositoryPath;
        
        public RemoveRepositoryPermissionsRequestBody() {
        }
        
        public RemoveRepositoryPermissionsRequestBody(string sessionId, string repositoryPath) {
            this.sessionId = sessionId;
            this.repositoryPath = repositoryPath;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RemoveRepositoryPermissionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RemoveRepositoryPermissionsResponse", Namespace="http://tempuri.org/", Order=0)]
        public RemoveRepositoryPermissionsResponseBody Body;
        
        public RemoveRepositoryPermissionsResponse() {
        }
        
        public RemoveRepositoryPermissionsResponse(RemoveRepositoryPermissionsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class RemoveRepositoryPermissionsResponseBody {
        
        public RemoveRepositoryPermissionsResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RemoveRepositoryByGuidRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RemoveRepositoryByGuid", Namespace="http://tempuri.org/", Order=0)]
        public RemoveRepositoryByGuidRequestBody Body;
        
        public RemoveRepositoryByGuidRequest() {
        }
        
        public RemoveRepositoryByGuidRequest(RemoveRepositoryByGuidRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class RemoveRepositoryByGuidRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string repositoryGuid;
        
        public RemoveRepositoryByGuidRequestBody() {
        }
        
        public RemoveRepositoryByGuidRequestBody(string sessionId, string repositoryGuid) {
            this.sessionId = sessionId;
            this.repositoryGuid = repositoryGuid;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RemoveRepositoryByGuidResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RemoveRepositoryByGuidResponse", Namespace="http://tempuri.org/", Order=0)]
        public RemoveRepositoryByGuidResponseBody Body;
        
        public RemoveRepositoryByGuidResponse() {
        }
        
        public RemoveRepositoryByGuidResponse(RemoveRepositoryByGuidResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class RemoveRepositoryByGuidResponseBody {
        
        public RemoveRepositoryByGuidResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetRepositoriesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRepositories", Namespace="http://tempuri.org/", Order=0)]
        public GetRepositoriesRequestBody Body;
        
        public GetRepositoriesRequest() {
        }
        
        public GetRepositoriesRequest(GetRepositoriesRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetRepositoriesRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        public GetRepositoriesRequestBody() {
        }
        
        public GetRepositoriesRequestBody(string sessionId) {
            this.sessionId = sessionId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetRepositoriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRepositoriesResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetRepositoriesResponseBody Body;
        
        public GetRepositoriesResponse() {
        }
        
        public GetRepositoriesResponse(GetRepositoriesResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetRepositoriesResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public VcsRepositoryInfo[] GetRepositoriesResult;
        
        public GetRepositoriesResponseBody() {
        }
        
        public GetRepositoriesResponseBody(VcsRepositoryInfo[] GetRepositoriesResult) {
            this.GetRepositoriesResult = GetRepositoriesResult;
        }
    }
}
