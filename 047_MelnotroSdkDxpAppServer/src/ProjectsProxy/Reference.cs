namespace Melnotro.Sdk.DxpAppServer.ProjectsProxy {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute("GetProjectParameters", Namespace="http://tempuri.org/", IsNullable=false)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetProjectParametersRequestBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string projectGuid;
        
        public GetProjectParametersRequestBody() {
        }
        
        public GetProjectParametersRequestBody(string sessionId, string projectGuid) {
            this.sessionId = sessionId;
            this.projectGuid = projectGuid;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetProjectParametersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProjectParameters", Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectParametersRequestBody Body;
        
        public GetProjectParametersRequest() {
        }
        
        public GetProjectParametersRequest(Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectParametersRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetProjectParametersResponseBody {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public PJS_PROJECTPARAMETER[] GetProjectParametersResult;
        
        public GetProjectParametersResponseBody() {
        }
        
        public GetProjectParametersResponseBody(PJS_PROJECTPARAMETER[] GetProjectParametersResult) {
            this.GetProjectParametersResult = GetProjectParametersResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetProjectParametersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProjectParametersResponse", Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectParametersResponseBody Body;
        
        public GetProjectParametersResponse() {
        }
        
        public GetProjectParametersResponse(Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectParametersResponseBody Body) {
            this.Body = Body;
        }
    }

    // The same interface with the Actions of 051's ASMX (http://tempuri.org/<Operation>) stands in ProjectsServiceSoap.cs;
    // this WCF-style copy (http://tempuri.org/ProjectsService/<Operation>) is left out of the build.
#if PROJECTS_WCF_STYLE_ACTIONS
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ProjectsServiceSoap {

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/AddCategory", ReplyAction="http://tempuri.org/ProjectsService/AddCategoryResponse")]
        AddCategoryResponse AddCategory(AddCategoryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/DeleteCategory", ReplyAction="http://tempuri.org/ProjectsService/DeleteCategoryResponse")]
        DeleteCategoryResponse DeleteCategory(DeleteCategoryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/AddProjectsToCategory", ReplyAction="http://tempuri.org/ProjectsService/AddProjectsToCategoryResponse")]
        AddProjectsToCategoryResponse AddProjectsToCategory(AddProjectsToCategoryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/RemoveProjectsFromCategory", ReplyAction="http://tempuri.org/ProjectsService/RemoveProjectsFromCategoryResponse")]
        RemoveProjectsFromCategoryResponse RemoveProjectsFromCategory(RemoveProjectsFromCategoryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/AssignProjectCategoriesByCategoryNames", ReplyAction="http://tempuri.org/ProjectsService/AssignProjectCategoriesByCategoryNamesResponse")]
        AssignProjectCategoriesByCategoryNamesResponse AssignProjectCategoriesByCategoryNames(AssignProjectCategoriesByCategoryNamesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/AssignCategoriesByNames", ReplyAction="http://tempuri.org/ProjectsService/AssignCategoriesByNamesResponse")]
        AssignCategoriesByNamesResponse AssignCategoriesByNames(AssignCategoriesByNamesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/GetProjectsByCategory", ReplyAction="http://tempuri.org/ProjectsService/GetProjectsByCategoryResponse")]
        GetProjectsByCategoryResponse GetProjectsByCategory(GetProjectsByCategoryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/GetCategories", ReplyAction="http://tempuri.org/ProjectsService/GetCategoriesResponse")]
        GetCategoriesResponse GetCategories(GetCategoriesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/GetCategoriesByFirstLetters", ReplyAction="http://tempuri.org/ProjectsService/GetCategoriesByFirstLettersResponse")]
        GetCategoriesByFirstLettersResponse GetCategoriesByFirstLetters(GetCategoriesByFirstLettersRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/GetCategoriesByProject", ReplyAction="http://tempuri.org/ProjectsService/GetCategoriesByProjectResponse")]
        GetCategoriesByProjectResponse GetCategoriesByProject(GetCategoriesByProjectRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/AddProject", ReplyAction="http://tempuri.org/ProjectsService/AddProjectResponse")]
        AddProjectResponse AddProject(AddProjectRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/UpdateProject", ReplyAction="http://tempuri.org/ProjectsService/UpdateProjectResponse")]
        UpdateProjectResponse UpdateProject(UpdateProjectRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/GetProjects", ReplyAction="http://tempuri.org/ProjectsService/GetProjectsResponse")]
        GetProjectsResponse GetProjects(GetProjectsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/DeleteProject", ReplyAction="http://tempuri.org/ProjectsService/DeleteProjectResponse")]
        DeleteProjectResponse DeleteProject(DeleteProjectRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/GetProjectTypes", ReplyAction="http://tempuri.org/ProjectsService/GetProjectTypesResponse")]
        GetProjectTypesResponse GetProjectTypes(GetProjectTypesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/HasPermissionOnProject", ReplyAction="http://tempuri.org/ProjectsService/HasPermissionOnProjectResponse")]
        HasPermissionOnProjectResponse HasPermissionOnProject(HasPermissionOnProjectRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/AddSharing", ReplyAction="http://tempuri.org/ProjectsService/AddSharingResponse")]
        AddSharingResponse AddSharing(AddSharingRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/DeleteSharing", ReplyAction="http://tempuri.org/ProjectsService/DeleteSharingResponse")]
        DeleteSharingResponse DeleteSharing(DeleteSharingRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/GetACL", ReplyAction="http://tempuri.org/ProjectsService/GetACLResponse")]
        GetACLResponse GetACL(GetACLRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/SetACL", ReplyAction="http://tempuri.org/ProjectsService/SetACLResponse")]
        SetACLResponse SetACL(SetACLRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/GetProjectByGuid", ReplyAction="http://tempuri.org/ProjectsService/GetProjectByGuidResponse")]
        GetProjectByGuidResponse GetProjectByGuid(GetProjectByGuidRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/CategoryExists", ReplyAction="http://tempuri.org/ProjectsService/CategoryExistsResponse")]
        CategoryExistsResponse CategoryExists(CategoryExistsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/UpdateCategoryName", ReplyAction="http://tempuri.org/ProjectsService/UpdateCategoryNameResponse")]
        UpdateCategoryNameResponse UpdateCategoryName(UpdateCategoryNameRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/GetCategoryGuidByName", ReplyAction="http://tempuri.org/ProjectsService/GetCategoryGuidByNameResponse")]
        GetCategoryGuidByNameResponse GetCategoryGuidByName(GetCategoryGuidByNameRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/FindProjects", ReplyAction="http://tempuri.org/ProjectsService/FindProjectsResponse")]
        FindProjectsResponse FindProjects(FindProjectsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/GetProjectsByGuids", ReplyAction="http://tempuri.org/ProjectsService/GetProjectsByGuidsResponse")]
        GetProjectsByGuidsResponse GetProjectsByGuids(GetProjectsByGuidsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/ProjectNameExists", ReplyAction="http://tempuri.org/ProjectsService/ProjectNameExistsResponse")]
        ProjectNameExistsResponse ProjectNameExists(ProjectNameExistsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/GetForkTotalByProject", ReplyAction="http://tempuri.org/ProjectsService/GetForkTotalByProjectResponse")]
        GetForkTotalByProjectResponse GetForkTotalByProject(GetForkTotalByProjectRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/AddForkProject", ReplyAction="http://tempuri.org/ProjectsService/AddForkProjectResponse")]
        AddForkProjectResponse AddForkProject(AddForkProjectRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/CreateVcsRepositoryByProject", ReplyAction="http://tempuri.org/ProjectsService/CreateVcsRepositoryByProjectResponse")]
        CreateVcsRepositoryByProjectResponse CreateVcsRepositoryByProject(CreateVcsRepositoryByProjectRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/GetForksByProject", ReplyAction="http://tempuri.org/ProjectsService/GetForksByProjectResponse")]
        GetForksByProjectResponse GetForksByProject(GetForksByProjectRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/GetProjectParameters", ReplyAction="http://tempuri.org/ProjectsService/GetProjectParametersResponse")]
        GetProjectParametersResponse GetProjectParameters(GetProjectParametersRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/SetProjectParameters", ReplyAction="http://tempuri.org/ProjectsService/SetProjectParametersResponse")]
        SetProjectParametersResponse SetProjectParameters(SetProjectParametersRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/RemoveProjectParameters", ReplyAction="http://tempuri.org/ProjectsService/RemoveProjectParametersResponse")]
        RemoveProjectParametersResponse RemoveProjectParameters(RemoveProjectParametersRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/AssignCategoryById", ReplyAction="http://tempuri.org/ProjectsService/AssignCategoryByIdResponse")]
        AssignCategoryByIdResponse AssignCategoryById(AssignCategoryByIdRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectsService/InviteNewUserToProject", ReplyAction="http://tempuri.org/ProjectsService/InviteNewUserToProjectResponse")]
        InviteNewUserToProjectResponse InviteNewUserToProject(InviteNewUserToProjectRequest request);
    }
#endif

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ProjectsServiceSoapClient : System.ServiceModel.ClientBase<ProjectsServiceSoap>, ProjectsServiceSoap {
        
        public ProjectsServiceSoapClient() {
        }
        
        public ProjectsServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ProjectsServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProjectsServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProjectsServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddCategoryResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.AddCategory(Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddCategoryRequest request) {
            return base.Channel.AddCategory(request);
        }

        public PJS_CATEGORY AddCategory(string sessionId, PJS_CATEGORY category) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddCategoryRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddCategoryRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddCategoryRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.category = category;
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddCategoryResponse retVal = ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).AddCategory(inValue);
            return retVal.Body.AddCategoryResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.DeleteCategoryResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.DeleteCategory(Melnotro.Sdk.DxpAppServer.ProjectsProxy.DeleteCategoryRequest request) {
            return base.Channel.DeleteCategory(request);
        }

        public void DeleteCategory(string sessionId, PJS_CATEGORY category) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.DeleteCategoryRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.DeleteCategoryRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.DeleteCategoryRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.category = category;
            ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).DeleteCategory(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddProjectsToCategoryResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.AddProjectsToCategory(Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddProjectsToCategoryRequest request) {
            return base.Channel.AddProjectsToCategory(request);
        }

        public void AddProjectsToCategory(string sessionId, string categoryGuid, ArrayOfString projectGuids) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddProjectsToCategoryRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddProjectsToCategoryRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddProjectsToCategoryRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.categoryGuid = categoryGuid;
            inValue.Body.projectGuids = projectGuids;
            ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).AddProjectsToCategory(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.RemoveProjectsFromCategoryResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.RemoveProjectsFromCategory(Melnotro.Sdk.DxpAppServer.ProjectsProxy.RemoveProjectsFromCategoryRequest request) {
            return base.Channel.RemoveProjectsFromCategory(request);
        }

        public void RemoveProjectsFromCategory(string sessionId, string categoryGuid, ArrayOfString projectGuids) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.RemoveProjectsFromCategoryRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.RemoveProjectsFromCategoryRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.RemoveProjectsFromCategoryRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.categoryGuid = categoryGuid;
            inValue.Body.projectGuids = projectGuids;
            ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).RemoveProjectsFromCategory(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.AssignProjectCategoriesByCategoryNamesResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.AssignProjectCategoriesByCategoryNames(Melnotro.Sdk.DxpAppServer.ProjectsProxy.AssignProjectCategoriesByCategoryNamesRequest request) {
            return base.Channel.AssignProjectCategoriesByCategoryNames(request);
        }

        public void AssignProjectCategoriesByCategoryNames(string sessionId, string projectGuid, ArrayOfString categoryNames) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.AssignProjectCategoriesByCategoryNamesRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.AssignProjectCategoriesByCategoryNamesRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.AssignProjectCategoriesByCategoryNamesRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.projectGuid = projectGuid;
            inValue.Body.categoryNames = categoryNames;
            ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).AssignProjectCategoriesByCategoryNames(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.AssignCategoriesByNamesResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.AssignCategoriesByNames(Melnotro.Sdk.DxpAppServer.ProjectsProxy.AssignCategoriesByNamesRequest request) {
            return base.Channel.AssignCategoriesByNames(request);
        }

        public void AssignCategoriesByNames(string sessionId, string projectGuid, ArrayOfString categoryNames, bool removeImplicitSystemCategories) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.AssignCategoriesByNamesRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.AssignCategoriesByNamesRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.AssignCategoriesByNamesRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.projectGuid = projectGuid;
            inValue.Body.categoryNames = categoryNames;
            inValue.Body.removeImplicitSystemCategories = removeImplicitSystemCategories;
            ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).AssignCategoriesByNames(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectsByCategoryResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.GetProjectsByCategory(Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectsByCategoryRequest request) {
            return base.Channel.GetProjectsByCategory(request);
        }

        public PJS_PROJECT[] GetProjectsByCategory(string sessionId, string categoryGuid, int startIndex, int countPerPage, out int total) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectsByCategoryRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectsByCategoryRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectsByCategoryRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.categoryGuid = categoryGuid;
            inValue.Body.startIndex = startIndex;
            inValue.Body.countPerPage = countPerPage;
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectsByCategoryResponse retVal = ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).GetProjectsByCategory(inValue);
            total = retVal.Body.total;
            return retVal.Body.GetProjectsByCategoryResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoriesResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.GetCategories(Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoriesRequest request) {
            return base.Channel.GetCategories(request);
        }

        public PJS_CATEGORY[] GetCategories(string sessionId) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoriesRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoriesRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoriesRequestBody();
            inValue.Body.sessionId = sessionId;
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoriesResponse retVal = ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).GetCategories(inValue);
            return retVal.Body.GetCategoriesResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoriesByFirstLettersResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.GetCategoriesByFirstLetters(Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoriesByFirstLettersRequest request) {
            return base.Channel.GetCategoriesByFirstLetters(request);
        }

        public PJS_CATEGORY[] GetCategoriesByFirstLetters(string sessionId, string categoryNameStartsWith, int itemsCount) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoriesByFirstLettersRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoriesByFirstLettersRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoriesByFirstLettersRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.categoryNameStartsWith = categoryNameStartsWith;
            inValue.Body.itemsCount = itemsCount;
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoriesByFirstLettersResponse retVal = ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).GetCategoriesByFirstLetters(inValue);
            return retVal.Body.GetCategoriesByFirstLettersResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoriesByProjectResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.GetCategoriesByProject(Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoriesByProjectRequest request) {
            return base.Channel.GetCategoriesByProject(request);
        }

        public PJS_CATEGORY[] GetCategoriesByProject(string sessionId, string projectGuid) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoriesByProjectRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoriesByProjectRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoriesByProjectRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.projectGuid = projectGuid;
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoriesByProjectResponse retVal = ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).GetCategoriesByProject(inValue);
            return retVal.Body.GetCategoriesByProjectResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddProjectResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.AddProject(Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddProjectRequest request) {
            return base.Channel.AddProject(request);
        }

        public PJS_PROJECT AddProject(string sessionId, PJS_PROJECT project) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddProjectRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddProjectRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddProjectRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.project = project;
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddProjectResponse retVal = ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).AddProject(inValue);
            return retVal.Body.AddProjectResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.UpdateProjectResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.UpdateProject(Melnotro.Sdk.DxpAppServer.ProjectsProxy.UpdateProjectRequest request) {
            return base.Channel.UpdateProject(request);
        }

        public void UpdateProject(string sessionId, PJS_PROJECT project) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.UpdateProjectRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.UpdateProjectRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.UpdateProjectRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.project = project;
            ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).UpdateProject(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectsResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.GetProjects(Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectsRequest request) {
            return base.Channel.GetProjects(request);
        }

        public PJS_PROJECT[] GetProjects(string sessionId) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectsRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectsRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectsRequestBody();
            inValue.Body.sessionId = sessionId;
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectsResponse retVal = ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).GetProjects(inValue);
            return retVal.Body.GetProjectsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.DeleteProjectResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.DeleteProject(Melnotro.Sdk.DxpAppServer.ProjectsProxy.DeleteProjectRequest request) {
            return base.Channel.DeleteProject(request);
        }

        public void DeleteProject(string sessionId, PJS_PROJECT project) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.DeleteProjectRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.DeleteProjectRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.DeleteProjectRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.project = project;
            ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).DeleteProject(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectTypesResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.GetProjectTypes(Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectTypesRequest request) {
            return base.Channel.GetProjectTypes(request);
        }

        public ArrayOfString GetProjectTypes(string sessionId) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectTypesRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectTypesRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectTypesRequestBody();
            inValue.Body.sessionId = sessionId;
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectTypesResponse retVal = ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).GetProjectTypes(inValue);
            return retVal.Body.GetProjectTypesResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.HasPermissionOnProjectResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.HasPermissionOnProject(Melnotro.Sdk.DxpAppServer.ProjectsProxy.HasPermissionOnProjectRequest request) {
            return base.Channel.HasPermissionOnProject(request);
        }

        public bool HasPermissionOnProject(string sessionId, int level, string projectGuid) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.HasPermissionOnProjectRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.HasPermissionOnProjectRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.HasPermissionOnProjectRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.level = level;
            inValue.Body.projectGuid = projectGuid;
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.HasPermissionOnProjectResponse retVal = ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).HasPermissionOnProject(inValue);
            return retVal.Body.HasPermissionOnProjectResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddSharingResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.AddSharing(Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddSharingRequest request) {
            return base.Channel.AddSharing(request);
        }

        public void AddSharing(string sessionId, ACLDATA ACL) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddSharingRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddSharingRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddSharingRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.ACL = ACL;
            ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).AddSharing(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.DeleteSharingResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.DeleteSharing(Melnotro.Sdk.DxpAppServer.ProjectsProxy.DeleteSharingRequest request) {
            return base.Channel.DeleteSharing(request);
        }

        public void DeleteSharing(string sessionId, ACLDATA ACL) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.DeleteSharingRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.DeleteSharingRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.DeleteSharingRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.ACL = ACL;
            ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).DeleteSharing(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetACLResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.GetACL(Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetACLRequest request) {
            return base.Channel.GetACL(request);
        }

        public ACLDATA[] GetACL(string sessionId, string projectGuid) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetACLRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetACLRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetACLRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.projectGuid = projectGuid;
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetACLResponse retVal = ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).GetACL(inValue);
            return retVal.Body.GetACLResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.SetACLResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.SetACL(Melnotro.Sdk.DxpAppServer.ProjectsProxy.SetACLRequest request) {
            return base.Channel.SetACL(request);
        }

        public void SetACL(string sessionId, string projectGuid, ACLDATA[] ACLs) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.SetACLRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.SetACLRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.SetACLRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.projectGuid = projectGuid;
            inValue.Body.ACLs = ACLs;
            ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).SetACL(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectByGuidResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.GetProjectByGuid(Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectByGuidRequest request) {
            return base.Channel.GetProjectByGuid(request);
        }

        public PJS_PROJECT GetProjectByGuid(string sessionId, string guid) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectByGuidRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectByGuidRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectByGuidRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.guid = guid;
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectByGuidResponse retVal = ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).GetProjectByGuid(inValue);
            return retVal.Body.GetProjectByGuidResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.CategoryExistsResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.CategoryExists(Melnotro.Sdk.DxpAppServer.ProjectsProxy.CategoryExistsRequest request) {
            return base.Channel.CategoryExists(request);
        }

        public bool CategoryExists(string sessionId, string categoryName) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.CategoryExistsRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.CategoryExistsRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.CategoryExistsRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.categoryName = categoryName;
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.CategoryExistsResponse retVal = ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).CategoryExists(inValue);
            return retVal.Body.CategoryExistsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.UpdateCategoryNameResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.UpdateCategoryName(Melnotro.Sdk.DxpAppServer.ProjectsProxy.UpdateCategoryNameRequest request) {
            return base.Channel.UpdateCategoryName(request);
        }

        public void UpdateCategoryName(string sessionId, string categoryGuid, string categoryName) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.UpdateCategoryNameRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.UpdateCategoryNameRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.UpdateCategoryNameRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.categoryGuid = categoryGuid;
            inValue.Body.categoryName = categoryName;
            ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).UpdateCategoryName(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoryGuidByNameResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.GetCategoryGuidByName(Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoryGuidByNameRequest request) {
            return base.Channel.GetCategoryGuidByName(request);
        }

        public string GetCategoryGuidByName(string sessionId, string categoryName) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoryGuidByNameRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoryGuidByNameRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoryGuidByNameRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.categoryName = categoryName;
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoryGuidByNameResponse retVal = ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).GetCategoryGuidByName(inValue);
            return retVal.Body.GetCategoryGuidByNameResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.FindProjectsResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.FindProjects(Melnotro.Sdk.DxpAppServer.ProjectsProxy.FindProjectsRequest request) {
            return base.Channel.FindProjects(request);
        }

        public ProjectExt[] FindProjects(string sessionId, ProjectsSearchParams paramList, out int total) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.FindProjectsRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.FindProjectsRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.FindProjectsRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.paramList = paramList;
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.FindProjectsResponse retVal = ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).FindProjects(inValue);
            total = retVal.Body.total;
            return retVal.Body.FindProjectsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectsByGuidsResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.GetProjectsByGuids(Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectsByGuidsRequest request) {
            return base.Channel.GetProjectsByGuids(request);
        }

        public PJS_PROJECT[] GetProjectsByGuids(string sessionId, ArrayOfString guidList) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectsByGuidsRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectsByGuidsRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectsByGuidsRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.guidList = guidList;
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectsByGuidsResponse retVal = ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).GetProjectsByGuids(inValue);
            return retVal.Body.GetProjectsByGuidsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectNameExistsResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.ProjectNameExists(Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectNameExistsRequest request) {
            return base.Channel.ProjectNameExists(request);
        }

        public bool ProjectNameExists(string sessionId, string projectName) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectNameExistsRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectNameExistsRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectNameExistsRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.projectName = projectName;
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectNameExistsResponse retVal = ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).ProjectNameExists(inValue);
            return retVal.Body.ProjectNameExistsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetForkTotalByProjectResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.GetForkTotalByProject(Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetForkTotalByProjectRequest request) {
            return base.Channel.GetForkTotalByProject(request);
        }

        public int GetForkTotalByProject(string sessionId, string projectId) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetForkTotalByProjectRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetForkTotalByProjectRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetForkTotalByProjectRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.projectId = projectId;
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetForkTotalByProjectResponse retVal = ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).GetForkTotalByProject(inValue);
            return retVal.Body.GetForkTotalByProjectResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddForkProjectResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.AddForkProject(Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddForkProjectRequest request) {
            return base.Channel.AddForkProject(request);
        }

        public PJS_PROJECT AddForkProject(string sessionId, PJS_PROJECT forkProject) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddForkProjectRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddForkProjectRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddForkProjectRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.forkProject = forkProject;
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddForkProjectResponse retVal = ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).AddForkProject(inValue);
            return retVal.Body.AddForkProjectResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.CreateVcsRepositoryByProjectResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.CreateVcsRepositoryByProject(Melnotro.Sdk.DxpAppServer.ProjectsProxy.CreateVcsRepositoryByProjectRequest request) {
            return base.Channel.CreateVcsRepositoryByProject(request);
        }

        public PJS_PROJECT CreateVcsRepositoryByProject(string sessionId, PJS_PROJECT forkProject) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.CreateVcsRepositoryByProjectRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.CreateVcsRepositoryByProjectRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.CreateVcsRepositoryByProjectRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.forkProject = forkProject;
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.CreateVcsRepositoryByProjectResponse retVal = ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).CreateVcsRepositoryByProject(inValue);
            return retVal.Body.CreateVcsRepositoryByProjectResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetForksByProjectResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.GetForksByProject(Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetForksByProjectRequest request) {
            return base.Channel.GetForksByProject(request);
        }

        public PJS_PROJECT[] GetForksByProject(string sessionId, string projectId) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetForksByProjectRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetForksByProjectRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetForksByProjectRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.projectId = projectId;
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetForksByProjectResponse retVal = ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).GetForksByProject(inValue);
            return retVal.Body.GetForksByProjectResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectParametersResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.GetProjectParameters(Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectParametersRequest request) {
            return base.Channel.GetProjectParameters(request);
        }

        public PJS_PROJECTPARAMETER[] GetProjectParameters(string sessionId, string projectGuid) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectParametersRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectParametersRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectParametersRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.projectGuid = projectGuid;
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectParametersResponse retVal = ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).GetProjectParameters(inValue);
            return retVal.Body.GetProjectParametersResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.SetProjectParametersResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.SetProjectParameters(Melnotro.Sdk.DxpAppServer.ProjectsProxy.SetProjectParametersRequest request) {
            return base.Channel.SetProjectParameters(request);
        }

        public void SetProjectParameters(string sessionId, string projectGuid, PJS_PROJECTPARAMETER[] parameters) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.SetProjectParametersRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.SetProjectParametersRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.SetProjectParametersRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.projectGuid = projectGuid;
            inValue.Body.parameters = parameters;
            ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).SetProjectParameters(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.RemoveProjectParametersResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.RemoveProjectParameters(Melnotro.Sdk.DxpAppServer.ProjectsProxy.RemoveProjectParametersRequest request) {
            return base.Channel.RemoveProjectParameters(request);
        }

        public void RemoveProjectParameters(string sessionId, PJS_PROJECTPARAMETER[] parameters) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.RemoveProjectParametersRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.RemoveProjectParametersRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.RemoveProjectParametersRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.parameters = parameters;
            ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).RemoveProjectParameters(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.AssignCategoryByIdResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.AssignCategoryById(Melnotro.Sdk.DxpAppServer.ProjectsProxy.AssignCategoryByIdRequest request) {
            return base.Channel.AssignCategoryById(request);
        }

        public void AssignCategoryById(string sessionId, string categoryId, string projectId) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.AssignCategoryByIdRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.AssignCategoryByIdRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.AssignCategoryByIdRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.categoryId = categoryId;
            inValue.Body.projectId = projectId;
            ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).AssignCategoryById(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.InviteNewUserToProjectResponse Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap.InviteNewUserToProject(Melnotro.Sdk.DxpAppServer.ProjectsProxy.InviteNewUserToProjectRequest request) {
            return base.Channel.InviteNewUserToProject(request);
        }

        public string InviteNewUserToProject(string sessionId, string projectId, string userEmail) {
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.InviteNewUserToProjectRequest inValue = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.InviteNewUserToProjectRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ProjectsProxy.InviteNewUserToProjectRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.projectId = projectId;
            inValue.Body.userEmail = userEmail;
            Melnotro.Sdk.DxpAppServer.ProjectsProxy.InviteNewUserToProjectResponse retVal = ((Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectsServiceSoap)(this)).InviteNewUserToProject(inValue);
            return retVal.Body.InviteNewUserToProjectResult;
        }
    }
}
