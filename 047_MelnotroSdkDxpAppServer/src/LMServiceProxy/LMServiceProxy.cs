namespace Melnotro.Sdk.DxpAppServer.LMServiceProxy {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Defines the possible group by results.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GroupByDateEnum", Namespace="http://tempuri.org/")]
    public enum GroupByDateEnum : int {
        
        /// <summary>
        /// Group by year
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Year = 0,
        
        /// <summary>
        /// Group by quarter
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Quarter = 1,
        
        /// <summary>
        /// Group by month
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Month = 2,
        
        /// <summary>
        /// Group by week
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Week = 3,
        
        /// <summary>
        /// Group by day
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Day = 4,
    }
}

namespace Melnotro.Sdk.DxpAppServer.LMServiceProxy {
    
    
    /// <summary>
    /// The ILicenseManagementService service.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="LMServiceProxy.ILicenseManagementService")]
    public interface ILicenseManagementService {

        [System.ServiceModel.OperationContractAttribute(Action = "LoginTORBETOR", ReplyAction = "http://tempuri.org/ILicenseManagementService/LoginTORBETORResponse")]
        Melnotro.Sdk.DxpAppServer.LMServiceProxy.LoginResponse LoginTORBETOR(Melnotro.Sdk.DxpAppServer.LMServiceProxy.LoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SyncCloudLicenses", ReplyAction="http://tempuri.org/ILicenseManagementService/SyncCloudLicensesResponse")]
        Melnotro.Sdk.DxpAppServer.LMServiceProxy.SyncCloudResponse SyncCloudLicenses(Melnotro.Sdk.DxpAppServer.LMServiceProxy.SyncCloudLicensesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetActiveLeasesForLicense", ReplyAction="http://tempuri.org/ILicenseManagementService/GetActiveLeasesForLicenseResponse")]
        Melnotro.Sdk.DxpAppServer.LMServiceProxy.GetActiveLeasesForLicenseResponse GetActiveLeasesForLicense(Melnotro.Sdk.DxpAppServer.LMServiceProxy.GetActiveLeasesForLicenseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetAssignmentsByGroup", ReplyAction="http://tempuri.org/ILicenseManagementService/GetAssignmentsByGroupResponse")]
        Melnotro.Sdk.DxpAppServer.LMServiceProxy.GetAssignmentsByGroupResponse GetAssignmentsByGroup(Melnotro.Sdk.DxpAppServer.LMServiceProxy.GetAssignmentsByGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetPermissionSets", ReplyAction="http://tempuri.org/ILicenseManagementService/GetPermissionSetsResponse")]
        Melnotro.Sdk.DxpAppServer.LMServiceProxy.GetPermissionSetsResponse GetPermissionSets(Melnotro.Sdk.DxpAppServer.LMServiceProxy.GetPermissionSetsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="FindLicensesByContactId", ReplyAction="http://tempuri.org/ILicenseManagementService/FindLicensesByContactIdResponse")]
        Melnotro.Sdk.DxpAppServer.LMServiceProxy.FindLicensesByContactResponse FindLicensesByContactId(Melnotro.Sdk.DxpAppServer.LMServiceProxy.FindLicensesByContactRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="FindCloudLicensesByContactId", ReplyAction="http://tempuri.org/ILicenseManagementService/FindCloudLicensesByContactIdResponse")]
        Melnotro.Sdk.DxpAppServer.LMServiceProxy.FindCloudLicensesByContactResponse FindCloudLicensesByContactId(Melnotro.Sdk.DxpAppServer.LMServiceProxy.FindCloudLicensesByContactRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="FindLicensesByAccountId", ReplyAction="http://tempuri.org/ILicenseManagementService/FindLicensesByAccountIdResponse")]
        Melnotro.Sdk.DxpAppServer.LMServiceProxy.FindLicensesByContactResponse FindLicensesByAccountId(Melnotro.Sdk.DxpAppServer.LMServiceProxy.FindLicensesByAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="FindCloudLicensesByAccountId", ReplyAction="http://tempuri.org/ILicenseManagementService/FindCloudLicensesByAccountIdResponse")]
        Melnotro.Sdk.DxpAppServer.LMServiceProxy.FindCloudLicensesByContactResponse FindCloudLicensesByAccountId(Melnotro.Sdk.DxpAppServer.LMServiceProxy.FindCloudLicensesByAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="FindLicensesByIdList", ReplyAction="http://tempuri.org/ILicenseManagementService/FindCloudLicensesByIdListResponse")]
        Melnotro.Sdk.DxpAppServer.LMServiceProxy.FindLicensesByContactResponse FindCloudLicensesByIdList(Melnotro.Sdk.DxpAppServer.LMServiceProxy.FindLicensesByIdListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetGroupAssignmentLicenses", ReplyAction="http://tempuri.org/ILicenseManagementService/GetGroupAssignmentLicensesResponse")]
        Melnotro.Sdk.DxpAppServer.LMServiceProxy.FindLicensesByContactResponse GetGroupAssignmentLicenses(Melnotro.Sdk.DxpAppServer.LMServiceProxy.GetGroupAssignmentLicensesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="FindLicensesAssignmentByLicenseId", ReplyAction="http://tempuri.org/ILicenseManagementService/FindLicensesAssignmentByLicenseIdResponse")]
        Melnotro.Sdk.DxpAppServer.LMServiceProxy.FindLicensesAssignmentByLicenseIdResponse FindLicensesAssignmentByLicenseId(Melnotro.Sdk.DxpAppServer.LMServiceProxy.FindLicensesAssignmentByLicenseIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateOrUpdateLicenseGroupAssignment", ReplyAction="http://tempuri.org/ILicenseManagementService/CreateOrUpdateLicenseGroupAssignmentResponse")]
        Melnotro.Sdk.DxpAppServer.LMServiceProxy.AddOrUpdateLicenseGroupAssignmentResponse CreateOrUpdateLicenseGroupAssignment(Melnotro.Sdk.DxpAppServer.LMServiceProxy.CreateOrUpdateLicenseGroupAssignmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ForceReleaseLicenseLease", ReplyAction="http://tempuri.org/ILicenseManagementService/ForceReleaseLicenseLeaseResponse")]
        Melnotro.Sdk.DxpAppServer.LMServiceProxy.RemoveEntityResponse ForceReleaseLicenseLease(Melnotro.Sdk.DxpAppServer.LMServiceProxy.RemoveEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="RemoveLicense", ReplyAction="http://tempuri.org/ILicenseManagementService/RemoveLicenseResponse")]
        Melnotro.Sdk.DxpAppServer.LMServiceProxy.RemoveEntityResponse RemoveLicense(Melnotro.Sdk.DxpAppServer.LMServiceProxy.RemoveEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="RemoveLicenseAssignment", ReplyAction="http://tempuri.org/ILicenseManagementService/RemoveLicenseAssignmentResponse")]
        Melnotro.Sdk.DxpAppServer.LMServiceProxy.RemoveEntityResponse RemoveLicenseAssignment(Melnotro.Sdk.DxpAppServer.LMServiceProxy.RemoveEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ImportLicense", ReplyAction="http://tempuri.org/ILicenseManagementService/ImportLicenseResponse")]
        Melnotro.Sdk.DxpAppServer.LMServiceProxy.ImportLicenseResponse ImportLicense(Melnotro.Sdk.DxpAppServer.LMServiceProxy.ImportLicenseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="StartAggregation", ReplyAction="http://tempuri.org/ILicenseManagementService/StartAggregationResponse")]
        void StartAggregation();
        
