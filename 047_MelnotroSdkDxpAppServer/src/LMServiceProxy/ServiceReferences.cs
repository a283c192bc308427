namespace Melnotro.Sdk.DxpAppServer.LMServiceProxy {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Runtime.Remoting;
    
    
    /// <remarks/>
    [DebuggerStepThrough()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTimeLogResponce", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetTimeLogResponce {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int Count;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TimeLog[] TimeLog;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Message;
        
        /// <remarks/>
        public GetTimeLogResponce() {
        }
        
        /// <remarks/>
        public GetTimeLogResponce(int Count, TimeLog[] TimeLog, string Message) {
            this.Count = Count;
            this.TimeLog = TimeLog;
            this.Message = Message;
        }
    }
    
    /// <remarks/>
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LicenseManagementServiceClient : System.ServiceModel.ClientBase<ILicenseManagementService>, ILicenseManagementService {
        
        /// <remarks/>
        public LicenseManagementServiceClient() {
        }
        
        /// <remarks/>
        public LicenseManagementServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public LicenseManagementServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public LicenseManagementServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public LicenseManagementServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoginResponse ILicenseManagementService.LoginTORBETOR(LoginRequest request) {
            return base.Channel.LoginTORBETOR(request);
        }
        
        /// <remarks/>
        public Result_Login LoginTORBETOR(string APIVersion, string Username, string Password, out string Message) {
            LoginRequest inValue = new LoginRequest();
            inValue.APIVersion = APIVersion;
            inValue.Username = Username;
            inValue.Password = Password;
            LoginResponse retVal = ((ILicenseManagementService)(this)).LoginTORBETOR(inValue);
            Message = retVal.Message;
            return retVal.LoginResult;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SyncCloudResponse ILicenseManagementService.SyncCloudLicenses(SyncCloudLicensesRequest request) {
            return base.Channel.SyncCloudLicenses(request);
        }
        
        /// <remarks/>
        public string SyncCloudLicenses(string APIVersion, string CloudUserLogin, string CloudUserPassword, string[] Licenses, string Handle) {
            SyncCloudLicensesRequest inValue = new SyncCloudLicensesRequest();
            inValue.APIVersion = APIVersion;
            inValue.CloudUserLogin = CloudUserLogin;
            inValue.CloudUserPassword = CloudUserPassword;
            inValue.Licenses = Licenses;
            inValue.Handle = Handle;
            SyncCloudResponse retVal = ((ILicenseManagementService)(this)).SyncCloudLicenses(inValue);
            return retVal.Message;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetActiveLeasesForLicenseResponse ILicenseManagementService.GetActiveLeasesForLicense(GetActiveLeasesForLicenseRequest request) {
            return base.Channel.GetActiveLeasesForLicense(request);
        }
        
        /// <remarks/>
        public LIC_LicenseLeaseCertificate[] GetActiveLeasesForLicense(string APIVersion, string LicenseId, string Handle, out string Message) {
            GetActiveLeasesForLicenseRequest inValue = new GetActiveLeasesForLicenseRequest();
            inValue.APIVersion = APIVersion;
            inValue.LicenseId = LicenseId;
            inValue.Handle = Handle;
            GetActiveLeasesForLicenseResponse retVal = ((ILicenseManagementService)(this)).GetActiveLeasesForLicense(inValue);
            Message = retVal.Message;
            return retVal.LicenseLeases;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAssignmentsByGroupResponse ILicenseManagementService.GetAssignmentsByGroup(GetAssignmentsByGroupRequest request) {
            return base.Channel.GetAssignmentsByGroup(request);
        }
        
        /// <remarks/>
        public LIC_GroupLicenseAssignmentExt[] GetAssignmentsByGroup(string APIVersion, string GroupId, string Handle, out string Message) {
            GetAssignmentsByGroupRequest inValue = new GetAssignmentsByGroupRequest();
            inValue.APIVersion = APIVersion;
            inValue.GroupId = GroupId;
            inValue.Handle = Handle;
            GetAssignmentsByGroupResponse retVal = ((ILicenseManagementService)(this)).GetAssignmentsByGroup(inValue);
            Message = retVal.Message;
            return retVal.Assignments;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPermissionSetsResponse ILicenseManagementService.GetPermissionSets(GetPermissionSetsRequest request) {
            return base.Channel.GetPermissionSets(request);
        }
        
        /// <remarks/>
        public LIC_PermissionSet[] GetPermissionSets(string APIVersion, string Handle, out string Message) {
            GetPermissionSetsRequest inValue = new GetPermissionSetsRequest();
            inValue.APIVersion = APIVersion;
            inValue.Handle = Handle;
            GetPermissionSetsResponse retVal = ((ILicenseManagementService)(this)).GetPermissionSets(inValue);
            Message = retVal.Message;
            return retVal.PermissionSets;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FindLicensesByContactResponse ILicenseManagementService.FindLicensesByContactId(FindLicensesByContactRequest request) {
            return base.Channel.FindLicensesByContactId(request);
        }
        
        /// <remarks/>
        public System.Collections.Generic.Dictionary<string, int> FindLicensesByContactId(string APIVersion, string ContactId, string Handle, out LIC_License[] Licenses, out string Message) {
            FindLicensesByContactRequest inValue = new FindLicensesByContactRequest();
            inValue.APIVersion = APIVersion;
            inValue.ContactId = ContactId;
            inValue.Handle = Handle;
            FindLicensesByContactResponse retVal = ((ILicenseManagementService)(this)).FindLicensesByContactId(inValue);
            Licenses = retVal.Licenses;
            Message = retVal.Message;
            return retVal.LicenseLeases;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FindCloudLicensesByContactResponse ILicenseManagementService.FindCloudLicensesByContactId(FindCloudLicensesByContactRequest request) {
            return base.Channel.FindCloudLicensesByContactId(request);
        }
        
        /// <remarks/>
        public System.Collections.Generic.Dictionary<string, string> FindCloudLicensesByContactId(string APIVersion, string CloudUserLogin, string CloudUserPassword, string ContactId, string Handle, out LIC_License[] Licenses, out string Message) {
            FindCloudLicensesByContactRequest inValue = new FindCloudLicensesByContactRequest();
            inValue.APIVersion = APIVersion;
            inValue.CloudUserLogin = CloudUserLogin;
            inValue.CloudUserPassword = CloudUserPassword;
            inValue.ContactId = ContactId;
            inValue.Handle = Handle;
            FindCloudLicensesByContactResponse retVal = ((ILicenseManagementService)(this)).FindCloudLicensesByContactId(inValue);
            Licenses = retVal.Licenses;
            Message = retVal.Message;
            return retVal.LicenseActivationStatus;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FindLicensesByContactResponse ILicenseManagementService.FindLicensesByAccountId(FindLicensesByAccountRequest request) {
            return base.Channel.FindLicensesByAccountId(request);
        }
        
        /// <remarks/>
        public System.Collections.Generic.Dictionary<string, int> FindLicensesByAccountId(string APIVersion, string ContactId, string Handle, out LIC_License[] Licenses, out string Message) {
            FindLicensesByAccountRequest inValue = new FindLicensesByAccountRequest();
            inValue.APIVersion = APIVersion;
            inValue.ContactId = ContactId;
            inValue.Handle = Handle;
            FindLicensesByContactResponse retVal = ((ILicenseManagementService)(this)).FindLicensesByAccountId(inValue);
            Licenses = retVal.Licenses;
            Message = retVal.Message;
            return retVal.LicenseLeases;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FindCloudLicensesByContactResponse ILicenseManagementService.FindCloudLicensesByAccountId(FindCloudLicensesByAccountRequest request) {
            return base.Channel.FindCloudLicensesByAccountId(request);
        }
        
        /// <remarks/>
        public System.Collections.Generic.Dictionary<string, string> FindCloudLicensesByAccountId(string APIVersion, string CloudUserLogin, string CloudUserPassword, string ContactId, string Handle, out LIC_License[] Licenses, out string Message) {
            FindCloudLicensesByAccountRequest inValue = new FindCloudLicensesByAccountRequest();
            inValue.APIVersion = APIVersion;
            inValue.CloudUserLogin = CloudUserLogin;
            inValue.CloudUserPassword = CloudUserPassword;
            inValue.ContactId = ContactId;
            inValue.Handle = Handle;
            FindCloudLicensesByContactResponse retVal = ((ILicenseManagementService)(this)).FindCloudLicensesByAccountId(inValue);
            Licenses = retVal.Licenses;
            Message = retVal.Message;
            return retVal.LicenseActivationStatus;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FindLicensesByContactResponse ILicenseManagementService.FindCloudLicensesByIdList(FindLicensesByIdListRequest request) {
            return base.Channel.FindCloudLicensesByIdList(request);
        }
        
        /// <remarks/>
        public System.Collections.Generic.Dictionary<string, int> FindCloudLicensesByIdList(string APIVersion, string CloudUserLogin, string CloudUserPassword, string[] IdList, string Handle, out LIC_License[] Licenses, out string Message) {
            FindLicensesByIdListRequest inValue = new FindLicensesByIdListRequest();
            inValue.APIVersion = APIVersion;
            inValue.CloudUserLogin = CloudUserLogin;
            inValue.CloudUserPassword = CloudUserPassword;
            inValue.IdList = IdList;
            inValue.Handle = Handle;
            FindLicensesByContactResponse retVal = ((ILicenseManagementService)(this)).FindCloudLicensesByIdList(inValue);
            Licenses = retVal.Licenses;
            Message = retVal.Message;
            return retVal.LicenseLeases;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FindLicensesByContactResponse ILicenseManagementService.GetGroupAssignmentLicenses(GetGroupAssignmentLicensesRequest request) {
            return base.Channel.GetGroupAssignmentLicenses(request);
        }
        
        /// <remarks/>
        public System.Collections.Generic.Dictionary<string, int> GetGroupAssignmentLicenses(string APIVersion, string LicenseId, string PermissionSetId, string Handle, out LIC_License[] Licenses, out string Message) {
            GetGroupAssignmentLicensesRequest inValue = new GetGroupAssignmentLicensesRequest();
            inValue.APIVersion = APIVersion;
            inValue.LicenseId = LicenseId;
            inValue.PermissionSetId = PermissionSetId;
            inValue.Handle = Handle;
            FindLicensesByContactResponse retVal = ((ILicenseManagementService)(this)).GetGroupAssignmentLicenses(inValue);
            Licenses = retVal.Licenses;
            Message = retVal.Message;
            return retVal.LicenseLeases;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FindLicensesAssignmentByLicenseIdResponse ILicenseManagementService.FindLicensesAssignmentByLicenseId(FindLicensesAssignmentByLicenseIdRequest request) {
            return base.Channel.FindLicensesAssignmentByLicenseId(request);
        }
        
        /// <remarks/>
        public LIC_GroupLicenseAssignment[] FindLicensesAssignmentByLicenseId(string APIVersion, string LicenseId, string Handle, out string Message) {
            FindLicensesAssignmentByLicenseIdRequest inValue = new FindLicensesAssignmentByLicenseIdRequest();
            inValue.APIVersion = APIVersion;
            inValue.LicenseId = LicenseId;
            inValue.Handle = Handle;
            FindLicensesAssignmentByLicenseIdResponse retVal = ((ILicenseManagementService)(this)).FindLicensesAssignmentByLicenseId(inValue);
            Message = retVal.Message;
            return retVal.LicenseAssignmentList;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddOrUpdateLicenseGroupAssignmentResponse ILicenseManagementService.CreateOrUpdateLicenseGroupAssignment(CreateOrUpdateLicenseGroupAssignmentRequest request) {
            return base.Channel.CreateOrUpdateLicenseGroupAssignment(request);
        }
        
        /// <remarks/>
        public string CreateOrUpdateLicenseGroupAssignment(string APIVersion, LIC_GroupLicenseAssignment GroupLicenseAssignment, string Handle) {
            CreateOrUpdateLicenseGroupAssignmentRequest inValue = new CreateOrUpdateLicenseGroupAssignmentRequest();
            inValue.APIVersion = APIVersion;
            inValue.GroupLicenseAssignment = GroupLicenseAssignment;
            inValue.Handle = Handle;
            AddOrUpdateLicenseGroupAssignmentResponse retVal = ((ILicenseManagementService)(this)).CreateOrUpdateLicenseGroupAssignment(inValue);
            return retVal.Message;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoveEntityResponse ILicenseManagementService.ForceReleaseLicenseLease(RemoveEntityRequest request) {
            return base.Channel.ForceReleaseLicenseLease(request);
        }
        
        /// <remarks/>
        public string ForceReleaseLicenseLease(string APIVersion, string EntityId, string Handle) {
            RemoveEntityRequest inValue = new RemoveEntityRequest();
            inValue.APIVersion = APIVersion;
            inValue.EntityId = EntityId;
            inValue.Handle = Handle;
            RemoveEntityResponse retVal = ((ILicenseManagementService)(this)).ForceReleaseLicenseLease(inValue);
            return retVal.Message;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoveEntityResponse ILicenseManagementService.RemoveLicense(RemoveEntityRequest request) {
            return base.Channel.RemoveLicense(request);
        }
        
        /// <remarks/>
        public string RemoveLicense(string APIVersion, string EntityId, string Handle) {
            RemoveEntityRequest inValue = new RemoveEntityRequest();
            inValue.APIVersion = APIVersion;
            inValue.EntityId = EntityId;
            inValue.Handle = Handle;
            RemoveEntityResponse retVal = ((ILicenseManagementService)(this)).RemoveLicense(inValue);
            return retVal.Message;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoveEntityResponse ILicenseManagementService.RemoveLicenseAssignment(RemoveEntityRequest request) {
            return base.Channel.RemoveLicenseAssignment(request);
        }
        
        /// <remarks/>
        public string RemoveLicenseAssignment(string APIVersion, string EntityId, string Handle) {
            RemoveEntityRequest inValue = new RemoveEntityRequest();
            inValue.APIVersion = APIVersion;
            inValue.EntityId = EntityId;
            inValue.Handle = Handle;
            RemoveEntityResponse retVal = ((ILicenseManagementService)(this)).RemoveLicenseAssignment(inValue);
            return retVal.Message;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ImportLicenseResponse ILicenseManagementService.ImportLicense(ImportLicenseRequest request) {
            return base.Channel.ImportLicense(request);
        }
        
        /// <remarks/>
        public LIC_License ImportLicense(string APIVersion, string EncryptedLicenseLease, string Handle, out string Message) {
            ImportLicenseRequest inValue = new ImportLicenseRequest();
            inValue.APIVersion = APIVersion;
            inValue.EncryptedLicenseLease = EncryptedLicenseLease;
            inValue.Handle = Handle;
            ImportLicenseResponse retVal = ((ILicenseManagementService)(this)).ImportLicense(inValue);
            Message = retVal.Message;
            return retVal.License;
        }
        
        /// <remarks/>
        public void StartAggregation() {
            base.Channel.StartAggregation();
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLicenseTypesResponse ILicenseManagementService.GetLicenseTypes(GetLicenseTypesRequest request) {
            return base.Channel.GetLicenseTypes(request);
        }
        
        /// <remarks/>
        public LIC_LicenseKind[] GetLicenseTypes(string APIVersion, string Handle, out string Message) {
            GetLicenseTypesRequest inValue = new GetLicenseTypesRequest();
            inValue.APIVersion = APIVersion;
            inValue.Handle = Handle;
            GetLicenseTypesResponse retVal = ((ILicenseManagementService)(this)).GetLicenseTypes(inValue);
            Message = retVal.Message;
            return retVal.LicenseTypes;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLicensesResponse ILicenseManagementService.GetLicenses(GetLicensesRequest request) {
            return base.Channel.GetLicenses(request);
        }
        
        /// <remarks/>
        public LIC_License[] GetLicenses(string APIVersion, string AccountGuid, string LicenseTypeGuid, string Handle, out string Message) {
            GetLicensesRequest inValue = new GetLicensesRequest();
            inValue.APIVersion = APIVersion;
            inValue.AccountGuid = AccountGuid;
            inValue.LicenseTypeGuid = LicenseTypeGuid;
            inValue.Handle = Handle;
            GetLicensesResponse retVal = ((ILicenseManagementService)(this)).GetLicenses(inValue);
            Message = retVal.Message;
            return retVal.Licenses;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLeaseCertificateGroupsResponce ILicenseManagementService.GetLeaseCertificateGroups(GetLeaseCertificateGroupsRequest request) {
            return base.Channel.GetLeaseCertificateGroups(request);
        }
        
        /// <remarks/>
        public TLeaseCertificateGroup[] GetLeaseCertificateGroups(string APIVersion, string AccountGuid, string Handle, out string Message) {
            GetLeaseCertificateGroupsRequest inValue = new GetLeaseCertificateGroupsRequest();
            inValue.APIVersion = APIVersion;
            inValue.AccountGuid = AccountGuid;
            inValue.Handle = Handle;
            GetLeaseCertificateGroupsResponce retVal = ((ILicenseManagementService)(this)).GetLeaseCertificateGroups(inValue);
            Message = retVal.Message;
            return retVal.LeaseCertificateGroups;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLicenseUsersResponce ILicenseManagementService.GetLicenseUsers(GetLicenseUsersRequest request) {
            return base.Channel.GetLicenseUsers(request);
        }
        
        /// <remarks/>
        public TLicenseUser[] GetLicenseUsers(string APIVersion, string Handle, out string Message) {
            GetLicenseUsersRequest inValue = new GetLicenseUsersRequest();
            inValue.APIVersion = APIVersion;
            inValue.Handle = Handle;
            GetLicenseUsersResponce retVal = ((ILicenseManagementService)(this)).GetLicenseUsers(inValue);
            Message = retVal.Message;
            return retVal.LicenseUsers;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAggregatedDataResponce ILicenseManagementService.GetAggregatedData(GetAggregatedDataRequest request) {
            return base.Channel.GetAggregatedData(request);
        }
        
        /// <remarks/>
        public AggregatedData[] GetAggregatedData(string APIVersion, AggregatedDataRequest AggregatedDataRequest, string Handle, out int Count, out string Message) {
            GetAggregatedDataRequest inValue = new GetAggregatedDataRequest();
            inValue.APIVersion = APIVersion;
            inValue.AggregatedDataRequest = AggregatedDataRequest;
            inValue.Handle = Handle;
            GetAggregatedDataResponce retVal = ((ILicenseManagementService)(this)).GetAggregatedData(inValue);
            Count = retVal.Count;
            Message = retVal.Message;
            return retVal.AggregatedData;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLeaseCertificatesReportResponce ILicenseManagementService.GetLeaseCertificatesReport(GetLeaseCertificatesReportRequest request) {
            return base.Channel.GetLeaseCertificatesReport(request);
        }
        
        /// <remarks/>
        public int GetLeaseCertificatesReport(string APIVersion, AggregatedDataRequest AggregatedDataRequest, string Handle, out TLeaseCertificatesReport[] LeaseCertificatesReport, out string Message) {
            GetLeaseCertificatesReportRequest inValue = new GetLeaseCertificatesReportRequest();
            inValue.APIVersion = APIVersion;
            inValue.AggregatedDataRequest = AggregatedDataRequest;
            inValue.Handle = Handle;
            GetLeaseCertificatesReportResponce retVal = ((ILicenseManagementService)(this)).GetLeaseCertificatesReport(inValue);
            LeaseCertificatesReport = retVal.LeaseCertificatesReport;
            Message = retVal.Message;
            return retVal.Count;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLeaseCertificatesRealTimeResponce ILicenseManagementService.GetLeaseCertificatesRealTime(GetLeaseCertificatesRealTimeRequest request) {
            return base.Channel.GetLeaseCertificatesRealTime(request);
        }
        
        /// <remarks/>
        public int GetLeaseCertificatesRealTime(string APIVersion, LeaseCertificatesRealTimeRequest LeaseCertificatesRealTimeRequest, string Handle, out LeaseCertificatesRealTime[] LeaseCertificatesRealTime, out string Message) {
            GetLeaseCertificatesRealTimeRequest inValue = new GetLeaseCertificatesRealTimeRequest();
            inValue.APIVersion = APIVersion;
            inValue.LeaseCertificatesRealTimeRequest = LeaseCertificatesRealTimeRequest;
            inValue.Handle = Handle;
            GetLeaseCertificatesRealTimeResponce retVal = ((ILicenseManagementService)(this)).GetLeaseCertificatesRealTime(inValue);
            LeaseCertificatesRealTime = retVal.LeaseCertificatesRealTime;
            Message = retVal.Message;
            return retVal.Count;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLicenseByIdResponce ILicenseManagementService.GetLicenseById(GetLicenseByIdRequest request) {
            return base.Channel.GetLicenseById(request);
        }
        
        /// <remarks/>
        public LIC_License GetLicenseById(string APIVersion, string Id, string Handle, out string Message) {
            GetLicenseByIdRequest inValue = new GetLicenseByIdRequest();
            inValue.APIVersion = APIVersion;
            inValue.Id = Id;
            inValue.Handle = Handle;
            GetLicenseByIdResponce retVal = ((ILicenseManagementService)(this)).GetLicenseById(inValue);
            Message = retVal.Message;
            return retVal.License;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTimeLogResponce ILicenseManagementService.GetTimeLog(GetReportRequest request) {
            return base.Channel.GetTimeLog(request);
        }
        
        /// <remarks/>
        public int GetTimeLog(string APIVersion, AggregatedDataRequest ReportRequest, string Handle, out TimeLog[] TimeLog, out string Message) {
            GetReportRequest inValue = new GetReportRequest();
            inValue.APIVersion = APIVersion;
            inValue.ReportRequest = ReportRequest;
            inValue.Handle = Handle;
            GetTimeLogResponce retVal = ((ILicenseManagementService)(this)).GetTimeLog(inValue);
            TimeLog = retVal.TimeLog;
            Message = retVal.Message;
            return retVal.Count;
        }
        
        /// <remarks/>
        public void OnSettingsChanged() {
            base.Channel.OnSettingsChanged();
        }
    }
}
