/*
 * Declares the SOAP-over-WCF contract for licence management. Every operation takes at most one
 * message object from the Messages namespace and, apart from two void calls, returns one. The
 * serving and calling sides share this interface, so any change to a signature, Action or Name
 * here changes the wire contract for both at once.
 */
using LicenseManager.Contracts.Messages;
using System.ServiceModel;

namespace LicenseManager.Contracts
{
    /// <summary>
    /// The on-premises licence management contract: 058's LicenseManagementService serves it, 009's
    /// TORBETORLicenseManagerClient calls it. Actions are the bare operation names, as in 047's generated
    /// client (LMServiceProxy), which also names FindLicensesByIdList "FindCloudLicensesByIdList".
    /// </summary>
    [ServiceContract(Namespace = "http://tempuri.org/")]
    public interface ILicenseManagementService
    {
        /// <summary>
        /// WCF dispatches each incoming message by its SOAP Action header. Because Action is set
        /// explicitly, a method can be renamed in C# without breaking callers, but editing the
        /// Action string breaks them.
        /// </summary>
        [OperationContract(Action = "LoginTORBETOR")]
        LoginResponse LoginTORBETOR(LoginRequest input);

        [OperationContract(Action = "SyncCloudLicenses")]
        SyncCloudResponse SyncCloudLicenses(SyncCloudLicensesRequest input);

        [OperationContract(Action = "GetActiveLeasesForLicense")]
        GetActiveLeasesForLicenseResponse GetActiveLeasesForLicense(GetActiveLeasesForLicenseRequest input);

        [OperationContract(Action = "GetAssignmentsByGroup")]
        GetAssignmentsByGroupResponse GetAssignmentsByGroup(GetAssignmentsByGroupRequest input);

        [OperationContract(Action = "GetPermissionSets")]
        GetPermissionSetsResponse GetPermissionSets(GetPermissionSetsRequest input);

        [OperationContract(Action = "FindLicensesByContactId")]
        FindLicensesByContactResponse FindLicensesByContactId(FindLicensesByContactRequest input);

        [OperationContract(Action = "FindCloudLicensesByContactId")]
        FindCloudLicensesByContactResponse FindCloudLicensesByContactId(FindCloudLicensesByContactRequest input);

        /// <summary>
        /// The account lookup reuses the contact lookup's response type, so altering
        /// FindLicensesByContactResponse also changes this operation, FindLicensesByIdList and
        /// GetGroupAssignmentLicenses.
        /// </summary>
        [OperationContract(Action = "FindLicensesByAccountId")]
        FindLicensesByContactResponse FindLicensesByAccountId(FindLicensesByAccountRequest input);

        [OperationContract(Action = "FindCloudLicensesByAccountId")]
        FindCloudLicensesByContactResponse FindCloudLicensesByAccountId(FindCloudLicensesByAccountRequest input);

        /// <summary>
        /// Name sets the operation and message names in the generated metadata to
        /// FindCloudLicensesByIdList, while the explicit Action keeps dispatch on
        /// FindLicensesByIdList. Clients must send that Action.
        /// </summary>
        [OperationContract(Action = "FindLicensesByIdList", Name = "FindCloudLicensesByIdList")]
        FindLicensesByContactResponse FindLicensesByIdList(FindLicensesByIdListRequest input);

        [OperationContract(Action = "GetGroupAssignmentLicenses")]
        FindLicensesByContactResponse GetGroupAssignmentLicenses(GetGroupAssignmentLicensesRequest input);

        [OperationContract(Action = "FindLicensesAssignmentByLicenseId")]
        FindLicensesAssignmentByLicenseIdResponse FindLicensesAssignmentByLicenseId(FindLicensesAssignmentByLicenseIdRequest input);

        [OperationContract(Action = "CreateOrUpdateLicenseGroupAssignment")]
        AddOrUpdateLicenseGroupAssignmentResponse CreateOrUpdateLicenseGroupAssignment(CreateOrUpdateLicenseGroupAssignmentRequest input);

        /// <summary>
        /// These three removals share RemoveEntityRequest and RemoveEntityResponse, so the kind of
        /// entity removed is chosen by which operation is called, not by the message.
        /// </summary>
        [OperationContract(Action = "ForceReleaseLicenseLease")]
        RemoveEntityResponse ForceReleaseLicenseLease(RemoveEntityRequest input);

        [OperationContract(Action = "RemoveLicense")]
        RemoveEntityResponse RemoveLicense(RemoveEntityRequest input);

        [OperationContract(Action = "RemoveLicenseAssignment")]
        RemoveEntityResponse RemoveLicenseAssignment(RemoveEntityRequest input);

        [OperationContract(Action = "ImportLicense")]
        ImportLicenseResponse ImportLicense(ImportLicenseRequest input);

        /// <summary>
        /// This void, parameterless call is not marked IsOneWay, so it is still request-reply and
        /// the caller waits until the service returns or faults.
        /// </summary>
        [OperationContract(Action = "StartAggregation")]
        void StartAggregation();

        [OperationContract(Action = "GetLicenseTypes")]
        GetLicenseTypesResponse GetLicenseTypes(GetLicenseTypesRequest input);

        [OperationContract(Action = "GetLicenses")]
        GetLicensesResponse GetLicenses(GetLicensesRequest input);

        [OperationContract(Action = "GetLeaseCertificateGroups")]
        GetLeaseCertificateGroupsResponce GetLeaseCertificateGroups(GetLeaseCertificateGroupsRequest input);

        [OperationContract(Action = "GetLicenseUsers")]
        GetLicenseUsersResponce GetLicenseUsers(GetLicenseUsersRequest input);

        [OperationContract(Action = "GetAggregatedData")]
        GetAggregatedDataResponce GetAggregatedData(GetAggregatedDataRequest input);

        [OperationContract(Action = "GetLeaseCertificatesReport")]
        GetLeaseCertificatesReportResponce GetLeaseCertificatesReport(GetLeaseCertificatesReportRequest input);

        [OperationContract(Action = "GetLeaseCertificatesRealTime")]
        GetLeaseCertificatesRealTimeResponce GetLeaseCertificatesRealTime(GetLeaseCertificatesRealTimeRequest input);

        [OperationContract(Action = "GetLicenseById")]
        GetLicenseByIdResponce GetLicenseById(GetLicenseByIdRequest input);

        /// <summary>
        /// Unlike the other report queries, GetTimeLog takes the general GetReportRequest rather
        /// than a request type of its own.
        /// </summary>
        [OperationContract(Action = "GetTimeLog")]
        GetTimeLogResponce GetTimeLog(GetReportRequest input);

        /// <summary>
        /// Like StartAggregation, this carries no data and is request-reply, so the caller blocks
        /// until the service has handled it.
        /// </summary>
        [OperationContract(Action = "OnSettingsChanged")]
        void OnSettingsChanged();
    }
}
