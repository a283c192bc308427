// The IDS proxy's missing data types and messages: 047's IDSServiceProxy copies (019's wire contract) in this proxy's namespace.
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using System;

namespace DXPAppServerRegistry.IDSService
{
    [MessageContract(WrapperName = "ActivateUser", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class ActivateUserRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string UserID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string NewPassword;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)] public string ProfilePicture;

        public ActivateUserRequest() { }

        public ActivateUserRequest(string APIVersion, string SessionID, string UserID, string NewPassword, string ProfilePicture) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.UserID = UserID;
            this.NewPassword = NewPassword;
            this.ProfilePicture = ProfilePicture;
        }
    }

    [MessageContract(WrapperName = "ActivateUserResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class ActivateUserResponse {
        public ActivateUserResponse() { }
    }

    [MessageContract(WrapperName = "AddIDSEvent", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddIDSEventRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string EventKind;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string EventMessage;

        public AddIDSEventRequest() { }

        public AddIDSEventRequest(string APIVersion, string SessionID, string EventKind, string EventMessage) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.EventKind = EventKind;
            this.EventMessage = EventMessage;
        }
    }

    [MessageContract(WrapperName = "AddIDSEventResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddIDSEventResponse {
        public AddIDSEventResponse() { }
    }

    [MessageContract(WrapperName = "AddSpace", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddSpaceRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_Space Space;

        public AddSpaceRequest() { }

        public AddSpaceRequest(string APIVersion, string SessionID, IDS_Space Space) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Space = Space;
        }
    }

    [MessageContract(WrapperName = "AddSpaceResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddSpaceResponse {
        public AddSpaceResponse() { }
    }

    [MessageContract(WrapperName = "AddTool", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddToolRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_Tool Tool;

        public AddToolRequest() { }

        public AddToolRequest(string APIVersion, string SessionID, IDS_Tool Tool) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Tool = Tool;
        }
    }

    [MessageContract(WrapperName = "AddToolResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddToolResponse {
        public AddToolResponse() { }
    }

    [MessageContract(WrapperName = "AddUser", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddUserRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_User User;

        public AddUserRequest() { }

        public AddUserRequest(string APIVersion, string SessionID, IDS_User User) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.User = User;
        }
    }

    [MessageContract(WrapperName = "AddUserResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddUserResponse {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string AddUserGUID;

        public AddUserResponse() { }

        public AddUserResponse(string AddUserGUID) {
            this.AddUserGUID = AddUserGUID;
        }
    }

    [MessageContract(WrapperName = "AddUserToGroups", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddUserToGroupsRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string UserId;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string GroupIds;

        public AddUserToGroupsRequest() { }

        public AddUserToGroupsRequest(string APIVersion, string SessionID, string UserId, string GroupIds) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.UserId = UserId;
            this.GroupIds = GroupIds;
        }
    }

    [MessageContract(WrapperName = "AddUserToGroupsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddUserToGroupsResponse {
        public AddUserToGroupsResponse() { }
    }

    [MessageContract(WrapperName = "AddUsersToGroup", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddUsersToGroupRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string GroupId;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string UserIds;

        public AddUsersToGroupRequest() { }

        public AddUsersToGroupRequest(string APIVersion, string SessionID, string GroupId, string UserIds) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.GroupId = GroupId;
            this.UserIds = UserIds;
        }
    }

    [MessageContract(WrapperName = "AddUsersToGroupResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class AddUsersToGroupResponse {
        public AddUsersToGroupResponse() { }
    }

    [MessageContract(WrapperName = "CreateGroupInAccount", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class CreateGroupInAccountRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string OrganisationGUID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string GroupName;

        public CreateGroupInAccountRequest() { }

        public CreateGroupInAccountRequest(string APIVersion, string SessionID, string OrganisationGUID, string GroupName) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.OrganisationGUID = OrganisationGUID;
            this.GroupName = GroupName;
        }
    }

    [MessageContract(WrapperName = "CreateGroup", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class CreateGroupRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string GroupName;

        public CreateGroupRequest() { }

        public CreateGroupRequest(string APIVersion, string SessionID, string GroupName) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.GroupName = GroupName;
        }
    }

    [MessageContract(WrapperName = "CreateGroupResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class CreateGroupResponse {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string NewGUID;

        public CreateGroupResponse() { }

        public CreateGroupResponse(string NewGUID) {
            this.NewGUID = NewGUID;
        }
    }

    [MessageContract(WrapperName = "DeactivateUser", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class DeactivateUserRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;
        [MessageHeader(Namespace = "")] public string SessionID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string UserID;

        public DeactivateUserRequest() { }

        public DeactivateUserRequest(string APIVersion, string SessionID, string UserID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.UserID = UserID;
        }
    }

    [MessageContract(WrapperName = "DeactivateUserResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class DeactivateUserResponse {
        public DeactivateUserResponse() { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteGroupResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DeleteGroupResponse {
        
        public DeleteGroupResponse() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteUser", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DeleteUserRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string UserID;
        
        public DeleteUserRequest() {
        }
        
        public DeleteUserRequest(string APIVersion, string SessionID, string UserID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.UserID = UserID;
        }
    }

    [MessageContract(WrapperName = "DeleteUserResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class DeleteUserResponse {
        public DeleteUserResponse() { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserInfoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetUserInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public IDS_User UserDetails;
        
        public GetUserInfoResponse() {
        }
        
        public GetUserInfoResponse(IDS_User UserDetails) {
            this.UserDetails = UserDetails;
        }
    }

    [DataContract(Name = "IDS_Account", Namespace = "http://tempuri.org/")]
    public partial class IDS_Account : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string AccountId { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string AccountName { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string Site { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 3)]
        public IDS_Parameters Parameters { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 4)]
        public IDS_Assets Groups { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 5)]
        public IDS_Users Users { get; set; }
    }

    [DataContract(Name = "IDS_AccountFilter", Namespace = "http://tempuri.org/")]
    public partial class IDS_AccountFilter : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember(IsRequired = true)]
        public _StringList AccountIds { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string AccountName { get; set; }

        [DataMember(Order = 2)]
        public System.DateTime Modified { get; set; }

        [DataMember(Order = 3)]
        public bool GetExtraData { get; set; }
    }

    [DataContract(Name = "IDS_CreateUser", Namespace = "http://tempuri.org/")]
    public partial class IDS_CreateUser : IDS_User
    {
        [DataMember(EmitDefaultValue = false)]
        public string Password { get; set; }

        [DataMember(Order = 1)]
        public bool Activate { get; set; }

        [DataMember(Order = 2)]
        public bool SendEmail { get; set; }
    }

    [DataContract(Name = "IDS_GroupFilter", Namespace = "http://tempuri.org/")]
    public partial class IDS_GroupFilter : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember(IsRequired = true)]
        public _StringList GroupIds { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string OrganisationGUID { get; set; }

        [DataMember(Order = 2)]
        public System.DateTime Modified { get; set; }

        [DataMember(Order = 3)]
        public bool GetExtraData { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IDS_GroupMembershipFilter", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class IDS_GroupMembershipFilter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private _StringList GroupMembershipIdsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GroupGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ModifiedField;   
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ActiveOnlyField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public _StringList GroupMembershipIds
        {
            get
            {
                return this.GroupMembershipIdsField;
            }
            set
            {
                if ((object.ReferenceEquals(this.GroupMembershipIdsField, value) != true))
                {
                    this.GroupMembershipIdsField = value;
                    this.RaisePropertyChanged("GroupMembershipIds");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string GroupGUID
        {
            get
            {
                return this.GroupGUIDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.GroupGUIDField, value) != true))
                {
                    this.GroupGUIDField = value;
                    this.RaisePropertyChanged("GroupGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime Modified
        {
            get
            {
                return this.ModifiedField;
            }
            set
            {
                if ((this.ModifiedField.Equals(value) != true))
                {
                    this.ModifiedField = value;
                    this.RaisePropertyChanged("Modified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool ActiveOnly
        {
            get
            {
                return this.ActiveOnlyField;
            }
            set
            {
                if ((this.ActiveOnlyField.Equals(value) != true))
                {
                    this.ActiveOnlyField = value;
                    this.RaisePropertyChanged("ActiveOnly");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do
                {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, propertyChanged3, propertyChanged2);
                }
                while ((object)propertyChanged != (object)propertyChanged2);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do
                {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, propertyChanged3, propertyChanged2);
                }
                while ((object)propertyChanged != (object)propertyChanged2);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [DataContract(Name = "IDS_LicensesInfo", Namespace = "http://tempuri.org/")]
    public partial class IDS_LicensesInfo : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember]
        public bool Success { get; set; }

        [DataMember(Order = 1)]
        public int UserCount { get; set; }

        [DataMember(Order = 2)]
        public bool HasInfiniteLicenses { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string TransactorName { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string SerialNumbers { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 5)]
        public string LicenseGUIDs { get; set; }
    }

    [DataContract(Name = "IDS_LoginResult", Namespace = "http://tempuri.org/")]
    public partial class IDS_LoginResult : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string SessionId { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 1)]
        public IDS_User User { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 2)]
        public _StringList AllowedFeatures { get; set; }

        [DataMember(Order = 3)]
        public System.DateTime LastUseDate { get; set; }

        [DataMember(Order = 4)]
        public bool PasswordExpired { get; set; }
    }

    [DataContract(Name = "IDS_QueryAccounts", Namespace = "http://tempuri.org/")]
    public partial class IDS_QueryAccounts : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember]
        public bool Done { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string RecordLocator { get; set; }

        [DataMember(IsRequired = true)]
        public _IDS_AccountList Records { get; set; }
    }

    [DataContract(Name = "IDS_QueryAppInstances", Namespace = "http://tempuri.org/")]
    public partial class IDS_QueryAppInstances : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember]
        public bool Done { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string RecordLocator { get; set; }

        [DataMember(IsRequired = true)]
        public _IDS_AppInstanceList Records { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IDS_QueryGroupMemberships", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class IDS_QueryGroupMemberships : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecordLocatorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IDS_Assets GroupMembershipsField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Done
        {
            get {
                return DoneField;
            }
            set {
                if ((this.DoneField.Equals(value) != true))
                {
                    this.DoneField = value;
                    this.RaisePropertyChanged("Done");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string RecordLocator
        {
            get {
                return RecordLocatorField;
            }
            set {
                if ((object.ReferenceEquals(RecordLocatorField, value) != true))
                {
                    RecordLocatorField = value;
                    RaisePropertyChanged("RecordLocator");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public IDS_Assets GroupMemberships
        {
            get {
                return GroupMembershipsField;
            }
            set {
                if ((object.ReferenceEquals(GroupMembershipsField, value) != true))
                {
                    GroupMembershipsField = value;
                    RaisePropertyChanged("GroupMemberships");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do
                {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, propertyChanged3, propertyChanged2);
                }
                while ((object)propertyChanged != (object)propertyChanged2);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do
                {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, propertyChanged3, propertyChanged2);
                }
                while ((object)propertyChanged != (object)propertyChanged2);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [DataContract(Name = "IDS_QueryGroups", Namespace = "http://tempuri.org/")]
    public partial class IDS_QueryGroups : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember]
        public bool Done { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string RecordLocator { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 2)]
        public IDS_Assets Groups { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IDS_QueryUsers", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class IDS_QueryUsers : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecordLocatorField;
        
        private _IDS_UserList RecordsField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Done
        {
            get {
                return DoneField;
            }
            set {
                if ((this.DoneField.Equals(value) != true))
                {
                    this.DoneField = value;
                    this.RaisePropertyChanged("Done");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string RecordLocator
        {
            get {
                return RecordLocatorField;
            }
            set {
                if ((object.ReferenceEquals(RecordLocatorField, value) != true))
                {
                    RecordLocatorField = value;
                    RaisePropertyChanged("RecordLocator");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public _IDS_UserList Records
        {
            get {
                return RecordsField;
            }
            set {
                if ((object.ReferenceEquals(RecordsField, value) != true))
                {
                    RecordsField = value;
                    RaisePropertyChanged("Records");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do
                {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, propertyChanged3, propertyChanged2);
                }
                while ((object)propertyChanged != (object)propertyChanged2);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do
                {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, propertyChanged3, propertyChanged2);
                }
                while ((object)propertyChanged != (object)propertyChanged2);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [DataContract(Name = "IDS_Space", Namespace = "http://tempuri.org/")]
    public partial class IDS_Space : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string SpaceID { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string Name { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string Domain { get; set; }

        [DataMember(Order = 3)]
        public bool IsPublic { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string ParentSpaceID { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 5)]
        public string AccountId { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 6)]
        public string GroupId { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 7)]
        public string DefaultLanguage { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 8)]
        public string Parameters { get; set; }
    }

    [DataContract(Name = "IDS_Spaces", Namespace = "http://tempuri.org/")]
    public partial class IDS_Spaces : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember(IsRequired = true)]
        public _IDS_SpaceList Records { get; set; }
    }

    [DataContract(Name = "IDS_Tool", Namespace = "http://tempuri.org/")]
    public partial class IDS_Tool : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string ToolID { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string SpaceID { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string Name { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string URL { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string Category { get; set; }

        [DataMember(Order = 5)]
        public int Order { get; set; }

        [DataMember(Order = 6)]
        public int Visibility { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 7)]
        public string Language { get; set; }

        [DataMember(Order = 8)]
        public bool IsFooterItem { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 9)]
        public string Parameters { get; set; }
    }

    [DataContract(Name = "IDS_Tools", Namespace = "http://tempuri.org/")]
    public partial class IDS_Tools : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember(IsRequired = true)]
        public _IDS_ToolList Records { get; set; }
    }

    [DataContract(Name = "IDS_User", Namespace = "http://tempuri.org/")]
    [KnownType(typeof(IDS_CreateUser))]
    public partial class IDS_User : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string UserId { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string AccountId { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string UserName { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string FirstName { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string LastName { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 5)]
        public string FullName { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 6)]
        public string Email { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 7)]
        public string Organisation { get; set; }

        [DataMember(Order = 8)]
        public System.DateTime LastLoginDate { get; set; }

        [DataMember(Order = 9)]
        public System.DateTime LastModifiedDate { get; set; }

        [DataMember(Order = 10)]
        public bool PrimaryAdministrator { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 11)]
        public string Domain { get; set; }

        [DataMember(Order = 12)]
        public IDS_AuthType AuthType { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 13)]
        public IDS_Parameters Parameters { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 14)]
        public IDS_Assets Groups { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IDS_UserFilter", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class IDS_UserFilter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FullNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EMailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrganisationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ExactField;
        
        private _StringList UserIdsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SpaceIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ModifiedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool GetExtraDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ActiveOnlyField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string UserName
        {
            get {
                return UserNameField;
            }
            set {
                if ((object.ReferenceEquals(UserNameField, value) != true))
                {
                    UserNameField = value;
                    RaisePropertyChanged("UserName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string FullName
        {
            get {
                return FullNameField;
            }
            set {
                if ((object.ReferenceEquals(FullNameField, value) != true))
                {
                    FullNameField = value;
                    RaisePropertyChanged("FullName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string EMail
        {
            get {
                return EMailField;
            }
            set {
                if ((object.ReferenceEquals(EMailField, value) != true))
                {
                    EMailField = value;
                    RaisePropertyChanged("EMail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Organisation
        {
            get {
                return OrganisationField;
            }
            set {
                if ((object.ReferenceEquals(OrganisationField, value) != true))
                {
                    OrganisationField = value;
                    RaisePropertyChanged("Organisation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string AccountId
        {
            get {
                return AccountIdField;
            }
            set {
                if ((object.ReferenceEquals(AccountIdField, value) != true))
                {
                    AccountIdField = value;
                    RaisePropertyChanged("AccountId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool Exact
        {
            get {
                return ExactField;
            }
            set {
                if ((this.ExactField.Equals(value) != true))
                {
                    this.ExactField = value;
                    this.RaisePropertyChanged("Exact");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public _StringList UserIds
        {
            get {
                return UserIdsField;
            }
            set {
                if ((object.ReferenceEquals(UserIdsField, value) != true))
                {
                    UserIdsField = value;
                    RaisePropertyChanged("UserIds");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string SpaceId
        {
            get {
                return SpaceIdField;
            }
            set {
                if ((object.ReferenceEquals(SpaceIdField, value) != true))
                {
                    SpaceIdField = value;
                    RaisePropertyChanged("SpaceId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.DateTime Modified
        {
            get {
                return ModifiedField;
            }
            set {
                if ((this.ModifiedField.Equals(value) != true))
                {
                    this.ModifiedField = value;
                    this.RaisePropertyChanged("Modified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public bool GetExtraData
        {
            get {
                return GetExtraDataField;
            }
            set {
                if ((this.GetExtraDataField.Equals(value) != true))
                {
                    this.GetExtraDataField = value;
                    this.RaisePropertyChanged("GetExtraData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public bool ActiveOnly
        {
            get {
                return ActiveOnlyField;
            }
            set {
                if ((this.ActiveOnlyField.Equals(value) != true))
                {
                    this.ActiveOnlyField = value;
                    this.RaisePropertyChanged("ActiveOnly");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do
                {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, propertyChanged3, propertyChanged2);
                }
                while ((object)propertyChanged != (object)propertyChanged2);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do
                {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, propertyChanged3, propertyChanged2);
                }
                while ((object)propertyChanged != (object)propertyChanged2);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Login", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class LoginRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool SecureLogin;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public LoginOptions LoginOptions;
        
        public LoginRequest() {
        }
        
        public LoginRequest(string APIVersion, string Username, string Password, bool SecureLogin, LoginOptions LoginOptions) {
            this.APIVersion = APIVersion;
            this.Username = Username;
            this.Password = Password;
            this.SecureLogin = SecureLogin;
            this.LoginOptions = LoginOptions;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoginResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoginResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public DXPAppServerRegistry.IDSService.IDS_LoginResult LoginResult;
        
        public LoginResponse() {
        }
        
        public LoginResponse(DXPAppServerRegistry.IDSService.IDS_LoginResult LoginResult) {
            this.LoginResult = LoginResult;
        }
    }

    [MessageContract(WrapperName = "LogoutUserResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class LogoutUserResponse {
        public LogoutUserResponse() { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryAccountDetailsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class QueryAccountDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public DXPAppServerRegistry.IDSService.IDS_QueryAccounts QueryResult;
        
        public QueryAccountDetailsResponse() {
        }
        
        public QueryAccountDetailsResponse(DXPAppServerRegistry.IDSService.IDS_QueryAccounts QueryResult) {
            this.QueryResult = QueryResult;
        }
    }

    [MessageContract(WrapperName = "QueryFullUserDetailsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class QueryFullUserDetailsResponse {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public IDS_User UserDetails;

        public QueryFullUserDetailsResponse() { }

        public QueryFullUserDetailsResponse(IDS_User UserDetails) {
            this.UserDetails = UserDetails;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveSpaceResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RemoveSpaceResponse {
        
        public RemoveSpaceResponse() {
        }
    }

    [MessageContract(WrapperName = "RemoveUsersFromGroupResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class RemoveUsersFromGroupResponse {
        public RemoveUsersFromGroupResponse() { }
    }

    [MessageContract(WrapperName = "ResetPasswordFinalizeResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class ResetPasswordFinalizeResponse {
        public ResetPasswordFinalizeResponse() { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResetPassword", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ResetPasswordRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string SpaceGUID;
        
        public ResetPasswordRequest() {
        }
        
        public ResetPasswordRequest(string APIVersion, string Username, string SpaceGUID) {
            this.APIVersion = APIVersion;
            this.Username = Username;
            this.SpaceGUID = SpaceGUID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResetPasswordResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ResetPasswordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Email;
        
        public ResetPasswordResponse() {
        }
        
        public ResetPasswordResponse(string Email) {
            this.Email = Email;
        }
    }

    [MessageContract(WrapperName = "TestConnection", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class TestConnectionRequest {
        [MessageHeader(Namespace = "")] public string APIVersion;

        public TestConnectionRequest() { }

        public TestConnectionRequest(string APIVersion) {
            this.APIVersion = APIVersion;
        }
    }

    [MessageContract(WrapperName = "TestConnectionResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class TestConnectionResponse {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public System.DateTime ServerTime;

        public TestConnectionResponse() { }

        public TestConnectionResponse(System.DateTime ServerTime) {
            this.ServerTime = ServerTime;
        }
    }

    [MessageContract(WrapperName = "UnregisterApplicationInstanceResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class UnregisterApplicationInstanceResponse {
        public UnregisterApplicationInstanceResponse() { }
    }

    [MessageContract(WrapperName = "UpdatePasswordResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class UpdatePasswordResponse {
        public UpdatePasswordResponse() { }
    }

    [MessageContract(WrapperName = "UpdateSpaceResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class UpdateSpaceResponse {
        public UpdateSpaceResponse() { }
    }

    [MessageContract(WrapperName = "UpdateUserResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class UpdateUserResponse {
        public UpdateUserResponse() { }
    }

    [DataContract(Name = "IDS_Parameters", Namespace = "http://tempuri.org/")]
    public partial class IDS_Parameters : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember(IsRequired = true)]
        public _IDS_ParameterList Records { get; set; }
    }

    [DataContract(Name = "IDS_Assets", Namespace = "http://tempuri.org/")]
    public partial class IDS_Assets : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember(IsRequired = true)]
        public _IDS_ParametersList Records { get; set; }
    }

    [DataContract(Name = "IDS_Users", Namespace = "http://tempuri.org/")]
    public partial class IDS_Users : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember(IsRequired = true)]
        public _IDS_UserList Records { get; set; }
    }

    [CollectionDataContract(Name = "_StringList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _StringList : List<string>
    {
    }

    [CollectionDataContract(Name = "_IDS_AccountList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _IDS_AccountList : List<IDS_Account>
    {
    }

    [CollectionDataContract(Name = "_IDS_AppInstanceList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _IDS_AppInstanceList : List<IDS_AppInstance>
    {
    }

    [CollectionDataContract(Name = "_IDS_UserList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _IDS_UserList : List<IDS_User>
    {
    }

    [CollectionDataContract(Name = "_IDS_SpaceList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _IDS_SpaceList : List<IDS_Space>
    {
    }

    [CollectionDataContract(Name = "_IDS_ToolList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _IDS_ToolList : List<IDS_Tool>
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IDS_AuthType", Namespace="http://tempuri.org/")]
    public enum IDS_AuthType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        atNative = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        atWindows = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        atLdap = 2,
    }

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

    [CollectionDataContract(Name = "_IDS_ParameterList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _IDS_ParameterList : List<IDS_Parameter>
    {
    }

    [CollectionDataContract(Name = "_IDS_ParametersList", Namespace = "http://tempuri.org/", ItemName = "item")]
    public class _IDS_ParametersList : List<IDS_Parameters>
    {
    }

    [DataContract(Name = "IDS_AppInstance", Namespace = "http://tempuri.org/")]
    public partial class IDS_AppInstance : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string InstanceID { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string InstanceName { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string URL { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string Descriptions { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string Parameters { get; set; }
    }

    [DataContract(Name = "IDS_Parameter", Namespace = "http://tempuri.org/")]
    public partial class IDS_Parameter : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Name { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string Value { get; set; }
    }

    // Not in 047's copy: the request of GetUserSpaces as the client fills it.
    [MessageContract(WrapperName = "GetUserSpaces", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetUserSpacesRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string SessionID;
    }
}
