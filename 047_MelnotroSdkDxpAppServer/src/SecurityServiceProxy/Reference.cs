namespace Melnotro.Sdk.DxpAppServer.SecurityServiceProxy {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TACLAssignMode", Namespace="http://tempuri.org/")]
    public enum TACLAssignMode {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        amCopy,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        amInherit,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TACLTrusteeType", Namespace="http://tempuri.org/")]
    public enum TACLTrusteeType {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ttPublic,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ttUser,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ttGroup,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ttOrganization,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SecurityServiceProxy.SecurityServicePort")]
    public interface SecurityServicePort {
        
        // CODEGEN: Generating message contract since the operation AssignAccessRights is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="AssignAccessRights", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.AssignAccessRightsResponse AssignAccessRights(Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.AssignAccessRightsRequest request);
        
        // CODEGEN: Generating message contract since the operation CheckAccessRights is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="CheckAccessRights", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.CheckAccessRightsResponse CheckAccessRights(Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.CheckAccessRightsRequest request);
        
        // CODEGEN: Generating message contract since the operation CheckAccessRightsList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="CheckAccessRightsList", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.CheckAccessRightsListResponse CheckAccessRightsList(Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.CheckAccessRightsListRequest request);
        
        // CODEGEN: Generating message contract since the operation CheckSessionRights is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="CheckSessionRights", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.CheckSessionRightsResponse CheckSessionRights(Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.CheckSessionRightsRequest request);
        
        // CODEGEN: Generating message contract since the operation CheckSessionRightsList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="CheckSessionRightsList", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.CheckSessionRightsListResponse CheckSessionRightsList(Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.CheckSessionRightsListRequest request);
        
        // CODEGEN: Generating message contract since the operation GetAccessList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="GetAccessList", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.GetAccessListResponse GetAccessList(Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.GetAccessListRequest request);
        
        // CODEGEN: Generating message contract since the operation GrantAccessToGroup is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="GrantAccessToGroup", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.GrantAccessToGroupResponse GrantAccessToGroup(Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.GrantAccessToGroupRequest request);
        
        // CODEGEN: Generating message contract since the operation GrantAccessToOrganization is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="GrantAccessToOrganization", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.GrantAccessToOrganizationResponse GrantAccessToOrganization(Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.GrantAccessToOrganizationRequest request);
        
        // CODEGEN: Generating message contract since the operation GrantAccessToPublic is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="GrantAccessToPublic", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.GrantAccessToPublicResponse GrantAccessToPublic(Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.GrantAccessToPublicRequest request);
        
        // CODEGEN: Generating message contract since the operation GrantAccessToUser is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="GrantAccessToUser", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.GrantAccessToUserResponse GrantAccessToUser(Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.GrantAccessToUserRequest request);
        
        // CODEGEN: Generating message contract since the operation QueryAccessList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="QueryAccessList", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.QueryAccessListResponse QueryAccessList(Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.QueryAccessListRequest request);
        
        // CODEGEN: Generating message contract since the operation RevokeAccess is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="RevokeAccess", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.RevokeAccessResponse RevokeAccess(Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.RevokeAccessRequest request);
        
        // CODEGEN: Generating message contract since the operation RevokeAccessFromGroup is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="RevokeAccessFromGroup", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.RevokeAccessFromGroupResponse RevokeAccessFromGroup(Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.RevokeAccessFromGroupRequest request);
        
        // CODEGEN: Generating message contract since the operation RevokeAccessFromOrganization is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="RevokeAccessFromOrganization", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.RevokeAccessFromOrganizationResponse RevokeAccessFromOrganization(Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.RevokeAccessFromOrganizationRequest request);
        
        // CODEGEN: Generating message contract since the operation RevokeAccessFromPublic is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="RevokeAccessFromPublic", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.RevokeAccessFromPublicResponse RevokeAccessFromPublic(Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.RevokeAccessFromPublicRequest request);
        
        // CODEGEN: Generating message contract since the operation RevokeAccessFromUser is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="RevokeAccessFromUser", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.RevokeAccessFromUserResponse RevokeAccessFromUser(Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.RevokeAccessFromUserRequest request);
        
        // CODEGEN: Generating message contract since the operation SetAccessRights is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="SetAccessRights", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.SetAccessRightsResponse SetAccessRights(Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.SetAccessRightsRequest request);
        
        // CODEGEN: Generating message contract since the operation SetAccessRightsList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="SetAccessRightsList", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.SetAccessRightsListResponse SetAccessRightsList(Melnotro.Sdk.DxpAppServer.SecurityServiceProxy.SetAccessRightsListRequest request);
    }
}
