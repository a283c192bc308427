namespace Melnotro.Sdk.DxpAppServer.VaultServiceProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_RevisionNamingSchemes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetALU_RevisionNamingSchemesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy._StringList Options;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Filter;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string InputCursor;
        
        public GetALU_RevisionNamingSchemesRequest() {
        }
        
        public GetALU_RevisionNamingSchemesRequest(string APIVersion, string SessionHandle, Melnotro.Sdk.DxpAppServer.VaultServiceProxy._StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_RevisionNamingSchemesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetALU_RevisionNamingSchemesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy._ALU_RevisionNamingSchemeList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_GetResult MethodResult;
        
        public GetALU_RevisionNamingSchemesResponse() {
        }
        
        public GetALU_RevisionNamingSchemesResponse(Melnotro.Sdk.DxpAppServer.VaultServiceProxy._ALU_RevisionNamingSchemeList Records, Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_TagFamilies", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetALU_TagFamiliesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy._StringList Options;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Filter;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string InputCursor;
        
        public GetALU_TagFamiliesRequest() {
        }
        
        public GetALU_TagFamiliesRequest(string APIVersion, string SessionHandle, Melnotro.Sdk.DxpAppServer.VaultServiceProxy._StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_TagFamiliesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetALU_TagFamiliesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy._ALU_TagFamilyList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_GetResult MethodResult;
        
        public GetALU_TagFamiliesResponse() {
        }
        
        public GetALU_TagFamiliesResponse(Melnotro.Sdk.DxpAppServer.VaultServiceProxy._ALU_TagFamilyList Records, Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_Tags", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetALU_TagsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy._StringList Options;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Filter;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string InputCursor;
        
        public GetALU_TagsRequest() {
        }
        
        public GetALU_TagsRequest(string APIVersion, string SessionHandle, Melnotro.Sdk.DxpAppServer.VaultServiceProxy._StringList Options, string Filter, string InputCursor) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Filter = Filter;
            this.InputCursor = InputCursor;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_TagsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetALU_TagsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy._ALU_TagList Records;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_GetResult MethodResult;
        
        public GetALU_TagsResponse() {
        }
        
        public GetALU_TagsResponse(Melnotro.Sdk.DxpAppServer.VaultServiceProxy._ALU_TagList Records, Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_GetResult MethodResult) {
            this.Records = Records;
            this.MethodResult = MethodResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_VaultRecord", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetALU_VaultRecordRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        public GetALU_VaultRecordRequest() {
        }
        
        public GetALU_VaultRecordRequest(string APIVersion, string SessionHandle) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_VaultRecordResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetALU_VaultRecordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_Vault Vault;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_Result MethodResult;
        
        public GetALU_VaultRecordResponse() {
        }
        
        public GetALU_VaultRecordResponse(Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_Vault Vault, Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_Result MethodResult) {
            this.Vault = Vault;
            this.MethodResult = MethodResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCatalogServiceURL", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetCatalogServiceURLRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        public GetCatalogServiceURLRequest() {
        }
        
        public GetCatalogServiceURLRequest(string APIVersion) {
            this.APIVersion = APIVersion;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCatalogServiceURLResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetCatalogServiceURLResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_CatalogServiceResult MethodResult;
        
        public GetCatalogServiceURLResponse() {
        }
        
        public GetCatalogServiceURLResponse(Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_CatalogServiceResult MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetIdentityServiceURL", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetIdentityServiceURLRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        public GetIdentityServiceURLRequest() {
        }
        
        public GetIdentityServiceURLRequest(string APIVersion) {
            this.APIVersion = APIVersion;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetIdentityServiceURLResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetIdentityServiceURLResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_IdentityServiceResult MethodResult;
        
        public GetIdentityServiceURLResponse() {
        }
        
        public GetIdentityServiceURLResponse(Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_IdentityServiceResult MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLicensesInfo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetLicensesInfoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        public GetLicensesInfoRequest() {
        }
        
        public GetLicensesInfoRequest(string APIVersion) {
            this.APIVersion = APIVersion;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLicensesInfoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetLicensesInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_LicensesResult MethodResult;
        
        public GetLicensesInfoResponse() {
        }
        
        public GetLicensesInfoResponse(Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_LicensesResult MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISCheckLicense", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ISCheckLicenseRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        public ISCheckLicenseRequest() {
        }
        
        public ISCheckLicenseRequest(string APIVersion, string SessionID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISCheckLicenseResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ISCheckLicenseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ErrorMsg;
        
        public ISCheckLicenseResponse() {
        }
        
        public ISCheckLicenseResponse(string ErrorMsg) {
            this.ErrorMsg = ErrorMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISGetACLEntries", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ISGetACLEntriesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ObjectID;
        
        public ISGetACLEntriesRequest() {
        }
        
        public ISGetACLEntriesRequest(string SessionID, string ObjectID) {
            this.SessionID = SessionID;
            this.ObjectID = ObjectID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISGetACLEntriesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ISGetACLEntriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy.TISACLEntriesResult QueryResult;
        
        public ISGetACLEntriesResponse() {
        }
        
        public ISGetACLEntriesResponse(Melnotro.Sdk.DxpAppServer.VaultServiceProxy.TISACLEntriesResult QueryResult) {
            this.QueryResult = QueryResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISSetACLEntries", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ISSetACLEntriesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ObjectID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ObjectType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool ApplyToChildren;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy.TACLEntries ACLEntries;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool SetSharingControl;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public int SharingControl;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public bool SetPayloadShared;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public bool IsPayloadShared;
        
        public ISSetACLEntriesRequest() {
        }
        
        public ISSetACLEntriesRequest(string SessionID, string ObjectID, string ObjectType, bool ApplyToChildren, Melnotro.Sdk.DxpAppServer.VaultServiceProxy.TACLEntries ACLEntries, bool SetSharingControl, int SharingControl, bool SetPayloadShared, bool IsPayloadShared) {
            this.SessionID = SessionID;
            this.ObjectID = ObjectID;
            this.ObjectType = ObjectType;
            this.ApplyToChildren = ApplyToChildren;
            this.ACLEntries = ACLEntries;
            this.SetSharingControl = SetSharingControl;
            this.SharingControl = SharingControl;
            this.SetPayloadShared = SetPayloadShared;
            this.IsPayloadShared = IsPayloadShared;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISSetACLEntriesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ISSetACLEntriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy.TISResult UpdateResult;
        
        public ISSetACLEntriesResponse() {
        }
        
        public ISSetACLEntriesResponse(Melnotro.Sdk.DxpAppServer.VaultServiceProxy.TISResult UpdateResult) {
            this.UpdateResult = UpdateResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISSetACLEntriesList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ISSetACLEntriesListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ObjectType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool ApplyToChildren;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy.TACLEntries ACLEntries;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool SetSharingControl;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public int SharingControl;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public bool SetPayloadShared;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public bool IsPayloadShared;
        
        public ISSetACLEntriesListRequest() {
        }
        
        public ISSetACLEntriesListRequest(string SessionID, string ObjectType, bool ApplyToChildren, Melnotro.Sdk.DxpAppServer.VaultServiceProxy.TACLEntries ACLEntries, bool SetSharingControl, int SharingControl, bool SetPayloadShared, bool IsPayloadShared) {
            this.SessionID = SessionID;
            this.ObjectType = ObjectType;
            this.ApplyToChildren = ApplyToChildren;
            this.ACLEntries = ACLEntries;
            this.SetSharingControl = SetSharingControl;
            this.SharingControl = SharingControl;
            this.SetPayloadShared = SetPayloadShared;
            this.IsPayloadShared = IsPayloadShared;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISSetACLEntriesListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ISSetACLEntriesListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy.TISResult UpdateResult;
        
        public ISSetACLEntriesListResponse() {
        }
        
        public ISSetACLEntriesListResponse(Melnotro.Sdk.DxpAppServer.VaultServiceProxy.TISResult UpdateResult) {
            this.UpdateResult = UpdateResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISVaultLogin", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ISVaultLoginRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Password;
        
        public ISVaultLoginRequest() {
        }
        
        public ISVaultLoginRequest(string APIVersion, string SessionID, string Username, string Password) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Username = Username;
            this.Password = Password;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISVaultLoginResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ISVaultLoginResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy.TISUserAccount UserAccount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Mode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string ErrorMsg;
        
        public ISVaultLoginResponse() {
        }
        
        public ISVaultLoginResponse(Melnotro.Sdk.DxpAppServer.VaultServiceProxy.TISUserAccount UserAccount, string Mode, string ErrorMsg) {
            this.UserAccount = UserAccount;
            this.Mode = Mode;
            this.ErrorMsg = ErrorMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISVaultLogout", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ISVaultLogoutRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        public ISVaultLogoutRequest() {
        }
        
        public ISVaultLogoutRequest(string APIVersion, string SessionID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISVaultLogoutResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ISVaultLogoutResponse {
        
        public ISVaultLogoutResponse() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveALU_Folders", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MoveALU_FoldersRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy._StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy._ALU_MoveFolderList Records;
        
        public MoveALU_FoldersRequest() {
        }
        
        public MoveALU_FoldersRequest(string APIVersion, string SessionHandle, Melnotro.Sdk.DxpAppServer.VaultServiceProxy._StringList Options, Melnotro.Sdk.DxpAppServer.VaultServiceProxy._ALU_MoveFolderList Records) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Records = Records;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveALU_FoldersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MoveALU_FoldersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_EditResultList MethodResult;
        
        public MoveALU_FoldersResponse() {
        }
        
        public MoveALU_FoldersResponse(Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveALU_Items", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MoveALU_ItemsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy._StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy._ALU_MoveItemList Records;
        
        public MoveALU_ItemsRequest() {
        }
        
        public MoveALU_ItemsRequest(string APIVersion, string SessionHandle, Melnotro.Sdk.DxpAppServer.VaultServiceProxy._StringList Options, Melnotro.Sdk.DxpAppServer.VaultServiceProxy._ALU_MoveItemList Records) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Records = Records;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveALU_ItemsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MoveALU_ItemsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_EditResultList MethodResult;
        
        public MoveALU_ItemsResponse() {
        }
        
        public MoveALU_ItemsResponse(Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }
}
