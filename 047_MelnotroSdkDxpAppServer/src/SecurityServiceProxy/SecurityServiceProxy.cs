namespace Melnotro.Sdk.DxpAppServer.SecurityServiceProxy {
    using System.Runtime.Serialization;
    using System;
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SS_ACLRight", Namespace="http://tempuri.org/")]
    public partial class SS_ACLRight : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TACLTrusteeType TrusteeTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TrusteeGUIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AccessRightsField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TACLTrusteeType TrusteeType {
            get {
                return this.TrusteeTypeField;
            }
            set {
                if ((this.TrusteeTypeField.Equals(value) != true)) {
                    this.TrusteeTypeField = value;
                    this.RaisePropertyChanged("TrusteeType");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string TrusteeGUID {
            get {
                return this.TrusteeGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.TrusteeGUIDField, value) != true)) {
                    this.TrusteeGUIDField = value;
                    this.RaisePropertyChanged("TrusteeGUID");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int AccessRights {
            get {
                return this.AccessRightsField;
            }
            set {
                if ((this.AccessRightsField.Equals(value) != true)) {
                    this.AccessRightsField = value;
                    this.RaisePropertyChanged("AccessRights");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_SS_ACLObjectRightList", Namespace="http://tempuri.org/", ItemName="item")]
    public partial class _SS_ACLObjectRightList : System.Collections.Generic.List<SS_ACLObjectRight> {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SS_ACLObjectRight", Namespace="http://tempuri.org/")]
    public partial class SS_ACLObjectRight : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SS_ACLObject ACLObjectField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SS_ACLRight ACLRightField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public SS_ACLObject ACLObject {
            get {
                return this.ACLObjectField;
            }
            set {
                if ((object.ReferenceEquals(this.ACLObjectField, value) != true)) {
                    this.ACLObjectField = value;
                    this.RaisePropertyChanged("ACLObject");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public SS_ACLRight ACLRight {
            get {
                return this.ACLRightField;
            }
            set {
                if ((object.ReferenceEquals(this.ACLRightField, value) != true)) {
                    this.ACLRightField = value;
                    this.RaisePropertyChanged("ACLRight");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AssignAccessRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AssignAccessRightsRequest {

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ParentGUID;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _SS_ACLObjectList Objects;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public TACLAssignMode AssignMode;

        /// <remarks/>
        public AssignAccessRightsRequest() {
        }
        
        /// <remarks/>
        public AssignAccessRightsRequest(string SessionID, string ParentGUID, _SS_ACLObjectList Objects, TACLAssignMode AssignMode) {
            this.SessionID = SessionID;
            this.ParentGUID = ParentGUID;
            this.Objects = Objects;
            this.AssignMode = AssignMode;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckAccessRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CheckAccessRightsRequest {

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ObjectGUID;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string TrusteeGUID;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int AccessRights;

        /// <remarks/>
        public CheckAccessRightsRequest() {
        }
        
        /// <remarks/>
        public CheckAccessRightsRequest(string SessionID, string ObjectGUID, string TrusteeGUID, int AccessRights) {
            this.SessionID = SessionID;
            this.ObjectGUID = ObjectGUID;
            this.TrusteeGUID = TrusteeGUID;
            this.AccessRights = AccessRights;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckAccessRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CheckAccessRightsResponse {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool CheckResult;

        /// <remarks/>
        public CheckAccessRightsResponse() {
        }
        
        /// <remarks/>
        public CheckAccessRightsResponse(bool CheckResult) {
            this.CheckResult = CheckResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckAccessRightsList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CheckAccessRightsListRequest {

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList ObjectGUIDs;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList TrusteeGUIDs;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int AccessRights;

        /// <remarks/>
        public CheckAccessRightsListRequest() {
        }
        
        /// <remarks/>
        public CheckAccessRightsListRequest(string SessionID, _StringList ObjectGUIDs, _StringList TrusteeGUIDs, int AccessRights) {
            this.SessionID = SessionID;
            this.ObjectGUIDs = ObjectGUIDs;
            this.TrusteeGUIDs = TrusteeGUIDs;
            this.AccessRights = AccessRights;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckAccessRightsListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CheckAccessRightsListResponse {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _SS_ACLCheckRightsResultList ChecksResult;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool ListCheckResult;

        /// <remarks/>
        public CheckAccessRightsListResponse() {
        }
        
        /// <remarks/>
        public CheckAccessRightsListResponse(_SS_ACLCheckRightsResultList ChecksResult, bool ListCheckResult) {
            this.ChecksResult = ChecksResult;
            this.ListCheckResult = ListCheckResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckSessionRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CheckSessionRightsRequest {

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ObjectGUID;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string SessionGUID;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int AccessRights;

        /// <remarks/>
        public CheckSessionRightsRequest() {
        }
        
        /// <remarks/>
        public CheckSessionRightsRequest(string SessionID, string ObjectGUID, string SessionGUID, int AccessRights) {
            this.SessionID = SessionID;
            this.ObjectGUID = ObjectGUID;
            this.SessionGUID = SessionGUID;
            this.AccessRights = AccessRights;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckSessionRightsList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CheckSessionRightsListRequest {

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList ObjectGUIDs;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string SessionGUID;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int AccessRights;

        /// <remarks/>
        public CheckSessionRightsListRequest() {
        }
        
        /// <remarks/>
        public CheckSessionRightsListRequest(string SessionID, _StringList ObjectGUIDs, string SessionGUID, int AccessRights) {
            this.SessionID = SessionID;
            this.ObjectGUIDs = ObjectGUIDs;
            this.SessionGUID = SessionGUID;
            this.AccessRights = AccessRights;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckSessionRightsListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CheckSessionRightsListResponse {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _SS_ACLCheckRightsResultList ChecksResult;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool ListCheckResult;

        /// <remarks/>
        public CheckSessionRightsListResponse() {
        }
        
        /// <remarks/>
        public CheckSessionRightsListResponse(_SS_ACLCheckRightsResultList ChecksResult, bool ListCheckResult) {
            this.ChecksResult = ChecksResult;
            this.ListCheckResult = ListCheckResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAccessList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetAccessListRequest {

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ObjectGUID;

        /// <remarks/>
        public GetAccessListRequest() {
        }
        
        /// <remarks/>
        public GetAccessListRequest(string SessionID, string ObjectGUID) {
            this.SessionID = SessionID;
            this.ObjectGUID = ObjectGUID;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GrantAccessToGroup", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GrantAccessToGroupRequest {

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Objects;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ObjectType;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string GroupGUID;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int AccessRights;

        /// <remarks/>
        public GrantAccessToGroupRequest() {
        }
        
        /// <remarks/>
        public GrantAccessToGroupRequest(string SessionID, _StringList Objects, string ObjectType, string GroupGUID, int AccessRights) {
            this.SessionID = SessionID;
            this.Objects = Objects;
            this.ObjectType = ObjectType;
            this.GroupGUID = GroupGUID;
            this.AccessRights = AccessRights;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GrantAccessToOrganization", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GrantAccessToOrganizationRequest {

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Objects;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ObjectType;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string OrganisationGUID;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int AccessRights;

        /// <remarks/>
        public GrantAccessToOrganizationRequest() {
        }
        
        /// <remarks/>
        public GrantAccessToOrganizationRequest(string SessionID, _StringList Objects, string ObjectType, string OrganisationGUID, int AccessRights) {
            this.SessionID = SessionID;
            this.Objects = Objects;
            this.ObjectType = ObjectType;
            this.OrganisationGUID = OrganisationGUID;
            this.AccessRights = AccessRights;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GrantAccessToPublic", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GrantAccessToPublicRequest {

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Objects;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ObjectType;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int AccessRights;

        /// <remarks/>
        public GrantAccessToPublicRequest() {
        }
        
        /// <remarks/>
        public GrantAccessToPublicRequest(string SessionID, _StringList Objects, string ObjectType, int AccessRights) {
            this.SessionID = SessionID;
            this.Objects = Objects;
            this.ObjectType = ObjectType;
            this.AccessRights = AccessRights;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GrantAccessToUser", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GrantAccessToUserRequest {

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Objects;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ObjectType;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string UserGUID;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int AccessRights;

        /// <remarks/>
        public GrantAccessToUserRequest() {
        }
        
        /// <remarks/>
        public GrantAccessToUserRequest(string SessionID, _StringList Objects, string ObjectType, string UserGUID, int AccessRights) {
            this.SessionID = SessionID;
            this.Objects = Objects;
            this.ObjectType = ObjectType;
            this.UserGUID = UserGUID;
            this.AccessRights = AccessRights;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GrantAccessToUserResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GrantAccessToUserResponse {

        /// <remarks/>
        public GrantAccessToUserResponse() {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryAccessList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class QueryAccessListRequest {

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public SS_ACLFilter Filter;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int BatchSize;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string RecordLocator;

        /// <remarks/>
        public QueryAccessListRequest() {
        }
        
        /// <remarks/>
        public QueryAccessListRequest(string SessionID, SS_ACLFilter Filter, int BatchSize, string RecordLocator) {
            this.SessionID = SessionID;
            this.Filter = Filter;
            this.BatchSize = BatchSize;
            this.RecordLocator = RecordLocator;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryAccessListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class QueryAccessListResponse {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public SS_QueryACLs QueryResult;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public SS_ACLChangeEvent edSS_ACLChangeEvent;

        /// <remarks/>
        public QueryAccessListResponse() {
        }
        
        /// <remarks/>
        public QueryAccessListResponse(SS_QueryACLs QueryResult, SS_ACLChangeEvent edSS_ACLChangeEvent) {
            this.QueryResult = QueryResult;
            this.edSS_ACLChangeEvent = edSS_ACLChangeEvent;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RevokeAccess", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RevokeAccessRequest {

        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Objects;

        /// <remarks/>
        public RevokeAccessRequest() {
        }
        
        /// <remarks/>
        public RevokeAccessRequest(string SessionID, _StringList Objects) {
            this.SessionID = SessionID;
            this.Objects = Objects;
        }
    }
}
