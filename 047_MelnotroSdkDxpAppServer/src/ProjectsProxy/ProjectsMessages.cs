namespace Melnotro.Sdk.DxpAppServer.ProjectsProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PJS_PROJECT", Namespace="http://tempuri.org/")]
    public partial class PJS_PROJECT : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string HRID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime CREATEDAT { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string CREATEDBYGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.DateTime LASTMODIFIEDAT { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string LASTMODIFIEDBYGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int ACCESSTYPE { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string REPOSITORYGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string REPOSITORYPATH { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string PROJECTTYPE { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string DESCRIPTION { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string NAME { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public int ISACTIVE { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string SOURCEPROJECTGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public PJS_PROJECTPARAMETER[] Parameters { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PJS_PROJECTPARAMETER", Namespace="http://tempuri.org/")]
    public partial class PJS_PROJECTPARAMETER : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string OBJECTGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string PARAMETERNAME { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string PARAMETERVALUE { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectExt", Namespace="http://tempuri.org/")]
    public partial class ProjectExt : PJS_PROJECT {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public float Score { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Categories { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string CreatorUserName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string CreatorFirstName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string CreatorLastName { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PJS_CATEGORY", Namespace="http://tempuri.org/")]
    public partial class PJS_CATEGORY : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string HRID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime CREATEDAT { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string CREATEDBYGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.DateTime LASTMODIFIEDAT { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string LASTMODIFIEDBYGUID { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ACLDATA", Namespace="http://tempuri.org/")]
    public partial class ACLDATA : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string OBJECTGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string OBJECTTYPE { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int TRUSTEETYPE { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string TRUSTEEGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int ACCESSRIGHTS { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.DateTime LASTMODIFIEDAT { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectsSearchParams", Namespace="http://tempuri.org/")]
    public partial class ProjectsSearchParams : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Filter { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public ProjectAccessTypeExt AccessType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public ProjectOwnerType OwnerType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string OrderByField { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool OrderByAsc { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string CategoryGuid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int StartIndex { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public int CountPerPage { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfString", Namespace="http://tempuri.org/", ItemName="string")]
    public class ArrayOfString : System.Collections.Generic.List<string> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddCategoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddCategory", Namespace="http://tempuri.org/", Order=0)]
        public AddCategoryRequestBody Body;
        
        public AddCategoryRequest() {
        }
        
        public AddCategoryRequest(AddCategoryRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddCategoryRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public PJS_CATEGORY category;
        
        public AddCategoryRequestBody() {
        }
        
        public AddCategoryRequestBody(string sessionId, PJS_CATEGORY category) {
            this.sessionId = sessionId;
            this.category = category;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddCategoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddCategoryResponse", Namespace="http://tempuri.org/", Order=0)]
        public AddCategoryResponseBody Body;
        
        public AddCategoryResponse() {
        }
        
        public AddCategoryResponse(AddCategoryResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddCategoryResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public PJS_CATEGORY AddCategoryResult;
        
        public AddCategoryResponseBody() {
        }
        
        public AddCategoryResponseBody(PJS_CATEGORY AddCategoryResult) {
            this.AddCategoryResult = AddCategoryResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddForkProjectRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddForkProject", Namespace="http://tempuri.org/", Order=0)]
        public AddForkProjectRequestBody Body;
        
        public AddForkProjectRequest() {
        }
        
        public AddForkProjectRequest(AddForkProjectRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddForkProjectRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public PJS_PROJECT forkProject;
        
        public AddForkProjectRequestBody() {
        }
        
        public AddForkProjectRequestBody(string sessionId, PJS_PROJECT forkProject) {
            this.sessionId = sessionId;
            this.forkProject = forkProject;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddForkProjectResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddForkProjectResponse", Namespace="http://tempuri.org/", Order=0)]
        public AddForkProjectResponseBody Body;
        
        public AddForkProjectResponse() {
        }
        
        public AddForkProjectResponse(AddForkProjectResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddForkProjectResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public PJS_PROJECT AddForkProjectResult;
        
        public AddForkProjectResponseBody() {
        }
        
        public AddForkProjectResponseBody(PJS_PROJECT AddForkProjectResult) {
            this.AddForkProjectResult = AddForkProjectResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddProjectRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddProject", Namespace="http://tempuri.org/", Order=0)]
        public AddProjectRequestBody Body;
        
        public AddProjectRequest() {
        }
        
        public AddProjectRequest(AddProjectRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddProjectRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public PJS_PROJECT project;
        
        public AddProjectRequestBody() {
        }
        
        public AddProjectRequestBody(string sessionId, PJS_PROJECT project) {
            this.sessionId = sessionId;
            this.project = project;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddProjectResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddProjectResponse", Namespace="http://tempuri.org/", Order=0)]
        public AddProjectResponseBody Body;
        
        public AddProjectResponse() {
        }
        
        public AddProjectResponse(AddProjectResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddProjectResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public PJS_PROJECT AddProjectResult;
        
        public AddProjectResponseBody() {
        }
        
        public AddProjectResponseBody(PJS_PROJECT AddProjectResult) {
            this.AddProjectResult = AddProjectResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddProjectsToCategoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddProjectsToCategory", Namespace="http://tempuri.org/", Order=0)]
        public AddProjectsToCategoryRequestBody Body;
        
        public AddProjectsToCategoryRequest() {
        }
        
        public AddProjectsToCategoryRequest(AddProjectsToCategoryRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddProjectsToCategoryRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string categoryGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ArrayOfString projectGuids;
        
        public AddProjectsToCategoryRequestBody() {
        }
        
        public AddProjectsToCategoryRequestBody(string sessionId, string categoryGuid, ArrayOfString projectGuids) {
            this.sessionId = sessionId;
            this.categoryGuid = categoryGuid;
            this.projectGuids = projectGuids;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddProjectsToCategoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddProjectsToCategoryResponse", Namespace="http://tempuri.org/", Order=0)]
        public AddProjectsToCategoryResponseBody Body;
        
        public AddProjectsToCategoryResponse() {
        }
        
        public AddProjectsToCategoryResponse(AddProjectsToCategoryResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddProjectsToCategoryResponseBody {
        
        public AddProjectsToCategoryResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddSharingRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddSharing", Namespace="http://tempuri.org/", Order=0)]
        public AddSharingRequestBody Body;
        
        public AddSharingRequest() {
        }
        
        public AddSharingRequest(AddSharingRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddSharingRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ACLDATA ACL;
        
        public AddSharingRequestBody() {
        }
        
        public AddSharingRequestBody(string sessionId, ACLDATA ACL) {
            this.sessionId = sessionId;
            this.ACL = ACL;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddSharingResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddSharingResponse", Namespace="http://tempuri.org/", Order=0)]
        public AddSharingResponseBody Body;
        
        public AddSharingResponse() {
        }
        
        public AddSharingResponse(AddSharingResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddSharingResponseBody {
        
        public AddSharingResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AssignCategoriesByNamesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AssignCategoriesByNames", Namespace="http://tempuri.org/", Order=0)]
        public AssignCategoriesByNamesRequestBody Body;
        
        public AssignCategoriesByNamesRequest() {
        }
        
        public AssignCategoriesByNamesRequest(AssignCategoriesByNamesRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AssignCategoriesByNamesRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string projectGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ArrayOfString categoryNames;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool removeImplicitSystemCategories;
        
        public AssignCategoriesByNamesRequestBody() {
        }
        
        public AssignCategoriesByNamesRequestBody(string sessionId, string projectGuid, ArrayOfString categoryNames, bool removeImplicitSystemCategories) {
            this.sessionId = sessionId;
            this.projectGuid = projectGuid;
            this.categoryNames = categoryNames;
            this.removeImplicitSystemCategories = removeImplicitSystemCategories;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AssignCategoriesByNamesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AssignCategoriesByNamesResponse", Namespace="http://tempuri.org/", Order=0)]
        public AssignCategoriesByNamesResponseBody Body;
        
        public AssignCategoriesByNamesResponse() {
        }
        
        public AssignCategoriesByNamesResponse(AssignCategoriesByNamesResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AssignCategoriesByNamesResponseBody {
        
        public AssignCategoriesByNamesResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AssignCategoryByIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AssignCategoryById", Namespace="http://tempuri.org/", Order=0)]
        public AssignCategoryByIdRequestBody Body;
        
        public AssignCategoryByIdRequest() {
        }
        
        public AssignCategoryByIdRequest(AssignCategoryByIdRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AssignCategoryByIdRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string categoryId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string projectId;
        
        public AssignCategoryByIdRequestBody() {
        }
        
        public AssignCategoryByIdRequestBody(string sessionId, string categoryId, string projectId) {
            this.sessionId = sessionId;
            this.categoryId = categoryId;
            this.projectId = projectId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AssignCategoryByIdResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AssignCategoryByIdResponse", Namespace="http://tempuri.org/", Order=0)]
        public AssignCategoryByIdResponseBody Body;
        
        public AssignCategoryByIdResponse() {
        }
        
        public AssignCategoryByIdResponse(AssignCategoryByIdResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AssignCategoryByIdResponseBody {
        
        public AssignCategoryByIdResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AssignProjectCategoriesByCategoryNamesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AssignProjectCategoriesByCategoryNames", Namespace="http://tempuri.org/", Order=0)]
        public AssignProjectCategoriesByCategoryNamesRequestBody Body;
        
        public AssignProjectCategoriesByCategoryNamesRequest() {
        }
        
        public AssignProjectCategoriesByCategoryNamesRequest(AssignProjectCategoriesByCategoryNamesRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AssignProjectCategoriesByCategoryNamesRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string projectGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ArrayOfString categoryNames;
        
        public AssignProjectCategoriesByCategoryNamesRequestBody() {
        }
        
        public AssignProjectCategoriesByCategoryNamesRequestBody(string sessionId, string projectGuid, ArrayOfString categoryNames) {
            this.sessionId = sessionId;
            this.projectGuid = projectGuid;
            this.categoryNames = categoryNames;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AssignProjectCategoriesByCategoryNamesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AssignProjectCategoriesByCategoryNamesResponse", Namespace="http://tempuri.org/", Order=0)]
        public AssignProjectCategoriesByCategoryNamesResponseBody Body;
        
        public AssignProjectCategoriesByCategoryNamesResponse() {
        }
        
        public AssignProjectCategoriesByCategoryNamesResponse(AssignProjectCategoriesByCategoryNamesResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AssignProjectCategoriesByCategoryNamesResponseBody {
        
        public AssignProjectCategoriesByCategoryNamesResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CategoryExistsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CategoryExists", Namespace="http://tempuri.org/", Order=0)]
        public CategoryExistsRequestBody Body;
        
        public CategoryExistsRequest() {
        }
        
        public CategoryExistsRequest(CategoryExistsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CategoryExistsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string categoryName;
        
        public CategoryExistsRequestBody() {
        }
        
        public CategoryExistsRequestBody(string sessionId, string categoryName) {
            this.sessionId = sessionId;
            this.categoryName = categoryName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CategoryExistsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CategoryExistsResponse", Namespace="http://tempuri.org/", Order=0)]
        public CategoryExistsResponseBody Body;
        
        public CategoryExistsResponse() {
        }
        
        public CategoryExistsResponse(CategoryExistsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CategoryExistsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool CategoryExistsResult;
        
        public CategoryExistsResponseBody() {
        }
        
        public CategoryExistsResponseBody(bool CategoryExistsResult) {
            this.CategoryExistsResult = CategoryExistsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateVcsRepositoryByProjectRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateVcsRepositoryByProject", Namespace="http://tempuri.org/", Order=0)]
        public CreateVcsRepositoryByProjectRequestBody Body;
        
        public CreateVcsRepositoryByProjectRequest() {
        }
        
        public CreateVcsRepositoryByProjectRequest(CreateVcsRepositoryByProjectRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CreateVcsRepositoryByProjectRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public PJS_PROJECT forkProject;
        
        public CreateVcsRepositoryByProjectRequestBody() {
        }
        
        public CreateVcsRepositoryByProjectRequestBody(string sessionId, PJS_PROJECT forkProject) {
            this.sessionId = sessionId;
            this.forkProject = forkProject;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateVcsRepositoryByProjectResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateVcsRepositoryByProjectResponse", Namespace="http://tempuri.org/", Order=0)]
        public CreateVcsRepositoryByProjectResponseBody Body;
        
        public CreateVcsRepositoryByProjectResponse() {
        }
        
        public CreateVcsRepositoryByProjectResponse(CreateVcsRepositoryByProjectResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CreateVcsRepositoryByProjectResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public PJS_PROJECT CreateVcsRepositoryByProjectResult;
        
        public CreateVcsRepositoryByProjectResponseBody() {
        }
        
        public CreateVcsRepositoryByProjectResponseBody(PJS_PROJECT CreateVcsRepositoryByProjectResult) {
            this.CreateVcsRepositoryByProjectResult = CreateVcsRepositoryByProjectResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteCategoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteCategory", Namespace="http://tempuri.org/", Order=0)]
        public DeleteCategoryRequestBody Body;
        
        public DeleteCategoryRequest() {
        }
        
        public DeleteCategoryRequest(DeleteCategoryRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteCategoryRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public PJS_CATEGORY category;
        
        public DeleteCategoryRequestBody() {
        }
        
        public DeleteCategoryRequestBody(string sessionId, PJS_CATEGORY category) {
            this.sessionId = sessionId;
            this.category = category;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteCategoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteCategoryResponse", Namespace="http://tempuri.org/", Order=0)]
        public DeleteCategoryResponseBody Body;
        
        public DeleteCategoryResponse() {
        }
        
        public DeleteCategoryResponse(DeleteCategoryResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteCategoryResponseBody {
        
        public DeleteCategoryResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteProjectRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteProject", Namespace="http://tempuri.org/", Order=0)]
        public DeleteProjectRequestBody Body;
        
        public DeleteProjectRequest() {
        }
        
        public DeleteProjectRequest(DeleteProjectRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteProjectRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public PJS_PROJECT project;
        
        public DeleteProjectRequestBody() {
        }
        
        public DeleteProjectRequestBody(string sessionId, PJS_PROJECT project) {
            this.sessionId = sessionId;
            this.project = project;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteProjectResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteProjectResponse", Namespace="http://tempuri.org/", Order=0)]
        public DeleteProjectResponseBody Body;
        
        public DeleteProjectResponse() {
        }
        
        public DeleteProjectResponse(DeleteProjectResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteProjectResponseBody {
        
        public DeleteProjectResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteSharingRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteSharing", Namespace="http://tempuri.org/", Order=0)]
        public DeleteSharingRequestBody Body;
        
        public DeleteSharingRequest() {
        }
        
        public DeleteSharingRequest(DeleteSharingRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteSharingRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ACLDATA ACL;
        
        public DeleteSharingRequestBody() {
        }
        
        public DeleteSharingRequestBody(string sessionId, ACLDATA ACL) {
            this.sessionId = sessionId;
            this.ACL = ACL;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteSharingResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteSharingResponse", Namespace="http://tempuri.org/", Order=0)]
        public DeleteSharingResponseBody Body;
        
        public DeleteSharingResponse() {
        }
        
        public DeleteSharingResponse(DeleteSharingResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteSharingResponseBody {
        
        public DeleteSharingResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FindProjectsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FindProjects", Namespace="http://tempuri.org/", Order=0)]
        public FindProjectsRequestBody Body;
        
        public FindProjectsRequest() {
        }
        
        public FindProjectsRequest(FindProjectsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class FindProjectsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ProjectsSearchParams paramList;
        
        public FindProjectsRequestBody() {
        }
        
        public FindProjectsRequestBody(string sessionId, ProjectsSearchParams paramList) {
            this.sessionId = sessionId;
            this.paramList = paramList;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FindProjectsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FindProjectsResponse", Namespace="http://tempuri.org/", Order=0)]
        public FindProjectsResponseBody Body;
        
        public FindProjectsResponse() {
        }
        
        public FindProjectsResponse(FindProjectsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class FindProjectsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ProjectExt[] FindProjectsResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int total;
        
        public FindProjectsResponseBody() {
        }
        
        public FindProjectsResponseBody(ProjectExt[] FindProjectsResult, int total) {
            this.FindProjectsResult = FindProjectsResult;
            this.total = total;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetACLRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetACL", Namespace="http://tempuri.org/", Order=0)]
        public GetACLRequestBody Body;
        
        public GetACLRequest() {
        }
        
        public GetACLRequest(GetACLRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetACLRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string projectGuid;
        
        public GetACLRequestBody() {
        }
        
        public GetACLRequestBody(string sessionId, string projectGuid) {
            this.sessionId = sessionId;
            this.projectGuid = projectGuid;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetACLResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetACLResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetACLResponseBody Body;
        
        public GetACLResponse() {
        }
        
        public GetACLResponse(GetACLResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetACLResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ACLDATA[] GetACLResult;
        
        public GetACLResponseBody() {
        }
        
        public GetACLResponseBody(ACLDATA[] GetACLResult) {
            this.GetACLResult = GetACLResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCategoriesByFirstLettersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCategoriesByFirstLetters", Namespace="http://tempuri.org/", Order=0)]
        public GetCategoriesByFirstLettersRequestBody Body;
        
        public GetCategoriesByFirstLettersRequest() {
        }
        
        public GetCategoriesByFirstLettersRequest(GetCategoriesByFirstLettersRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetCategoriesByFirstLettersRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string categoryNameStartsWith;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int itemsCount;
        
        public GetCategoriesByFirstLettersRequestBody() {
        }
        
        public GetCategoriesByFirstLettersRequestBody(string sessionId, string categoryNameStartsWith, int itemsCount) {
            this.sessionId = sessionId;
            this.categoryNameStartsWith = categoryNameStartsWith;
            this.itemsCount = itemsCount;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCategoriesByFirstLettersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCategoriesByFirstLettersResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetCategoriesByFirstLettersResponseBody Body;
        
        public GetCategoriesByFirstLettersResponse() {
        }
        
        public GetCategoriesByFirstLettersResponse(GetCategoriesByFirstLettersResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetCategoriesByFirstLettersResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public PJS_CATEGORY[] GetCategoriesByFirstLettersResult;
        
        public GetCategoriesByFirstLettersResponseBody() {
        }
        
        public GetCategoriesByFirstLettersResponseBody(PJS_CATEGORY[] GetCategoriesByFirstLettersResult) {
            this.GetCategoriesByFirstLettersResult = GetCategoriesByFirstLettersResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCategoriesByProjectRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCategoriesByProject", Namespace="http://tempuri.org/", Order=0)]
        public GetCategoriesByProjectRequestBody Body;
        
        public GetCategoriesByProjectRequest() {
        }
        
        public GetCategoriesByProjectRequest(GetCategoriesByProjectRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetCategoriesByProjectRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string projectGuid;
        
        public GetCategoriesByProjectRequestBody() {
        }
        
        public GetCategoriesByProjectRequestBody(string sessionId, string projectGuid) {
            this.sessionId = sessionId;
            this.projectGuid = projectGuid;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCategoriesByProjectResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCategoriesByProjectResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetCategoriesByProjectResponseBody Body;
        
        public GetCategoriesByProjectResponse() {
        }
        
        public GetCategoriesByProjectResponse(GetCategoriesByProjectResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetCategoriesByProjectResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public PJS_CATEGORY[] GetCategoriesByProjectResult;
        
        public GetCategoriesByProjectResponseBody() {
        }
        
        public GetCategoriesByProjectResponseBody(PJS_CATEGORY[] GetCategoriesByProjectResult) {
            this.GetCategoriesByProjectResult = GetCategoriesByProjectResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCategoriesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCategories", Namespace="http://tempuri.org/", Order=0)]
        public GetCategoriesRequestBody Body;
        
        public GetCategoriesRequest() {
        }
        
        public GetCategoriesRequest(GetCategoriesRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetCategoriesRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        public GetCategoriesRequestBody() {
        }
        
        public GetCategoriesRequestBody(string sessionId) {
            this.sessionId = sessionId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCategoriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCategoriesResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetCategoriesResponseBody Body;
        
        public GetCategoriesResponse() {
        }
        
        public GetCategoriesResponse(GetCategoriesResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetCategoriesResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public PJS_CATEGORY[] GetCategoriesResult;
        
        public GetCategoriesResponseBody() {
        }
        
        public GetCategoriesResponseBody(PJS_CATEGORY[] GetCategoriesResult) {
            this.GetCategoriesResult = GetCategoriesResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCategoryGuidByNameRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCategoryGuidByName", Namespace="http://tempuri.org/", Order=0)]
        public GetCategoryGuidByNameRequestBody Body;
        
        public GetCategoryGuidByNameRequest() {
        }
        
        public GetCategoryGuidByNameRequest(GetCategoryGuidByNameRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetCategoryGuidByNameRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string categoryName;
        
        public GetCategoryGuidByNameRequestBody() {
        }
        
        public GetCategoryGuidByNameRequestBody(string sessionId, string categoryName) {
            this.sessionId = sessionId;
            this.categoryName = categoryName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCategoryGuidByNameResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCategoryGuidByNameResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetCategoryGuidByNameResponseBody Body;
        
        public GetCategoryGuidByNameResponse() {
        }
        
        public GetCategoryGuidByNameResponse(GetCategoryGuidByNameResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetCategoryGuidByNameResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetCategoryGuidByNameResult;
        
        public GetCategoryGuidByNameResponseBody() {
        }
        
        public GetCategoryGuidByNameResponseBody(string GetCategoryGuidByNameResult) {
            this.GetCategoryGuidByNameResult = GetCategoryGuidByNameResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetForkTotalByProjectRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetForkTotalByProject", Namespace="http://tempuri.org/", Order=0)]
        public GetForkTotalByProjectRequestBody Body;
        
        public GetForkTotalByProjectRequest() {
        }
        
        public GetForkTotalByProjectRequest(GetForkTotalByProjectRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetForkTotalByProjectRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string projectId;
        
        public GetForkTotalByProjectRequestBody() {
        }
        
        public GetForkTotalByProjectRequestBody(string sessionId, string projectId) {
            this.sessionId = sessionId;
            this.projectId = projectId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetForkTotalByProjectResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetForkTotalByProjectResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetForkTotalByProjectResponseBody Body;
        
        public GetForkTotalByProjectResponse() {
        }
        
        public GetForkTotalByProjectResponse(GetForkTotalByProjectResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetForkTotalByProjectResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int GetForkTotalByProjectResult;
        
        public GetForkTotalByProjectResponseBody() {
        }
        
        public GetForkTotalByProjectResponseBody(int GetForkTotalByProjectResult) {
            this.GetForkTotalByProjectResult = GetForkTotalByProjectResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetForksByProjectRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetForksByProject", Namespace="http://tempuri.org/", Order=0)]
        public GetForksByProjectRequestBody Body;
        
        public GetForksByProjectRequest() {
        }
        
        public GetForksByProjectRequest(GetForksByProjectRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetForksByProjectRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string projectId;
        
        public GetForksByProjectRequestBody() {
        }
        
        public GetForksByProjectRequestBody(string sessionId, string projectId) {
            this.sessionId = sessionId;
            this.projectId = projectId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetForksByProjectResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetForksByProjectResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetForksByProjectResponseBody Body;
        
        public GetForksByProjectResponse() {
        }
        
        public GetForksByProjectResponse(GetForksByProjectResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetForksByProjectResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public PJS_PROJECT[] GetForksByProjectResult;
        
        public GetForksByProjectResponseBody() {
        }
        
        public GetForksByProjectResponseBody(PJS_PROJECT[] GetForksByProjectResult) {
            this.GetForksByProjectResult = GetForksByProjectResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProjectByGuidRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProjectByGuid", Namespace="http://tempuri.org/", Order=0)]
        public GetProjectByGuidRequestBody Body;
        
        public GetProjectByGuidRequest() {
        }
        
        public GetProjectByGuidRequest(GetProjectByGuidRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetProjectByGuidRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string guid;
        
        public GetProjectByGuidRequestBody() {
        }
        
        public GetProjectByGuidRequestBody(string sessionId, string guid) {
            this.sessionId = sessionId;
            this.guid = guid;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProjectByGuidResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProjectByGuidResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetProjectByGuidResponseBody Body;
        
        public GetProjectByGuidResponse() {
        }
        
        public GetProjectByGuidResponse(GetProjectByGuidResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetProjectByGuidResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public PJS_PROJECT GetProjectByGuidResult;
        
        public GetProjectByGuidResponseBody() {
        }
        
        public GetProjectByGuidResponseBody(PJS_PROJECT GetProjectByGuidResult) {
            this.GetProjectByGuidResult = GetProjectByGuidResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProjectTypesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProjectTypes", Namespace="http://tempuri.org/", Order=0)]
        public GetProjectTypesRequestBody Body;
        
        public GetProjectTypesRequest() {
        }
        
        public GetProjectTypesRequest(GetProjectTypesRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetProjectTypesRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        public GetProjectTypesRequestBody() {
        }
        
        public GetProjectTypesRequestBody(string sessionId) {
            this.sessionId = sessionId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProjectTypesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProjectTypesResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetProjectTypesResponseBody Body;
        
        public GetProjectTypesResponse() {
        }
        
        public GetProjectTypesResponse(GetProjectTypesResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetProjectTypesResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfString GetProjectTypesResult;
        
        public GetProjectTypesResponseBody() {
        }
        
        public GetProjectTypesResponseBody(ArrayOfString GetProjectTypesResult) {
            this.GetProjectTypesResult = GetProjectTypesResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProjectsByCategoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProjectsByCategory", Namespace="http://tempuri.org/", Order=0)]
        public GetProjectsByCategoryRequestBody Body;
        
        public GetProjectsByCategoryRequest() {
        }
        
        public GetProjectsByCategoryRequest(GetProjectsByCategoryRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetProjectsByCategoryRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string categoryGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int startIndex;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int countPerPage;
        
        public GetProjectsByCategoryRequestBody() {
        }
        
        public GetProjectsByCategoryRequestBody(string sessionId, string categoryGuid, int startIndex, int countPerPage) {
            this.sessionId = sessionId;
            this.categoryGuid = categoryGuid;
            this.startIndex = startIndex;
            this.countPerPage = countPerPage;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProjectsByCategoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProjectsByCategoryResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetProjectsByCategoryResponseBody Body;
        
        public GetProjectsByCategoryResponse() {
        }
        
        public GetProjectsByCategoryResponse(GetProjectsByCategoryResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetProjectsByCategoryResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public PJS_PROJECT[] GetProjectsByCategoryResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int total;
        
        public GetProjectsByCategoryResponseBody() {
        }
        
        public GetProjectsByCategoryResponseBody(PJS_PROJECT[] GetProjectsByCategoryResult, int total) {
            this.GetProjectsByCategoryResult = GetProjectsByCategoryResult;
            this.total = total;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProjectsByGuidsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProjectsByGuids", Namespace="http://tempuri.org/", Order=0)]
        public GetProjectsByGuidsRequestBody Body;
        
        public GetProjectsByGuidsRequest() {
        }
        
        public GetProjectsByGuidsRequest(GetProjectsByGuidsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetProjectsByGuidsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ArrayOfString guidList;
        
        public GetProjectsByGuidsRequestBody() {
        }
        
        public GetProjectsByGuidsRequestBody(string sessionId, ArrayOfString guidList) {
            this.sessionId = sessionId;
            this.guidList = guidList;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProjectsByGuidsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProjectsByGuidsResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetProjectsByGuidsResponseBody Body;
        
        public GetProjectsByGuidsResponse() {
        }
        
        public GetProjectsByGuidsResponse(GetProjectsByGuidsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetProjectsByGuidsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public PJS_PROJECT[] GetProjectsByGuidsResult;
        
        public GetProjectsByGuidsResponseBody() {
        }
        
        public GetProjectsByGuidsResponseBody(PJS_PROJECT[] GetProjectsByGuidsResult) {
            this.GetProjectsByGuidsResult = GetProjectsByGuidsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProjectsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProjects", Namespace="http://tempuri.org/", Order=0)]
        public GetProjectsRequestBody Body;
        
        public GetProjectsRequest() {
        }
        
        public GetProjectsRequest(GetProjectsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetProjectsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        public GetProjectsRequestBody() {
        }
        
        public GetProjectsRequestBody(string sessionId) {
            this.sessionId = sessionId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProjectsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProjectsResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetProjectsResponseBody Body;
        
        public GetProjectsResponse() {
        }
        
        public GetProjectsResponse(GetProjectsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetProjectsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public PJS_PROJECT[] GetProjectsResult;
        
        public GetProjectsResponseBody() {
        }
        
        public GetProjectsResponseBody(PJS_PROJECT[] GetProjectsResult) {
            this.GetProjectsResult = GetProjectsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class HasPermissionOnProjectRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="HasPermissionOnProject", Namespace="http://tempuri.org/", Order=0)]
        public HasPermissionOnProjectRequestBody Body;
        
        public HasPermissionOnProjectRequest() {
        }
        
        public HasPermissionOnProjectRequest(HasPermissionOnProjectRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class HasPermissionOnProjectRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int level;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string projectGuid;
        
        public HasPermissionOnProjectRequestBody() {
        }
        
        public HasPermissionOnProjectRequestBody(string sessionId, int level, string projectGuid) {
            this.sessionId = sessionId;
            this.level = level;
            this.projectGuid = projectGuid;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class HasPermissionOnProjectResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="HasPermissionOnProjectResponse", Namespace="http://tempuri.org/", Order=0)]
        public HasPermissionOnProjectResponseBody Body;
        
        public HasPermissionOnProjectResponse() {
        }
        
        public HasPermissionOnProjectResponse(HasPermissionOnProjectResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class HasPermissionOnProjectResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool HasPermissionOnProjectResult;
        
        public HasPermissionOnProjectResponseBody() {
        }
        
        public HasPermissionOnProjectResponseBody(bool HasPermissionOnProjectResult) {
            this.HasPermissionOnProjectResult = HasPermissionOnProjectResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InviteNewUserToProjectRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InviteNewUserToProject", Namespace="http://tempuri.org/", Order=0)]
        public InviteNewUserToProjectRequestBody Body;
        
        public InviteNewUserToProjectRequest() {
        }
        
        public InviteNewUserToProjectRequest(InviteNewUserToProjectRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class InviteNewUserToProjectRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string projectId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string userEmail;
        
        public InviteNewUserToProjectRequestBody() {
        }
        
        public InviteNewUserToProjectRequestBody(string sessionId, string projectId, string userEmail) {
            this.sessionId = sessionId;
            this.projectId = projectId;
            this.userEmail = userEmail;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InviteNewUserToProjectResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InviteNewUserToProjectResponse", Namespace="http://tempuri.org/", Order=0)]
        public InviteNewUserToProjectResponseBody Body;
        
        public InviteNewUserToProjectResponse() {
        }
        
        public InviteNewUserToProjectResponse(InviteNewUserToProjectResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class InviteNewUserToProjectResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string InviteNewUserToProjectResult;
        
        public InviteNewUserToProjectResponseBody() {
        }
        
        public InviteNewUserToProjectResponseBody(string InviteNewUserToProjectResult) {
            this.InviteNewUserToProjectResult = InviteNewUserToProjectResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ProjectNameExistsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ProjectNameExists", Namespace="http://tempuri.org/", Order=0)]
        public ProjectNameExistsRequestBody Body;
        
        public ProjectNameExistsRequest() {
        }
        
        public ProjectNameExistsRequest(ProjectNameExistsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ProjectNameExistsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string projectName;
        
        public ProjectNameExistsRequestBody() {
        }
        
        public ProjectNameExistsRequestBody(string sessionId, string projectName) {
            this.sessionId = sessionId;
            this.projectName = projectName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ProjectNameExistsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ProjectNameExistsResponse", Namespace="http://tempuri.org/", Order=0)]
        public ProjectNameExistsResponseBody Body;
        
        public ProjectNameExistsResponse() {
        }
        
        public ProjectNameExistsResponse(ProjectNameExistsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ProjectNameExistsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool ProjectNameExistsResult;
        
        public ProjectNameExistsResponseBody() {
        }
        
        public ProjectNameExistsResponseBody(bool ProjectNameExistsResult) {
            this.ProjectNameExistsResult = ProjectNameExistsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RemoveProjectParametersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RemoveProjectParameters", Namespace="http://tempuri.org/", Order=0)]
        public RemoveProjectParametersRequestBody Body;
        
        public RemoveProjectParametersRequest() {
        }
        
        public RemoveProjectParametersRequest(RemoveProjectParametersRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class RemoveProjectParametersRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public PJS_PROJECTPARAMETER[] parameters;
        
        public RemoveProjectParametersRequestBody() {
        }
        
        public RemoveProjectParametersRequestBody(string sessionId, PJS_PROJECTPARAMETER[] parameters) {
            this.sessionId = sessionId;
            this.parameters = parameters;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RemoveProjectParametersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RemoveProjectParametersResponse", Namespace="http://tempuri.org/", Order=0)]
        public RemoveProjectParametersResponseBody Body;
        
        public RemoveProjectParametersResponse() {
        }
        
        public RemoveProjectParametersResponse(RemoveProjectParametersResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class RemoveProjectParametersResponseBody {
        
        public RemoveProjectParametersResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RemoveProjectsFromCategoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RemoveProjectsFromCategory", Namespace="http://tempuri.org/", Order=0)]
        public RemoveProjectsFromCategoryRequestBody Body;
        
        public RemoveProjectsFromCategoryRequest() {
        }
        
        public RemoveProjectsFromCategoryRequest(RemoveProjectsFromCategoryRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class RemoveProjectsFromCategoryRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string categoryGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ArrayOfString projectGuids;
        
        public RemoveProjectsFromCategoryRequestBody() {
        }
        
        public RemoveProjectsFromCategoryRequestBody(string sessionId, string categoryGuid, ArrayOfString projectGuids) {
            this.sessionId = sessionId;
            this.categoryGuid = categoryGuid;
            this.projectGuids = projectGuids;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RemoveProjectsFromCategoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RemoveProjectsFromCategoryResponse", Namespace="http://tempuri.org/", Order=0)]
        public RemoveProjectsFromCategoryResponseBody Body;
        
        public RemoveProjectsFromCategoryResponse() {
        }
        
        public RemoveProjectsFromCategoryResponse(RemoveProjectsFromCategoryResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class RemoveProjectsFromCategoryResponseBody {
        
        public RemoveProjectsFromCategoryResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetACLRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetACL", Namespace="http://tempuri.org/", Order=0)]
        public SetACLRequestBody Body;
        
        public SetACLRequest() {
        }
        
        public SetACLRequest(SetACLRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SetACLRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string projectGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ACLDATA[] ACLs;
        
        public SetACLRequestBody() {
        }
        
        public SetACLRequestBody(string sessionId, string projectGuid, ACLDATA[] ACLs) {
            this.sessionId = sessionId;
            this.projectGuid = projectGuid;
            this.ACLs = ACLs;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetACLResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetACLResponse", Namespace="http://tempuri.org/", Order=0)]
        public SetACLResponseBody Body;
        
        public SetACLResponse() {
        }
        
        public SetACLResponse(SetACLResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SetACLResponseBody {
        
        public SetACLResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetProjectParametersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetProjectParameters", Namespace="http://tempuri.org/", Order=0)]
        public SetProjectParametersRequestBody Body;
        
        public SetProjectParametersRequest() {
        }
        
        public SetProjectParametersRequest(SetProjectParametersRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SetProjectParametersRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string projectGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public PJS_PROJECTPARAMETER[] parameters;
        
        public SetProjectParametersRequestBody() {
        }
        
        public SetProjectParametersRequestBody(string sessionId, string projectGuid, PJS_PROJECTPARAMETER[] parameters) {
            this.sessionId = sessionId;
            this.projectGuid = projectGuid;
            this.parameters = parameters;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetProjectParametersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetProjectParametersResponse", Namespace="http://tempuri.org/", Order=0)]
        public SetProjectParametersResponseBody Body;
        
        public SetProjectParametersResponse() {
        }
        
        public SetProjectParametersResponse(SetProjectParametersResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SetProjectParametersResponseBody {
        
        public SetProjectParametersResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateCategoryNameRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateCategoryName", Namespace="http://tempuri.org/", Order=0)]
        public UpdateCategoryNameRequestBody Body;
        
        public UpdateCategoryNameRequest() {
        }
        
        public UpdateCategoryNameRequest(UpdateCategoryNameRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateCategoryNameRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string categoryGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string categoryName;
        
        public UpdateCategoryNameRequestBody() {
        }
        
        public UpdateCategoryNameRequestBody(string sessionId, string categoryGuid, string categoryName) {
            this.sessionId = sessionId;
            this.categoryGuid = categoryGuid;
            this.categoryName = categoryName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateCategoryNameResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateCategoryNameResponse", Namespace="http://tempuri.org/", Order=0)]
        public UpdateCategoryNameResponseBody Body;
        
        public UpdateCategoryNameResponse() {
        }
        
        public UpdateCategoryNameResponse(UpdateCategoryNameResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateCategoryNameResponseBody {
        
        public UpdateCategoryNameResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateProjectRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateProject", Namespace="http://tempuri.org/", Order=0)]
        public UpdateProjectRequestBody Body;
        
        public UpdateProjectRequest() {
        }
        
        public UpdateProjectRequest(UpdateProjectRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateProjectRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public PJS_PROJECT project;
        
        public UpdateProjectRequestBody() {
        }
        
        public UpdateProjectRequestBody(string sessionId, PJS_PROJECT project) {
            this.sessionId = sessionId;
            this.project = project;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateProjectResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateProjectResponse", Namespace="http://tempuri.org/", Order=0)]
        public UpdateProjectResponseBody Body;
        
        public UpdateProjectResponse() {
        }
        
        public UpdateProjectResponse(UpdateProjectResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateProjectResponseBody {
        
        public UpdateProjectResponseBody() {
        }
    }
}
