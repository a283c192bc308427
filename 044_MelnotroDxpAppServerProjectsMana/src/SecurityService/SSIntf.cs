namespace Melnotro.DxpAppServer.ProjectsManagement.SecurityService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SecurityService.SecurityServicePort")]
    public interface SecurityServicePort {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SOAPFault), Action="", Name="SOAPFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SOAPServerFault), Action="", Name="SOAPServerFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AssignAccessRights_Result")]
        Melnotro.DxpAppServer.ProjectsManagement.SecurityService.AssignAccessRightsResponse AssignAccessRights(Melnotro.DxpAppServer.ProjectsManagement.SecurityService.AssignAccessRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SOAPFault), Action="", Name="SOAPFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SOAPServerFault), Action="", Name="SOAPServerFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CheckAccessRights_Result")]
        Melnotro.DxpAppServer.ProjectsManagement.SecurityService.CheckAccessRightsResponse CheckAccessRights(Melnotro.DxpAppServer.ProjectsManagement.SecurityService.CheckAccessRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SOAPFault), Action="", Name="SOAPFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SOAPServerFault), Action="", Name="SOAPServerFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CheckSessionRights_Result")]
        Melnotro.DxpAppServer.ProjectsManagement.SecurityService.CheckSessionRightsResponse CheckSessionRights(Melnotro.DxpAppServer.ProjectsManagement.SecurityService.CheckSessionRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetAccessList", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SOAPFault), Action="", Name="SOAPFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SOAPServerFault), Action="", Name="SOAPServerFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetAccessList_Result")]
        Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GetAccessListResponse GetAccessList(Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GetAccessListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SOAPFault), Action="", Name="SOAPFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SOAPServerFault), Action="", Name="SOAPServerFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GrantAccessToGroupResponse GrantAccessToGroup(Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GrantAccessToGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SOAPFault), Action="", Name="SOAPFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SOAPServerFault), Action="", Name="SOAPServerFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GrantAccessToOrganizationResponse GrantAccessToOrganization(Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GrantAccessToOrganizationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SOAPFault), Action="", Name="SOAPFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SOAPServerFault), Action="", Name="SOAPServerFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GrantAccessToPublicResponse GrantAccessToPublic(Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GrantAccessToPublicRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SOAPFault), Action="", Name="SOAPFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SOAPServerFault), Action="", Name="SOAPServerFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GrantAccessToUserResponse GrantAccessToUser(Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GrantAccessToUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SOAPFault), Action="", Name="SOAPFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SOAPServerFault), Action="", Name="SOAPServerFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="QueryAccessList_Result")]
        Melnotro.DxpAppServer.ProjectsManagement.SecurityService.QueryAccessListResponse QueryAccessList(Melnotro.DxpAppServer.ProjectsManagement.SecurityService.QueryAccessListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SOAPFault), Action="", Name="SOAPFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SOAPServerFault), Action="", Name="SOAPServerFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessResponse RevokeAccess(Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SOAPFault), Action="", Name="SOAPFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SOAPServerFault), Action="", Name="SOAPServerFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessFromGroupResponse RevokeAccessFromGroup(Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessFromGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SOAPFault), Action="", Name="SOAPFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SOAPServerFault), Action="", Name="SOAPServerFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessFromOrganizationResponse RevokeAccessFromOrganization(Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessFromOrganizationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SOAPFault), Action="", Name="SOAPFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SOAPServerFault), Action="", Name="SOAPServerFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessFromPublicResponse RevokeAccessFromPublic(Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessFromPublicRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SOAPFault), Action="", Name="SOAPFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SOAPServerFault), Action="", Name="SOAPServerFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessFromUserResponse RevokeAccessFromUser(Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessFromUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SOAPFault), Action="", Name="SOAPFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SOAPServerFault), Action="", Name="SOAPServerFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SetAccessRightsResponse SetAccessRights(Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SetAccessRightsRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface SecurityServicePortChannel : Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort, System.ServiceModel.IClientChannel {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SecurityServicePortClient : System.ServiceModel.ClientBase<Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort>, Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort {
        
        public SecurityServicePortClient() {
        }
        
        public SecurityServicePortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SecurityServicePortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SecurityServicePortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SecurityServicePortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.DxpAppServer.ProjectsManagement.SecurityService.AssignAccessRightsResponse Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort.AssignAccessRights(Melnotro.DxpAppServer.ProjectsManagement.SecurityService.AssignAccessRightsRequest request) {
            return base.Channel.AssignAccessRights(request);
        }
        
        public void AssignAccessRights(string SessionID, string ParentGUID, _SS_ACLObjectList Objects, TACLAssignMode AssignMode) {
            Melnotro.DxpAppServer.ProjectsManagement.SecurityService.AssignAccessRightsRequest inValue = new Melnotro.DxpAppServer.ProjectsManagement.SecurityService.AssignAccessRightsRequest();
            inValue.SessionID = SessionID;
            inValue.ParentGUID = ParentGUID;
            inValue.Objects = Objects;
            inValue.AssignMode = AssignMode;
            Melnotro.DxpAppServer.ProjectsManagement.SecurityService.AssignAccessRightsResponse retVal = ((Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort)(this)).AssignAccessRights(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.DxpAppServer.ProjectsManagement.SecurityService.CheckAccessRightsResponse Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort.CheckAccessRights(Melnotro.DxpAppServer.ProjectsManagement.SecurityService.CheckAccessRightsRequest request) {
            return base.Channel.CheckAccessRights(request);
        }
        
        public bool CheckAccessRights(string SessionID, string ObjectGUID, string TrusteeGUID, int AccessRights) {
            Melnotro.DxpAppServer.ProjectsManagement.SecurityService.CheckAccessRightsRequest inValue = new Melnotro.DxpAppServer.ProjectsManagement.SecurityService.CheckAccessRightsRequest();
            inValue.SessionID = SessionID;
            inValue.ObjectGUID = ObjectGUID;
            inValue.TrusteeGUID = TrusteeGUID;
            inValue.AccessRights = AccessRights;
            Melnotro.DxpAppServer.ProjectsManagement.SecurityService.CheckAccessRightsResponse retVal = ((Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort)(this)).CheckAccessRights(inValue);
            return retVal.CheckResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.DxpAppServer.ProjectsManagement.SecurityService.CheckSessionRightsResponse Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort.CheckSessionRights(Melnotro.DxpAppServer.ProjectsManagement.SecurityService.CheckSessionRightsRequest request) {
            return base.Channel.CheckSessionRights(request);
        }
        
        public bool CheckSessionRights(string SessionID, string ObjectGUID, string SessionGUID, int AccessRights) {
            Melnotro.DxpAppServer.ProjectsManagement.SecurityService.CheckSessionRightsRequest inValue = new Melnotro.DxpAppServer.ProjectsManagement.SecurityService.CheckSessionRightsRequest();
            inValue.SessionID = SessionID;
            inValue.ObjectGUID = ObjectGUID;
            inValue.SessionGUID = SessionGUID;
            inValue.AccessRights = AccessRights;
            Melnotro.DxpAppServer.ProjectsManagement.SecurityService.CheckSessionRightsResponse retVal = ((Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort)(this)).CheckSessionRights(inValue);
            return retVal.CheckResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GetAccessListResponse Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort.GetAccessList(Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GetAccessListRequest request) {
            return base.Channel.GetAccessList(request);
        }
        
        public SS_ACLEntries GetAccessList(string SessionID, string ObjectGUID) {
            Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GetAccessListRequest inValue = new Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GetAccessListRequest();
            inValue.SessionID = SessionID;
            inValue.ObjectGUID = ObjectGUID;
            Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GetAccessListResponse retVal = ((Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort)(this)).GetAccessList(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GrantAccessToGroupResponse Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort.GrantAccessToGroup(Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GrantAccessToGroupRequest request) {
            return base.Channel.GrantAccessToGroup(request);
        }
        
        public void GrantAccessToGroup(string SessionID, _StringList Objects, string ObjectType, string GroupGUID, int AccessRights) {
            Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GrantAccessToGroupRequest inValue = new Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GrantAccessToGroupRequest();
            inValue.SessionID = SessionID;
            inValue.Objects = Objects;
            inValue.ObjectType = ObjectType;
            inValue.GroupGUID = GroupGUID;
            inValue.AccessRights = AccessRights;
            Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GrantAccessToGroupResponse retVal = ((Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort)(this)).GrantAccessToGroup(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GrantAccessToOrganizationResponse Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort.GrantAccessToOrganization(Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GrantAccessToOrganizationRequest request) {
            return base.Channel.GrantAccessToOrganization(request);
        }
        
        public void GrantAccessToOrganization(string SessionID, _StringList Objects, string ObjectType, string OrganisationGUID, int AccessRights) {
            Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GrantAccessToOrganizationRequest inValue = new Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GrantAccessToOrganizationRequest();
            inValue.SessionID = SessionID;
            inValue.Objects = Objects;
            inValue.ObjectType = ObjectType;
            inValue.OrganisationGUID = OrganisationGUID;
            inValue.AccessRights = AccessRights;
            Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GrantAccessToOrganizationResponse retVal = ((Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort)(this)).GrantAccessToOrganization(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GrantAccessToPublicResponse Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort.GrantAccessToPublic(Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GrantAccessToPublicRequest request) {
            return base.Channel.GrantAccessToPublic(request);
        }
        
        public void GrantAccessToPublic(string SessionID, _StringList Objects, string ObjectType, int AccessRights) {
            Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GrantAccessToPublicRequest inValue = new Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GrantAccessToPublicRequest();
            inValue.SessionID = SessionID;
            inValue.Objects = Objects;
            inValue.ObjectType = ObjectType;
            inValue.AccessRights = AccessRights;
            Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GrantAccessToPublicResponse retVal = ((Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort)(this)).GrantAccessToPublic(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GrantAccessToUserResponse Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort.GrantAccessToUser(Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GrantAccessToUserRequest request) {
            return base.Channel.GrantAccessToUser(request);
        }
        
        public void GrantAccessToUser(string SessionID, _StringList Objects, string ObjectType, string UserGUID, int AccessRights) {
            Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GrantAccessToUserRequest inValue = new Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GrantAccessToUserRequest();
            inValue.SessionID = SessionID;
            inValue.Objects = Objects;
            inValue.ObjectType = ObjectType;
            inValue.UserGUID = UserGUID;
            inValue.AccessRights = AccessRights;
            Melnotro.DxpAppServer.ProjectsManagement.SecurityService.GrantAccessToUserResponse retVal = ((Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort)(this)).GrantAccessToUser(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.DxpAppServer.ProjectsManagement.SecurityService.QueryAccessListResponse Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort.QueryAccessList(Melnotro.DxpAppServer.ProjectsManagement.SecurityService.QueryAccessListRequest request) {
            return base.Channel.QueryAccessList(request);
        }
        
        public SS_QueryACLs QueryAccessList(string SessionID, SS_ACLFilter Filter, int BatchSize, string RecordLocator, out SS_ACLChangeEvent edSS_ACLChangeEvent) {
            Melnotro.DxpAppServer.ProjectsManagement.SecurityService.QueryAccessListRequest inValue = new Melnotro.DxpAppServer.ProjectsManagement.SecurityService.QueryAccessListRequest();
            inValue.SessionID = SessionID;
            inValue.Filter = Filter;
            inValue.BatchSize = BatchSize;
            inValue.RecordLocator = RecordLocator;
            Melnotro.DxpAppServer.ProjectsManagement.SecurityService.QueryAccessListResponse retVal = ((Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort)(this)).QueryAccessList(inValue);
            edSS_ACLChangeEvent = retVal.edSS_ACLChangeEvent;
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessResponse Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort.RevokeAccess(Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessRequest request) {
            return base.Channel.RevokeAccess(request);
        }
        
        public void RevokeAccess(string SessionID, _StringList Objects) {
            Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessRequest inValue = new Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessRequest();
            inValue.SessionID = SessionID;
            inValue.Objects = Objects;
            Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessResponse retVal = ((Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort)(this)).RevokeAccess(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessFromGroupResponse Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort.RevokeAccessFromGroup(Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessFromGroupRequest request) {
            return base.Channel.RevokeAccessFromGroup(request);
        }
        
        public void RevokeAccessFromGroup(string SessionID, _StringList Objects, string GroupGUID, int AccessRights) {
            Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessFromGroupRequest inValue = new Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessFromGroupRequest();
            inValue.SessionID = SessionID;
            inValue.Objects = Objects;
            inValue.GroupGUID = GroupGUID;
            inValue.AccessRights = AccessRights;
            Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessFromGroupResponse retVal = ((Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort)(this)).RevokeAccessFromGroup(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessFromOrganizationResponse Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort.RevokeAccessFromOrganization(Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessFromOrganizationRequest request) {
            return base.Channel.RevokeAccessFromOrganization(request);
        }
        
        public void RevokeAccessFromOrganization(string SessionID, _StringList Objects, string OrganisationGUID, int AccessRights) {
            Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessFromOrganizationRequest inValue = new Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessFromOrganizationRequest();
            inValue.SessionID = SessionID;
            inValue.Objects = Objects;
            inValue.OrganisationGUID = OrganisationGUID;
            inValue.AccessRights = AccessRights;
            Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessFromOrganizationResponse retVal = ((Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort)(this)).RevokeAccessFromOrganization(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessFromPublicResponse Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort.RevokeAccessFromPublic(Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessFromPublicRequest request) {
            return base.Channel.RevokeAccessFromPublic(request);
        }
        
        public void RevokeAccessFromPublic(string SessionID, _StringList Objects, int AccessRights) {
            Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessFromPublicRequest inValue = new Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessFromPublicRequest();
            inValue.SessionID = SessionID;
            inValue.Objects = Objects;
            inValue.AccessRights = AccessRights;
            Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessFromPublicResponse retVal = ((Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort)(this)).RevokeAccessFromPublic(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessFromUserResponse Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort.RevokeAccessFromUser(Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessFromUserRequest request) {
            return base.Channel.RevokeAccessFromUser(request);
        }
        
        public void RevokeAccessFromUser(string SessionID, _StringList Objects, string UserGUID, int AccessRights) {
            Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessFromUserRequest inValue = new Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessFromUserRequest();
            inValue.SessionID = SessionID;
            inValue.Objects = Objects;
            inValue.UserGUID = UserGUID;
            inValue.AccessRights = AccessRights;
            Melnotro.DxpAppServer.ProjectsManagement.SecurityService.RevokeAccessFromUserResponse retVal = ((Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort)(this)).RevokeAccessFromUser(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SetAccessRightsResponse Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort.SetAccessRights(Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SetAccessRightsRequest request) {
            return base.Channel.SetAccessRights(request);
        }
        
        public void SetAccessRights(string SessionID, _SS_ACLRightList Rights, _SS_ACLObjectList Objects) {
            Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SetAccessRightsRequest inValue = new Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SetAccessRightsRequest();
            inValue.SessionID = SessionID;
            inValue.Rights = Rights;
            inValue.Objects = Objects;
            Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SetAccessRightsResponse retVal = ((Melnotro.DxpAppServer.ProjectsManagement.SecurityService.SecurityServicePort)(this)).SetAccessRights(inValue);
        }
    }
}
