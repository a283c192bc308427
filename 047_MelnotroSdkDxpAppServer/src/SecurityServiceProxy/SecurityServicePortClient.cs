using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Melnotro.Sdk.DxpAppServer.SecurityServiceProxy {
    
    

    /// <summary>
    /// Identifies one object by its GUID and type string; ExtensionData keeps unknown members
    /// across a round trip.
    /// </summary>
    [DataContractAttribute(Name="SS_ACLObject", Namespace="http://tempuri.org/")]
    public class SS_ACLObject : IExtensibleDataObject
    {
        [DataMemberAttribute()]
        public string ObjectGUID { get; set; }
        [DataMemberAttribute()]
        public string ObjectType { get; set; }
        /// <summary>
        /// Holds members from newer senders that this type does not declare, so they are sent back
        /// unchanged.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }


    /// <summary>
    /// Both lists are required elements; a null list fails serialization.
    /// </summary>
    [DataContractAttribute(Name="SS_ACLFilter", Namespace="http://tempuri.org/")]
    public class SS_ACLFilter : IExtensibleDataObject
    {
        [DataMemberAttribute(IsRequired=true)]
        public _StringList ObjectGUIDs { get; set; }
        [DataMemberAttribute(IsRequired=true)]
        public _StringList ObjectTypes { get; set; }
        public ExtensionDataObject ExtensionData { get; set; }
    }


    /// <summary>
    /// Page result: Done marks the last page, and RecordLocator is sent back to fetch the next one.
    /// </summary>
    [DataContractAttribute(Name="SS_QueryACLs", Namespace="http://tempuri.org/")]
    public class SS_QueryACLs : IExtensibleDataObject
    {
        [DataMemberAttribute()]
        public bool Done { get; set; }
        [DataMemberAttribute()]
        public string RecordLocator { get; set; }
        [DataMemberAttribute(IsRequired=true)]
        public _SS_ACLList Records { get; set; }
        public ExtensionDataObject ExtensionData { get; set; }
    }


    /// <summary>
    /// ChangedObjects is required on the wire, so a missing element is a deserialization error.
    /// </summary>
    [DataContractAttribute(Name="SS_ACLChangeEvent", Namespace="http://tempuri.org/")]
    public class SS_ACLChangeEvent : IExtensibleDataObject
    {
        [DataMemberAttribute(IsRequired=true)]
        public _SS_ACLObjectList ChangedObjects { get; set; }
        public ExtensionDataObject ExtensionData { get; set; }
    }


    /// <summary>
    /// Result for one object; members without Order are serialized first, so ObjectGUID comes
    /// before AccessGranted.
    /// </summary>
    [DataContractAttribute(Name="SS_ACLCheckRightsResult", Namespace="http://tempuri.org/")]
    public class SS_ACLCheckRightsResult : IExtensibleDataObject
    {
        [DataMemberAttribute()]
        public string ObjectGUID { get; set; }
        [DataMemberAttribute(Order=1)]
        public bool AccessGranted { get; set; }
        public ExtensionDataObject ExtensionData { get; set; }
    }


    /// <summary>
    /// Check results, each serialized as "item".
    /// </summary>
    [CollectionDataContractAttribute(Name="_SS_ACLCheckRightsResultList", Namespace="http://tempuri.org/", ItemName="item")]
    public class _SS_ACLCheckRightsResultList : List<SS_ACLCheckRightsResult>
    {
    }


    /// <summary>
    /// Collection contract: each element is serialized as an "item" element under the
    /// "_SS_ACLObjectList" name, so renaming either breaks existing peers.
    /// </summary>
    [CollectionDataContractAttribute(Name="_SS_ACLObjectList", Namespace="http://tempuri.org/", ItemName="item")]
    public class _SS_ACLObjectList : List<SS_ACLObject>
    {
    }


    /// <summary>
    /// String list serialized as "item" elements under "_StringList".
    /// </summary>
    [CollectionDataContractAttribute(Name="_StringList", Namespace="http://tempuri.org/", ItemName="item")]
    public class _StringList : List<string>
    {
    }


    /// <summary>
    /// IsRequired makes deserialization fail when the Records element is absent; an empty list is
    /// still allowed.
    /// </summary>
    [DataContractAttribute(Name="SS_ACLEntries", Namespace="http://tempuri.org/")]
    public class SS_ACLEntries : IExtensibleDataObject
    {
        [DataMemberAttribute(IsRequired=true)]
        public _SS_ACLList Records { get; set; }
        public ExtensionDataObject ExtensionData { get; set; }
    }


    /// <summary>
    /// Members without Order come first, alphabetically, then TrusteeGUID (3) and AccessRights (4).
    /// </summary>
    [DataContractAttribute(Name="SS_ACL", Namespace="http://tempuri.org/")]
    public class SS_ACL : IExtensibleDataObject
    {
        [DataMemberAttribute()]
        public string ObjectGUID { get; set; }
        [DataMemberAttribute()]
        public string ObjectType { get; set; }
        [DataMemberAttribute()]
        public TACLTrusteeType TrusteeType { get; set; }
        /// <summary>
        /// Omitted when null, which the trustee type may allow.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string TrusteeGUID { get; set; }
        [DataMemberAttribute(Order=4)]
        public int AccessRights { get; set; }
        public ExtensionDataObject ExtensionData { get; set; }
    }


    /// <summary>
    /// ACL entries, each serialized as "item".
    /// </summary>
    [CollectionDataContractAttribute(Name="_SS_ACLList", Namespace="http://tempuri.org/", ItemName="item")]
    public class _SS_ACLList : List<SS_ACL>
    {
    }


    /// <summary>
    /// Rights, each serialized as "item".
    /// </summary>
    [CollectionDataContractAttribute(Name="_SS_ACLRightList", Namespace="http://tempuri.org/", ItemName="item")]
    public class _SS_ACLRightList : List<SS_ACLRight>
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AssignAccessRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AssignAccessRightsResponse {
        
        public AssignAccessRightsResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckSessionRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CheckSessionRightsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool CheckResult;
        
        public CheckSessionRightsResponse() {
        }
        
        public CheckSessionRightsResponse(bool CheckResult) {
            this.CheckResult = CheckResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAccessListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetAccessListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public SS_ACLEntries QueryResult;
        
        public GetAccessListResponse() {
        }
        
        public GetAccessListResponse(SS_ACLEntries QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GrantAccessToGroupResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GrantAccessToGroupResponse {
        
        public GrantAccessToGroupResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GrantAccessToOrganizationResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GrantAccessToOrganizationResponse {
        
        public GrantAccessToOrganizationResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GrantAccessToPublicResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GrantAccessToPublicResponse {
        
        public GrantAccessToPublicResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RevokeAccessResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RevokeAccessResponse {
        
        public RevokeAccessResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RevokeAccessFromGroup", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RevokeAccessFromGroupRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Objects;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string GroupGUID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int AccessRights;
        
        public RevokeAccessFromGroupRequest() {
        }
        
        public RevokeAccessFromGroupRequest(string SessionID, _StringList Objects, string GroupGUID, int AccessRights) {
            this.SessionID = SessionID;
            this.Objects = Objects;
            this.GroupGUID = GroupGUID;
            this.AccessRights = AccessRights;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RevokeAccessFromGroupResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RevokeAccessFromGroupResponse {
        
        public RevokeAccessFromGroupResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RevokeAccessFromOrganization", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RevokeAccessFromOrganizationRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Objects;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string OrganisationGUID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int AccessRights;
        
        public RevokeAccessFromOrganizationRequest() {
        }
        
        public RevokeAccessFromOrganizationRequest(string SessionID, _StringList Objects, string OrganisationGUID, int AccessRights) {
            this.SessionID = SessionID;
            this.Objects = Objects;
            this.OrganisationGUID = OrganisationGUID;
            this.AccessRights = AccessRights;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RevokeAccessFromOrganizationResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RevokeAccessFromOrganizationResponse {
        
        public RevokeAccessFromOrganizationResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RevokeAccessFromPublic", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RevokeAccessFromPublicRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Objects;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int AccessRights;
        
        public RevokeAccessFromPublicRequest() {
        }
        
        public RevokeAccessFromPublicRequest(string SessionID, _StringList Objects, int AccessRights) {
            this.SessionID = SessionID;
            this.Objects = Objects;
            this.AccessRights = AccessRights;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RevokeAccessFromPublicResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RevokeAccessFromPublicResponse {
        
        public RevokeAccessFromPublicResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RevokeAccessFromUser", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RevokeAccessFromUserRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Objects;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string UserGUID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int AccessRights;
        
        public RevokeAccessFromUserRequest() {
        }
        
        public RevokeAccessFromUserRequest(string SessionID, _StringList Objects, string UserGUID, int AccessRights) {
            this.SessionID = SessionID;
            this.Objects = Objects;
            this.UserGUID = UserGUID;
            this.AccessRights = AccessRights;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RevokeAccessFromUserResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RevokeAccessFromUserResponse {
        
        public RevokeAccessFromUserResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAccessRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetAccessRightsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _SS_ACLRightList Rights;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _SS_ACLObjectList Objects;
        
        public SetAccessRightsRequest() {
        }
        
        public SetAccessRightsRequest(string SessionID, _SS_ACLRightList Rights, _SS_ACLObjectList Objects) {
            this.SessionID = SessionID;
            this.Rights = Rights;
            this.Objects = Objects;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAccessRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetAccessRightsResponse {
        
        public SetAccessRightsResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAccessRightsList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetAccessRightsListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _SS_ACLObjectRightList ObjectRights;
        
        public SetAccessRightsListRequest() {
        }
        
        public SetAccessRightsListRequest(string SessionID, _SS_ACLObjectRightList ObjectRights) {
            this.SessionID = SessionID;
            this.ObjectRights = ObjectRights;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAccessRightsListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetAccessRightsListResponse {
        
        public SetAccessRightsListResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SecurityServicePortClient : System.ServiceModel.ClientBase<SecurityServicePort>, SecurityServicePort {
        
        public SecurityServicePortClient() {
        }
        
        public SecurityServicePortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SecurityServicePortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AssignAccessRightsResponse SecurityServicePort.AssignAccessRights(AssignAccessRightsRequest request) {
            return base.Channel.AssignAccessRights(request);
        }
        
        public void AssignAccessRights(string SessionID, string ParentGUID, _SS_ACLObjectList Objects, TACLAssignMode AssignMode) {
            AssignAccessRightsRequest inValue = new AssignAccessRightsRequest();
            inValue.SessionID = SessionID;
            inValue.ParentGUID = ParentGUID;
            inValue.Objects = Objects;
            inValue.AssignMode = AssignMode;
            ((SecurityServicePort)(this)).AssignAccessRights(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckAccessRightsResponse SecurityServicePort.CheckAccessRights(CheckAccessRightsRequest request) {
            return base.Channel.CheckAccessRights(request);
        }
        
        public bool CheckAccessRights(string SessionID, string ObjectGUID, string TrusteeGUID, int AccessRights) {
            CheckAccessRightsRequest inValue = new CheckAccessRightsRequest();
            inValue.SessionID = SessionID;
            inValue.ObjectGUID = ObjectGUID;
            inValue.TrusteeGUID = TrusteeGUID;
            inValue.AccessRights = AccessRights;
            CheckAccessRightsResponse retVal = ((SecurityServicePort)(this)).CheckAccessRights(inValue);
            return retVal.CheckResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckAccessRightsListResponse SecurityServicePort.CheckAccessRightsList(CheckAccessRightsListRequest request) {
            return base.Channel.CheckAccessRightsList(request);
        }
        
        public _SS_ACLCheckRightsResultList CheckAccessRightsList(string SessionID, _StringList ObjectGUIDs, _StringList TrusteeGUIDs, int AccessRights, out bool ListCheckResult) {
            CheckAccessRightsListRequest inValue = new CheckAccessRightsListRequest();
            inValue.SessionID = SessionID;
            inValue.ObjectGUIDs = ObjectGUIDs;
            inValue.TrusteeGUIDs = TrusteeGUIDs;
            inValue.AccessRights = AccessRights;
            CheckAccessRightsListResponse retVal = ((SecurityServicePort)(this)).CheckAccessRightsList(inValue);
            ListCheckResult = retVal.ListCheckResult;
            return retVal.ChecksResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckSessionRightsResponse SecurityServicePort.CheckSessionRights(CheckSessionRightsRequest request) {
            return base.Channel.CheckSessionRights(request);
        }
        
        public bool CheckSessionRights(string SessionID, string ObjectGUID, string SessionGUID, int AccessRights) {
            CheckSessionRightsRequest inValue = new CheckSessionRightsRequest();
            inValue.SessionID = SessionID;
            inValue.ObjectGUID = ObjectGUID;
            inValue.SessionGUID = SessionGUID;
            inValue.AccessRights = AccessRights;
            CheckSessionRightsResponse retVal = ((SecurityServicePort)(this)).CheckSessionRights(inValue);
            return retVal.CheckResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckSessionRightsListResponse SecurityServicePort.CheckSessionRightsList(CheckSessionRightsListRequest request) {
            return base.Channel.CheckSessionRightsList(request);
        }
        
        public _SS_ACLCheckRightsResultList CheckSessionRightsList(string SessionID, _StringList ObjectGUIDs, string SessionGUID, int AccessRights, out bool ListCheckResult) {
            CheckSessionRightsListRequest inValue = new CheckSessionRightsListRequest();
            inValue.SessionID = SessionID;
            inValue.ObjectGUIDs = ObjectGUIDs;
            inValue.SessionGUID = SessionGUID;
            inValue.AccessRights = AccessRights;
            CheckSessionRightsListResponse retVal = ((SecurityServicePort)(this)).CheckSessionRightsList(inValue);
            ListCheckResult = retVal.ListCheckResult;
            return retVal.ChecksResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAccessListResponse SecurityServicePort.GetAccessList(GetAccessListRequest request) {
            return base.Channel.GetAccessList(request);
        }
        
        public SS_ACLEntries GetAccessList(string SessionID, string ObjectGUID) {
            GetAccessListRequest inValue = new GetAccessListRequest();
            inValue.SessionID = SessionID;
            inValue.ObjectGUID = ObjectGUID;
            GetAccessListResponse retVal = ((SecurityServicePort)(this)).GetAccessList(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GrantAccessToGroupResponse SecurityServicePort.GrantAccessToGroup(GrantAccessToGroupRequest request) {
            return base.Channel.GrantAccessToGroup(request);
        }
        
        public void GrantAccessToGroup(string SessionID, _StringList Objects, string ObjectType, string GroupGUID, int AccessRights) {
            GrantAccessToGroupRequest inValue = new GrantAccessToGroupRequest();
            inValue.SessionID = SessionID;
            inValue.Objects = Objects;
            inValue.ObjectType = ObjectType;
            inValue.GroupGUID = GroupGUID;
            inValue.AccessRights = AccessRights;
            ((SecurityServicePort)(this)).GrantAccessToGroup(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GrantAccessToOrganizationResponse SecurityServicePort.GrantAccessToOrganization(GrantAccessToOrganizationRequest request) {
            return base.Channel.GrantAccessToOrganization(request);
        }
        
        public void GrantAccessToOrganization(string SessionID, _StringList Objects, string ObjectType, string OrganisationGUID, int AccessRights) {
            GrantAccessToOrganizationRequest inValue = new GrantAccessToOrganizationRequest();
            inValue.SessionID = SessionID;
            inValue.Objects = Objects;
            inValue.ObjectType = ObjectType;
            inValue.OrganisationGUID = OrganisationGUID;
            inValue.AccessRights = AccessRights;
            ((SecurityServicePort)(this)).GrantAccessToOrganization(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GrantAccessToPublicResponse SecurityServicePort.GrantAccessToPublic(GrantAccessToPublicRequest request) {
            return base.Channel.GrantAccessToPublic(request);
        }
        
        public void GrantAccessToPublic(string SessionID, _StringList Objects, string ObjectType, int AccessRights) {
            GrantAccessToPublicRequest inValue = new GrantAccessToPublicRequest();
            inValue.SessionID = SessionID;
            inValue.Objects = Objects;
            inValue.ObjectType = ObjectType;
            inValue.AccessRights = AccessRights;
            ((SecurityServicePort)(this)).GrantAccessToPublic(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GrantAccessToUserResponse SecurityServicePort.GrantAccessToUser(GrantAccessToUserRequest request) {
            return base.Channel.GrantAccessToUser(request);
        }
        
        public void GrantAccessToUser(string SessionID, _StringList Objects, string ObjectType, string UserGUID, int AccessRights) {
            GrantAccessToUserRequest inValue = new GrantAccessToUserRequest();
            inValue.SessionID = SessionID;
            inValue.Objects = Objects;
            inValue.ObjectType = ObjectType;
            inValue.UserGUID = UserGUID;
            inValue.AccessRights = AccessRights;
            ((SecurityServicePort)(this)).GrantAccessToUser(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryAccessListResponse SecurityServicePort.QueryAccessList(QueryAccessListRequest request) {
            return base.Channel.QueryAccessList(request);
        }
        
        public SS_QueryACLs QueryAccessList(string SessionID, SS_ACLFilter Filter, int BatchSize, string RecordLocator, out SS_ACLChangeEvent edSS_ACLChangeEvent) {
            QueryAccessListRequest inValue = new QueryAccessListRequest();
            inValue.SessionID = SessionID;
            inValue.Filter = Filter;
            inValue.BatchSize = BatchSize;
            inValue.RecordLocator = RecordLocator;
            QueryAccessListResponse retVal = ((SecurityServicePort)(this)).QueryAccessList(inValue);
            edSS_ACLChangeEvent = retVal.edSS_ACLChangeEvent;
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RevokeAccessResponse SecurityServicePort.RevokeAccess(RevokeAccessRequest request) {
            return base.Channel.RevokeAccess(request);
        }
        
        public void RevokeAccess(string SessionID, _StringList Objects) {
            RevokeAccessRequest inValue = new RevokeAccessRequest();
            inValue.SessionID = SessionID;
            inValue.Objects = Objects;
            ((SecurityServicePort)(this)).RevokeAccess(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RevokeAccessFromGroupResponse SecurityServicePort.RevokeAccessFromGroup(RevokeAccessFromGroupRequest request) {
            return base.Channel.RevokeAccessFromGroup(request);
        }
        
        public void RevokeAccessFromGroup(string SessionID, _StringList Objects, string GroupGUID, int AccessRights) {
            RevokeAccessFromGroupRequest inValue = new RevokeAccessFromGroupRequest();
            inValue.SessionID = SessionID;
            inValue.Objects = Objects;
            inValue.GroupGUID = GroupGUID;
            inValue.AccessRights = AccessRights;
            ((SecurityServicePort)(this)).RevokeAccessFromGroup(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RevokeAccessFromOrganizationResponse SecurityServicePort.RevokeAccessFromOrganization(RevokeAccessFromOrganizationRequest request) {
            return base.Channel.RevokeAccessFromOrganization(request);
        }
        
        public void RevokeAccessFromOrganization(string SessionID, _StringList Objects, string OrganisationGUID, int AccessRights) {
            RevokeAccessFromOrganizationRequest inValue = new RevokeAccessFromOrganizationRequest();
            inValue.SessionID = SessionID;
            inValue.Objects = Objects;
            inValue.OrganisationGUID = OrganisationGUID;
            inValue.AccessRights = AccessRights;
            ((SecurityServicePort)(this)).RevokeAccessFromOrganization(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RevokeAccessFromPublicResponse SecurityServicePort.RevokeAccessFromPublic(RevokeAccessFromPublicRequest request) {
            return base.Channel.RevokeAccessFromPublic(request);
        }
        
        public void RevokeAccessFromPublic(string SessionID, _StringList Objects, int AccessRights) {
            RevokeAccessFromPublicRequest inValue = new RevokeAccessFromPublicRequest();
            inValue.SessionID = SessionID;
            inValue.Objects = Objects;
            inValue.AccessRights = AccessRights;
            ((SecurityServicePort)(this)).RevokeAccessFromPublic(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RevokeAccessFromUserResponse SecurityServicePort.RevokeAccessFromUser(RevokeAccessFromUserRequest request) {
            return base.Channel.RevokeAccessFromUser(request);
        }
        
        public void RevokeAccessFromUser(string SessionID, _StringList Objects, string UserGUID, int AccessRights) {
            RevokeAccessFromUserRequest inValue = new RevokeAccessFromUserRequest();
            inValue.SessionID = SessionID;
            inValue.Objects = Objects;
            inValue.UserGUID = UserGUID;
            inValue.AccessRights = AccessRights;
            ((SecurityServicePort)(this)).RevokeAccessFromUser(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetAccessRightsResponse SecurityServicePort.SetAccessRights(SetAccessRightsRequest request) {
            return base.Channel.SetAccessRights(request);
        }
        
        public void SetAccessRights(string SessionID, _SS_ACLRightList Rights, _SS_ACLObjectList Objects) {
            SetAccessRightsRequest inValue = new SetAccessRightsRequest();
            inValue.SessionID = SessionID;
            inValue.Rights = Rights;
            inValue.Objects = Objects;
            ((SecurityServicePort)(this)).SetAccessRights(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetAccessRightsListResponse SecurityServicePort.SetAccessRightsList(SetAccessRightsListRequest request) {
            return base.Channel.SetAccessRightsList(request);
        }
        
        public void SetAccessRightsList(string SessionID, _SS_ACLObjectRightList ObjectRights) {
            SetAccessRightsListRequest inValue = new SetAccessRightsListRequest();
            inValue.SessionID = SessionID;
            inValue.ObjectRights = ObjectRights;
            ((SecurityServicePort)(this)).SetAccessRightsList(inValue);
        }
    }
}
