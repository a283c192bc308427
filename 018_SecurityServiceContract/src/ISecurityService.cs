/*
 * Declares the WCF service contract for an access-control service, together with two enums
 * exchanged as data contracts. Each operation takes one message-contract request class and returns
 * its own response class. The SOAP Action of each operation is the bare operation name, not a
 * namespace-qualified URI. The request classes carry the caller's session in a SOAP header, so the
 * operations take no separate session argument.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SecurityService.Contract
{
    /// <summary>
    /// The explicit Name and Namespace fix the wire name, so renaming the C# enum does not change
    /// the contract. The members use EnumMember without a Value, so each is serialized by its
    /// member name, and renaming a member changes what goes over the wire.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "TACLAssignMode", Namespace = "http://tempuri.org/")]
    public enum TACLAssignMode : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        amCopy,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        amInherit,
    }

    /// <summary>
    /// The same wire rules apply as for TACLAssignMode: members travel by name. A name the receiver
    /// does not list fails deserialization, so adding a member needs both sides updated.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "TACLTrusteeType", Namespace = "http://tempuri.org/")]
    public enum TACLTrusteeType : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ttPublic,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ttUser,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ttGroup,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ttOrganization,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ttOwner,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ttCollaborator,
    }

    /// <summary>
    /// No Name or Namespace is given, so the contract takes the interface name and the default
    /// tempuri.org namespace. That is the same namespace the request and response wrappers use.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute()]
    public interface ISecurityService
    {

        /// <summary>
        /// Actions are plain strings that clients send verbatim, and the service dispatches on an
        /// exact match. Renaming any Action here breaks existing callers.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "AssignAccessRights")]
        AssignAccessRightsResponse AssignAccessRights(AssignAccessRightsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "CheckAccessRights")]
        CheckAccessRightsResponse CheckAccessRights(CheckAccessRightsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "CheckAccessRightsList")]
        CheckAccessRightsListResponse CheckAccessRightsList(CheckAccessRightsListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "CheckSessionRights")]
        CheckSessionRightsResponse CheckSessionRights(CheckSessionRightsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "CheckSessionRightsList")]
        CheckSessionRightsListResponse CheckSessionRightsList(CheckSessionRightsListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "GetAccessList")]
        GetAccessListResponse GetAccessList(GetAccessListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "GrantAccessToGroup")]
        GrantAccessToGroupResponse GrantAccessToGroup(GrantAccessToGroupRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "GrantAccessToOrganization")]
        GrantAccessToOrganizationResponse GrantAccessToOrganization(GrantAccessToOrganizationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "GrantAccessToPublic")]
        GrantAccessToPublicResponse GrantAccessToPublic(GrantAccessToPublicRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "GrantAccessToUser")]
        GrantAccessToUserResponse GrantAccessToUser(GrantAccessToUserRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "QueryAccessList")]
        QueryAccessListResponse QueryAccessList(QueryAccessListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "RevokeAccess")]
        RevokeAccessResponse RevokeAccess(RevokeAccessRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "RevokeAccessFromGroup")]
        RevokeAccessFromGroupResponse RevokeAccessFromGroup(RevokeAccessFromGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "RevokeAccessFromOrganization")]
        RevokeAccessFromOrganizationResponse RevokeAccessFromOrganization(RevokeAccessFromOrganizationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "RevokeAccessFromPublic")]
        RevokeAccessFromPublicResponse RevokeAccessFromPublic(RevokeAccessFromPublicRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "RevokeAccessFromUser")]
        RevokeAccessFromUserResponse RevokeAccessFromUser(RevokeAccessFromUserRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "SetAccessRights")]
        SetAccessRightsResponse SetAccessRights(SetAccessRightsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "SetAccessRightsList")]
        SetAccessRightsListResponse SetAccessRightsList(SetAccessRightsListRequest request);
    }
}