        [System.ServiceModel.OperationContractAttribute(Action="GetLicenseTypes", ReplyAction="http://tempuri.org/ILicenseManagementService/GetLicenseTypesResponse")]
        Melnotro.Sdk.DxpAppServer.LMServiceProxy.GetLicenseTypesResponse GetLicenseTypes(Melnotro.Sdk.DxpAppServer.LMServiceProxy.GetLicenseTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetLicenses", ReplyAction="http://tempuri.org/ILicenseManagementService/GetLicensesResponse")]
        Melnotro.Sdk.DxpAppServer.LMServiceProxy.GetLicensesResponse GetLicenses(Melnotro.Sdk.DxpAppServer.LMServiceProxy.GetLicensesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetLeaseCertificateGroups", ReplyAction="http://tempuri.org/ILicenseManagementService/GetLeaseCertificateGroupsResponse")]
        Melnotro.Sdk.DxpAppServer.LMServiceProxy.GetLeaseCertificateGroupsResponce GetLeaseCertificateGroups(Melnotro.Sdk.DxpAppServer.LMServiceProxy.GetLeaseCertificateGroupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetLicenseUsers", ReplyAction="http://tempuri.org/ILicenseManagementService/GetLicenseUsersResponse")]
        Melnotro.Sdk.DxpAppServer.LMServiceProxy.GetLicenseUsersResponce GetLicenseUsers(Melnotro.Sdk.DxpAppServer.LMServiceProxy.GetLicenseUsersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetAggregatedData", ReplyAction="http://tempuri.org/ILicenseManagementService/GetAggregatedDataResponse")]
        Melnotro.Sdk.DxpAppServer.LMServiceProxy.GetAggregatedDataResponce GetAggregatedData(Melnotro.Sdk.DxpAppServer.LMServiceProxy.GetAggregatedDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetLeaseCertificatesReport", ReplyAction="http://tempuri.org/ILicenseManagementService/GetLeaseCertificatesReportResponse")]
        Melnotro.Sdk.DxpAppServer.LMServiceProxy.GetLeaseCertificatesReportResponce GetLeaseCertificatesReport(Melnotro.Sdk.DxpAppServer.LMServiceProxy.GetLeaseCertificatesReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetLeaseCertificatesRealTime", ReplyAction="http://tempuri.org/ILicenseManagementService/GetLeaseCertificatesRealTimeResponse")]
        Melnotro.Sdk.DxpAppServer.LMServiceProxy.GetLeaseCertificatesRealTimeResponce GetLeaseCertificatesRealTime(Melnotro.Sdk.DxpAppServer.LMServiceProxy.GetLeaseCertificatesRealTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetLicenseById", ReplyAction="http://tempuri.org/ILicenseManagementService/GetLicenseByIdResponse")]
        Melnotro.Sdk.DxpAppServer.LMServiceProxy.GetLicenseByIdResponce GetLicenseById(Melnotro.Sdk.DxpAppServer.LMServiceProxy.GetLicenseByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetTimeLog", ReplyAction="http://tempuri.org/ILicenseManagementService/GetTimeLogResponse")]
        Melnotro.Sdk.DxpAppServer.LMServiceProxy.GetTimeLogResponce GetTimeLog(Melnotro.Sdk.DxpAppServer.LMServiceProxy.GetReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="OnSettingsChanged", ReplyAction="http://tempuri.org/ILicenseManagementService/OnSettingsChangedResponse")]
        void OnSettingsChanged();
    }
}
