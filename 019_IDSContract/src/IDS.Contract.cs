namespace IDS.Contract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="IDS_GroupMembershipFilter", Namespace="http://tempuri.org/")]
    public partial class IDS_GroupMembershipFilter : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private _StringList GroupMembershipIdsField;
        
        private string GroupGUIDField;
        
        private System.DateTime ModifiedField;
        
        private bool ActiveOnlyField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public _StringList GroupMembershipIds {
            get {
                return this.GroupMembershipIdsField;
            }
            set {
                this.GroupMembershipIdsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string GroupGUID {
            get {
                return this.GroupGUIDField;
            }
            set {
                this.GroupGUIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime Modified {
            get {
                return this.ModifiedField;
            }
            set {
                this.ModifiedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool ActiveOnly {
            get {
                return this.ActiveOnlyField;
            }
            set {
                this.ActiveOnlyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="IDS_GroupFilter", Namespace="http://tempuri.org/")]
    public partial class IDS_GroupFilter : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private _StringList GroupIdsField;
        
        private string OrganisationGUIDField;
        
        private System.DateTime ModifiedField;
        
        private bool GetExtraDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public _StringList GroupIds {
            get {
                return this.GroupIdsField;
            }
            set {
                this.GroupIdsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string OrganisationGUID {
            get {
                return this.OrganisationGUIDField;
            }
            set {
                this.OrganisationGUIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime Modified {
            get {
                return this.ModifiedField;
            }
            set {
                this.ModifiedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool GetExtraData {
            get {
                return this.GetExtraDataField;
            }
            set {
                this.GetExtraDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="IDS_QueryGroupMemberships", Namespace="http://tempuri.org/")]
    public partial class IDS_QueryGroupMemberships : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool DoneField;
        
        private string RecordLocatorField;
        
        private IDS_Assets GroupMembershipsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Done {
            get {
                return this.DoneField;
            }
            set {
                this.DoneField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string RecordLocator {
            get {
                return this.RecordLocatorField;
            }
            set {
                this.RecordLocatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public IDS_Assets GroupMemberships {
            get {
                return this.GroupMembershipsField;
            }
            set {
                this.GroupMembershipsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="IDS_QueryGroups", Namespace="http://tempuri.org/")]
    public partial class IDS_QueryGroups : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool DoneField;
        
        private string RecordLocatorField;
        
        private IDS_Assets GroupsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Done {
            get {
                return this.DoneField;
            }
            set {
                this.DoneField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string RecordLocator {
            get {
                return this.RecordLocatorField;
            }
            set {
                this.RecordLocatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public IDS_Assets Groups {
            get {
                return this.GroupsField;
            }
            set {
                this.GroupsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="IDS_UserFilter", Namespace="http://tempuri.org/")]
    public partial class IDS_UserFilter : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string UserNameField;
        
        private string FullNameField;
        
        private string EMailField;
        
        private string OrganisationField;
        
        private string AccountIdField;
        
        private bool ExactField;
        
        private _StringList UserIdsField;

        private string SpaceIdField;

        private System.Nullable<bool> ActiveOnlyField;

        private System.DateTime ModifiedField;

        private bool GetExtraDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                this.UserNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string FullName {
            get {
                return this.FullNameField;
            }
            set {
                this.FullNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string EMail {
            get {
                return this.EMailField;
            }
            set {
                this.EMailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Organisation {
            get {
                return this.OrganisationField;
            }
            set {
                this.OrganisationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string AccountId {
            get {
                return this.AccountIdField;
            }
            set {
                this.AccountIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool Exact {
            get {
                return this.ExactField;
            }
            set {
                this.ExactField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public _StringList UserIds {
            get {
                return this.UserIdsField;
            }
            set {
                this.UserIdsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string SpaceId {
            get {
                return this.SpaceIdField;
            }
            set {
                this.SpaceIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Order=10)]
        public bool ActiveOnly {
            get {
                if ((this.ActiveOnlyField.HasValue == false)) {return true;}
                return this.ActiveOnlyField.Value;
            }
            set {
                this.ActiveOnlyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.DateTime Modified {
            get {
                return this.ModifiedField;
            }
            set {
                this.ModifiedField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public bool GetExtraData {
            get {
                return this.GetExtraDataField;
            }
            set {
                this.GetExtraDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="IDS_QueryAppInstances", Namespace="http://tempuri.org/")]
    public partial class IDS_QueryAppInstances : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool DoneField;
        
        private string RecordLocatorField;
        
        private _IDS_AppInstanceList RecordsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Done {
            get {
                return this.DoneField;
            }
            set {
                this.DoneField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string RecordLocator {
            get {
                return this.RecordLocatorField;
            }
            set {
                this.RecordLocatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public _IDS_AppInstanceList Records {
            get {
                return this.RecordsField;
            }
            set {
                this.RecordsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="IDS_AppInstance", Namespace="http://tempuri.org/")]
    public partial class IDS_AppInstance : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string InstanceIDField;
        
        private string InstanceNameField;
        
        private string URLField;

        private string DescriptionsField;

        private string ParametersField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string InstanceID {
            get {
                return this.InstanceIDField;
            }
            set {
                this.InstanceIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string InstanceName {
            get {
                return this.InstanceNameField;
            }
            set {
                this.InstanceNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string URL {
            get {
                return this.URLField;
            }
            set {
                this.URLField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Descriptions {
            get {
                return this.DescriptionsField;
            }
            set {
                this.DescriptionsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string Parameters {
            get {
                return this.ParametersField;
            }
            set {
                this.ParametersField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddUserSpaceMemberships", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class AddUserSpaceMembershipsRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string SpaceIds;
        
        public AddUserSpaceMembershipsRequest() {
        }
        
        public AddUserSpaceMembershipsRequest(string APIVersion, string SessionID, string UserId, string SpaceIds) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.UserId = UserId;
            this.SpaceIds = SpaceIds;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddUserSpaceMembershipsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddUserSpaceMembershipsResponse {
        
        public AddUserSpaceMembershipsResponse() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddIDSEvent", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class AddIDSEventRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string EventKind;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string EventMessage;
        
        public AddIDSEventRequest() {
        }
        
        public AddIDSEventRequest(string APIVersion, string SessionID, string EventKind, string EventMessage) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.EventKind = EventKind;
            this.EventMessage = EventMessage;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ActivateUser", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ActivateUserRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string NewPassword;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string ProfilePicture;
        
        public ActivateUserRequest() {
        }
        
        public ActivateUserRequest(string APIVersion, string SessionID, string UserID, string NewPassword, string ProfilePicture) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.UserID = UserID;
            this.NewPassword = NewPassword;
            this.ProfilePicture = ProfilePicture;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddUserToGroups", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddUserToGroupsRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string GroupIds;
        
        public AddUserToGroupsRequest() {
        }
        
        public AddUserToGroupsRequest(string APIVersion, string SessionID, string UserId, string GroupIds) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.UserId = UserId;
            this.GroupIds = GroupIds;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddUserToGroupsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddUserToGroupsResponse {
        
        public AddUserToGroupsResponse() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddUsersToGroup", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddUsersToGroupRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GroupId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string UserIds;
        
        public AddUsersToGroupRequest() {
        }
        
        public AddUsersToGroupRequest(string APIVersion, string SessionID, string GroupId, string UserIds) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.GroupId = GroupId;
            this.UserIds = UserIds;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddUserToGroup", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddUserToGroupRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string GroupId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string TaskId;
        
        public AddUserToGroupRequest() {
        }
        
        public AddUserToGroupRequest(string APIVersion, string SessionID, string UserId, string GroupId, string TaskId) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.UserId = UserId;
            this.GroupId = GroupId;
            this.TaskId = TaskId;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddUser", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddUserRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public IDS_User User;
        
        public AddUserRequest() {
        }
        
        public AddUserRequest(string APIVersion, string SessionID, IDS_User User) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.User = User;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddTool", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddToolRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public IDS_Tool Tool;
        
        public AddToolRequest() {
        }
        
        public AddToolRequest(string APIVersion, string SessionID, IDS_Tool Tool) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Tool = Tool;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSpace", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddSpaceRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public IDS_Space Space;
        
        public AddSpaceRequest() {
        }
        
        public AddSpaceRequest(string APIVersion, string SessionID, IDS_Space Space) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Space = Space;
        }
    }
}
