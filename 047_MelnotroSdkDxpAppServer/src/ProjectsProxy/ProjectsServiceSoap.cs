namespace Melnotro.Sdk.DxpAppServer.ProjectsProxy {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectCategoryType", Namespace="http://tempuri.org/")]
    public enum ProjectCategoryType {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        User,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IndirectUser,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        System,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectOwnerType", Namespace="http://tempuri.org/")]
    public enum ProjectOwnerType {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Any,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        My,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ProjectsProxy.ProjectsServiceSoap")]
    public interface ProjectsServiceSoap {
        
        // CODEGEN: Generating message contract since the operation AddCategory is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddCategory", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddCategoryResponse AddCategory(Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddCategoryRequest request);
        
        // CODEGEN: Generating message contract since the operation DeleteCategory is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteCategory", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.DeleteCategoryResponse DeleteCategory(Melnotro.Sdk.DxpAppServer.ProjectsProxy.DeleteCategoryRequest request);
        
        // CODEGEN: Generating message contract since the operation AddProjectsToCategory is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddProjectsToCategory", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddProjectsToCategoryResponse AddProjectsToCategory(Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddProjectsToCategoryRequest request);
        
        // CODEGEN: Generating message contract since the operation RemoveProjectsFromCategory is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RemoveProjectsFromCategory", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.RemoveProjectsFromCategoryResponse RemoveProjectsFromCategory(Melnotro.Sdk.DxpAppServer.ProjectsProxy.RemoveProjectsFromCategoryRequest request);
        
        // CODEGEN: Generating message contract since the operation AssignProjectCategoriesByCategoryNames is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AssignProjectCategoriesByCategoryNames", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.AssignProjectCategoriesByCategoryNamesResponse AssignProjectCategoriesByCategoryNames(Melnotro.Sdk.DxpAppServer.ProjectsProxy.AssignProjectCategoriesByCategoryNamesRequest request);
        
        // CODEGEN: Generating message contract since the operation AssignCategoriesByNames is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AssignCategoriesByNames", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.AssignCategoriesByNamesResponse AssignCategoriesByNames(Melnotro.Sdk.DxpAppServer.ProjectsProxy.AssignCategoriesByNamesRequest request);
        
        // CODEGEN: Generating message contract since the operation GetProjectsByCategory is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProjectsByCategory", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectsByCategoryResponse GetProjectsByCategory(Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectsByCategoryRequest request);
        
        // CODEGEN: Generating message contract since the operation GetCategories is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCategories", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoriesResponse GetCategories(Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoriesRequest request);
        
        // CODEGEN: Generating message contract since the operation GetCategoriesByFirstLetters is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCategoriesByFirstLetters", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoriesByFirstLettersResponse GetCategoriesByFirstLetters(Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoriesByFirstLettersRequest request);
        
        // CODEGEN: Generating message contract since the operation GetCategoriesByProject is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCategoriesByProject", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoriesByProjectResponse GetCategoriesByProject(Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoriesByProjectRequest request);
        
        // CODEGEN: Generating message contract since the operation AddProject is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddProject", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddProjectResponse AddProject(Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddProjectRequest request);
        
        // CODEGEN: Generating message contract since the operation UpdateProject is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateProject", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.UpdateProjectResponse UpdateProject(Melnotro.Sdk.DxpAppServer.ProjectsProxy.UpdateProjectRequest request);
        
        // CODEGEN: Generating message contract since the operation GetProjects is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProjects", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectsResponse GetProjects(Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectsRequest request);
        
        // CODEGEN: Generating message contract since the operation DeleteProject is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteProject", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.DeleteProjectResponse DeleteProject(Melnotro.Sdk.DxpAppServer.ProjectsProxy.DeleteProjectRequest request);
        
        // CODEGEN: Generating message contract since the operation GetProjectTypes is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProjectTypes", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectTypesResponse GetProjectTypes(Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectTypesRequest request);
        
        // CODEGEN: Generating message contract since the operation HasPermissionOnProject is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HasPermissionOnProject", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.HasPermissionOnProjectResponse HasPermissionOnProject(Melnotro.Sdk.DxpAppServer.ProjectsProxy.HasPermissionOnProjectRequest request);
        
        // CODEGEN: Generating message contract since the operation AddSharing is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddSharing", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddSharingResponse AddSharing(Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddSharingRequest request);
        
        // CODEGEN: Generating message contract since the operation DeleteSharing is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteSharing", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.DeleteSharingResponse DeleteSharing(Melnotro.Sdk.DxpAppServer.ProjectsProxy.DeleteSharingRequest request);
        
        // CODEGEN: Generating message contract since the operation GetACL is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetACL", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetACLResponse GetACL(Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetACLRequest request);
        
        // CODEGEN: Generating message contract since the operation SetACL is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetACL", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.SetACLResponse SetACL(Melnotro.Sdk.DxpAppServer.ProjectsProxy.SetACLRequest request);
        
        // CODEGEN: Generating message contract since the operation GetProjectByGuid is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProjectByGuid", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectByGuidResponse GetProjectByGuid(Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectByGuidRequest request);
        
        // CODEGEN: Generating message contract since the operation CategoryExists is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CategoryExists", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.CategoryExistsResponse CategoryExists(Melnotro.Sdk.DxpAppServer.ProjectsProxy.CategoryExistsRequest request);
        
        // CODEGEN: Generating message contract since the operation UpdateCategoryName is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateCategoryName", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.UpdateCategoryNameResponse UpdateCategoryName(Melnotro.Sdk.DxpAppServer.ProjectsProxy.UpdateCategoryNameRequest request);
        
        // CODEGEN: Generating message contract since the operation GetCategoryGuidByName is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCategoryGuidByName", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoryGuidByNameResponse GetCategoryGuidByName(Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetCategoryGuidByNameRequest request);
        
        // CODEGEN: Generating message contract since the operation FindProjects is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FindProjects", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.FindProjectsResponse FindProjects(Melnotro.Sdk.DxpAppServer.ProjectsProxy.FindProjectsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetProjectsByGuids is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProjectsByGuids", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectsByGuidsResponse GetProjectsByGuids(Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectsByGuidsRequest request);
        
        // CODEGEN: Generating message contract since the operation ProjectNameExists is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProjectNameExists", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectNameExistsResponse ProjectNameExists(Melnotro.Sdk.DxpAppServer.ProjectsProxy.ProjectNameExistsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetForkTotalByProject is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetForkTotalByProject", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetForkTotalByProjectResponse GetForkTotalByProject(Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetForkTotalByProjectRequest request);
        
        // CODEGEN: Generating message contract since the operation AddForkProject is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddForkProject", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddForkProjectResponse AddForkProject(Melnotro.Sdk.DxpAppServer.ProjectsProxy.AddForkProjectRequest request);
        
        // CODEGEN: Generating message contract since the operation CreateVcsRepositoryByProject is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateVcsRepositoryByProject", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.CreateVcsRepositoryByProjectResponse CreateVcsRepositoryByProject(Melnotro.Sdk.DxpAppServer.ProjectsProxy.CreateVcsRepositoryByProjectRequest request);
        
        // CODEGEN: Generating message contract since the operation GetForksByProject is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetForksByProject", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetForksByProjectResponse GetForksByProject(Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetForksByProjectRequest request);
        
        // CODEGEN: Generating message contract since the operation GetProjectParameters is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProjectParameters", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectParametersResponse GetProjectParameters(Melnotro.Sdk.DxpAppServer.ProjectsProxy.GetProjectParametersRequest request);
        
        // CODEGEN: Generating message contract since the operation SetProjectParameters is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetProjectParameters", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.SetProjectParametersResponse SetProjectParameters(Melnotro.Sdk.DxpAppServer.ProjectsProxy.SetProjectParametersRequest request);
        
        // CODEGEN: Generating message contract since the operation RemoveProjectParameters is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RemoveProjectParameters", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.RemoveProjectParametersResponse RemoveProjectParameters(Melnotro.Sdk.DxpAppServer.ProjectsProxy.RemoveProjectParametersRequest request);
        
        // CODEGEN: Generating message contract since the operation AssignCategoryById is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AssignCategoryById", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.AssignCategoryByIdResponse AssignCategoryById(Melnotro.Sdk.DxpAppServer.ProjectsProxy.AssignCategoryByIdRequest request);
        
        // CODEGEN: Generating message contract since the operation InviteNewUserToProject is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InviteNewUserToProject", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ProjectsProxy.InviteNewUserToProjectResponse InviteNewUserToProject(Melnotro.Sdk.DxpAppServer.ProjectsProxy.InviteNewUserToProjectRequest request);
    }
}
