namespace Melnotro.Sdk.DxpAppServer.IDSServiceProxy {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoginOptions", Namespace="http://tempuri.org/")]
    public enum LoginOptions : int {
        /// <summary>
        /// No special login handling.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        /// <summary>
        /// Kill existing session on login.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KillExistingSession = 1,
        
        /// <summary>
        /// Login and use a separate session.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UseSeparateSession = 2,
    }
}

namespace Melnotro.Sdk.DxpAppServer.IDSServiceProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IDSServiceProxy.IIDSService")]
    public interface IIDSService {
        
        [System.ServiceModel.OperationContractAttribute(Action="ActivateUser", ReplyAction="http://tempuri.org/IIDSService/ActivateUserResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.ActivateUserResponse ActivateUser(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.ActivateUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddIDSEvent", ReplyAction="http://tempuri.org/IIDSService/AddIDSEventResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.AddIDSEventResponse AddIDSEvent(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.AddIDSEventRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddSpace", ReplyAction="http://tempuri.org/IIDSService/AddSpaceResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.AddSpaceResponse AddSpace(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.AddSpaceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddTool", ReplyAction="http://tempuri.org/IIDSService/AddToolResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.AddToolResponse AddTool(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.AddToolRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddUser", ReplyAction="http://tempuri.org/IIDSService/AddUserResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.AddUserResponse AddUser(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.AddUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddUserSpaceMemberships", ReplyAction="http://tempuri.org/IIDSService/AddUserSpaceMembershipsResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.AddUserSpaceMembershipsResponse AddUserSpaceMemberships(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.AddUserSpaceMembershipsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddUserToGroup", ReplyAction="http://tempuri.org/IIDSService/AddUserToGroupResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.AddUserToGroupResponse AddUserToGroup(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.AddUserToGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddUsersToGroup", ReplyAction="http://tempuri.org/IIDSService/AddUsersToGroupResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.AddUsersToGroupResponse AddUsersToGroup(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.AddUsersToGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddUserToGroups", ReplyAction="http://tempuri.org/IIDSService/AddUserToGroupsResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.AddUserToGroupsResponse AddUserToGroups(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.AddUserToGroupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CheckSystemLease", ReplyAction="http://tempuri.org/IIDSService/CheckSystemLeaseResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.CheckSystemLeaseResponse CheckSystemLease(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.CheckSystemLeaseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateGroup", ReplyAction="http://tempuri.org/IIDSService/CreateGroupResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.CreateGroupResponse CreateGroup(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.CreateGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateGroupInAccount", ReplyAction="http://tempuri.org/IIDSService/CreateGroupInAccountResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.CreateGroupInAccountResponse CreateGroupInAccount(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.CreateGroupInAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateNewUser", ReplyAction="http://tempuri.org/IIDSService/CreateNewUserResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.CreateNewUserResponse CreateNewUser(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.CreateNewUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeactivateUser", ReplyAction="http://tempuri.org/IIDSService/DeactivateUserResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.DeactivateUserResponse DeactivateUser(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.DeactivateUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteGroup", ReplyAction="http://tempuri.org/IIDSService/DeleteGroupResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.DeleteGroupResponse DeleteGroup(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.DeleteGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteUser", ReplyAction="http://tempuri.org/IIDSService/DeleteUserResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.DeleteUserResponse DeleteUser(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.DeleteUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GainReputationPoints", ReplyAction="http://tempuri.org/IIDSService/GainReputationPointsResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GainReputationPointsResponse GainReputationPoints(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GainReputationPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GainReputationPointsForUser", ReplyAction="http://tempuri.org/IIDSService/GainReputationPointsForUserResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GainReputationPointsForUserResponse GainReputationPointsForUser(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GainReputationPointsForUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetAccountInfo", ReplyAction="http://tempuri.org/IIDSService/GetAccountInfoResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetAccountInfoResponse GetAccountInfo(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetAccountInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetAccountUsersCount", ReplyAction="http://tempuri.org/IIDSService/GetAccountUsersCountResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetAccountUsersCountResponse GetAccountUsersCount(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetAccountUsersCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetClientAccessLicenses", ReplyAction="http://tempuri.org/IIDSService/GetClientAccessLicensesResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetClientAccessLicensesResponse GetClientAccessLicenses(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetClientAccessLicensesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetFeaturesBundles", ReplyAction="http://tempuri.org/IIDSService/GetFeaturesBundlesResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetFeaturesBundlesResponse GetFeaturesBundles(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetFeaturesBundlesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetLicensesInfo", ReplyAction="http://tempuri.org/IIDSService/GetLicensesInfoResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetLicensesInfoResponse GetLicensesInfo(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetLicensesInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetLicensesMapping", ReplyAction="http://tempuri.org/IIDSService/GetLicensesMappingResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetLicensesMappingResponse GetLicensesMapping(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetLicensesMappingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetServerFeatures", ReplyAction="http://tempuri.org/IIDSService/GetServerFeaturesResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetServerFeaturesResponse GetServerFeatures(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetServerFeaturesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetSessionInfo", ReplyAction="http://tempuri.org/IIDSService/GetSessionInfoResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetSessionInfoResponse GetSessionInfo(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetSessionInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetSpace", ReplyAction="http://tempuri.org/IIDSService/GetSpaceResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetSpaceResponse GetSpace(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetSpaceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetSpaceByDomain", ReplyAction="http://tempuri.org/IIDSService/GetSpaceByDomainResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetSpaceByDomainResponse GetSpaceByDomain(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetSpaceByDomainRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetTool", ReplyAction="http://tempuri.org/IIDSService/GetToolResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetToolResponse GetTool(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetToolRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetTools", ReplyAction="http://tempuri.org/IIDSService/GetToolsResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetToolsResponse GetTools(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetToolsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetUserIDBySession", ReplyAction="http://tempuri.org/IIDSService/GetUserIDBySessionResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetUserIDBySessionResponse GetUserIDBySession(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetUserIDBySessionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetUserInfo", ReplyAction="http://tempuri.org/IIDSService/GetUserInfoResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetUserInfoResponse GetUserInfo(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetUserInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Login", ReplyAction="http://tempuri.org/IIDSService/LoginResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.LoginResponse Login(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.LoginRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "LoginOnBehalf", ReplyAction = "http://tempuri.org/IIDSService/LoginOnBehalfResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.LoginOnBehalfResponse LoginOnBehalf(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.LoginOnBehalfRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Logout", ReplyAction="http://tempuri.org/IIDSService/LogoutResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.LogoutResponse Logout(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.LogoutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="LogoutUser", ReplyAction="http://tempuri.org/IIDSService/LogoutUserResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.LogoutUserResponse LogoutUser(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.LogoutUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="QueryAccountDetails", ReplyAction="http://tempuri.org/IIDSService/QueryAccountDetailsResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.QueryAccountDetailsResponse QueryAccountDetails(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.QueryAccountDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="QueryApplicationInstanceOwnerAccountID", ReplyAction="http://tempuri.org/IIDSService/QueryApplicationInstanceOwnerAccountIDResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.QueryApplicationInstanceOwnerAccountIDResponse QueryApplicationInstanceOwnerAccountID(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.QueryApplicationInstanceOwnerAccountIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="QueryApplicationInstances", ReplyAction="http://tempuri.org/IIDSService/QueryApplicationInstancesResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.QueryApplicationInstancesResponse QueryApplicationInstances(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.QueryApplicationInstancesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="QueryFullUserDetails", ReplyAction="http://tempuri.org/IIDSService/QueryFullUserDetailsResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.QueryFullUserDetailsResponse QueryFullUserDetails(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.QueryFullUserDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="QueryGroupDetails", ReplyAction="http://tempuri.org/IIDSService/QueryGroupDetailsResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.QueryGroupDetailsResponse QueryGroupDetails(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.QueryGroupDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="QueryGroupMembershipDetails", ReplyAction="http://tempuri.org/IIDSService/QueryGroupMembershipDetailsResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.QueryGroupMembershipDetailsResponse QueryGroupMembershipDetails(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.QueryGroupMembershipDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="QueryUsersDetails", ReplyAction="http://tempuri.org/IIDSService/QueryUsersDetailsResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.QueryUsersDetailsResponse QueryUsersDetails(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.QueryUsersDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="RegisterApplicationInstance", ReplyAction="http://tempuri.org/IIDSService/RegisterApplicationInstanceResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.RegisterApplicationInstanceResponse RegisterApplicationInstance(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.RegisterApplicationInstanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="RemoveSpace", ReplyAction="http://tempuri.org/IIDSService/RemoveSpaceResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.RemoveSpaceResponse RemoveSpace(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.RemoveSpaceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="RemoveTool", ReplyAction="http://tempuri.org/IIDSService/RemoveToolResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.RemoveToolResponse RemoveTool(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.RemoveToolRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="RemoveUserFromGroups", ReplyAction="http://tempuri.org/IIDSService/RemoveUserFromGroupsResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.RemoveUserFromGroupsResponse RemoveUserFromGroups(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.RemoveUserFromGroupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="RemoveUsersFromGroup", ReplyAction="http://tempuri.org/IIDSService/RemoveUsersFromGroupResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.RemoveUsersFromGroupResponse RemoveUsersFromGroup(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.RemoveUsersFromGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ResetPassword", ReplyAction="http://tempuri.org/IIDSService/ResetPasswordResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.ResetPasswordResponse ResetPassword(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.ResetPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ResetPasswordFinalize", ReplyAction="http://tempuri.org/IIDSService/ResetPasswordFinalizeResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.ResetPasswordFinalizeResponse ResetPasswordFinalize(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.ResetPasswordFinalizeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ResetCredentials", ReplyAction="http://tempuri.org/IIDSService/ResetCredentialsResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.ResetCredentialsResponse ResetCredentials(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.ResetCredentialsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SetLicensesMapping", ReplyAction="http://tempuri.org/IIDSService/SetLicensesMappingResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.SetLicensesMappingResponse SetLicensesMapping(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.SetLicensesMappingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SpendReputationPoints", ReplyAction="http://tempuri.org/IIDSService/SpendReputationPointsResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.SpendReputationPointsResponse SpendReputationPoints(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.SpendReputationPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SpendReputationPointsForUser", ReplyAction="http://tempuri.org/IIDSService/SpendReputationPointsForUserResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.SpendReputationPointsForUserResponse SpendReputationPointsForUser(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.SpendReputationPointsForUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="TestConnection", ReplyAction="http://tempuri.org/IIDSService/TestConnectionResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.TestConnectionResponse TestConnection(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.TestConnectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UnregisterApplicationInstance", ReplyAction="http://tempuri.org/IIDSService/UnregisterApplicationInstanceResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.UnregisterApplicationInstanceResponse UnregisterApplicationInstance(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.UnregisterApplicationInstanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateAccountType", ReplyAction="http://tempuri.org/IIDSService/UpdateAccountTypeResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.UpdateAccountTypeResponse UpdateAccountType(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.UpdateAccountTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateAccount", ReplyAction="http://tempuri.org/IIDSService/UpdateAccountResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.UpdateAccountResponse UpdateAccount(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.UpdateAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateGroup", ReplyAction="http://tempuri.org/IIDSService/UpdateGroupResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.UpdateGroupResponse UpdateGroup(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.UpdateGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdatePassword", ReplyAction="http://tempuri.org/IIDSService/UpdatePasswordResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.UpdatePasswordResponse UpdatePassword(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.UpdatePasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateSpace", ReplyAction="http://tempuri.org/IIDSService/UpdateSpaceResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.UpdateSpaceResponse UpdateSpace(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.UpdateSpaceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateTool", ReplyAction="http://tempuri.org/IIDSService/UpdateToolResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.UpdateToolResponse UpdateTool(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.UpdateToolRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SynchronizeUser", ReplyAction="http://tempuri.org/IIDSService/SynchronizeUserResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.SynchronizeUserResponse SynchronizeUser(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.SynchronizeUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateUser", ReplyAction="http://tempuri.org/IIDSService/UpdateUserResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.UpdateUserResponse UpdateUser(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.UpdateUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SendActivationLink", ReplyAction="http://tempuri.org/IIDSService/SendActivationLinkResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.SendActivationLinkResponse SendActivationLink(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.SendActivationLinkRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetUsers", ReplyAction="http://tempuri.org/IIDSService/GetUsersResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetUsersResponse GetUsers(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetUsersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetActiveSessions", ReplyAction="http://tempuri.org/IIDSService/GetActiveSessionsResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetUsersResponse GetActiveSessions(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetUsersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetGroups", ReplyAction="http://tempuri.org/IIDSService/GetGroupsResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetGroupsResponse GetGroups(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.GetGroupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="RefreshLicensing", ReplyAction="http://tempuri.org/IIDSService/RefreshLicensingResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.RefreshLicensingResponse RefreshLicensing(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.RefreshLicensingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReloadPlugins", ReplyAction="http://tempuri.org/IIDSService/ReloadPluginsResponse")]
        Melnotro.Sdk.DxpAppServer.IDSServiceProxy.ReloadPluginsResponse ReloadPlugins(Melnotro.Sdk.DxpAppServer.IDSServiceProxy.ReloadPluginsRequest request);
    }
}
