/*
 * Client for the ILicenseManagementService contract, built from one service URL. Its binding is
 * set up after construction: a default BasicHttpBinding is created, its receive limits are raised,
 * and Transport security is switched on when the URL scheme is https. The service methods hand
 * their request to the ClientBase Channel proxy and return the reply unchanged, so failures
 * surface as WCF exceptions at the caller. No fields are kept; the only state is the channel that
 * ClientBase owns.
 */
using System;
using System.ServiceModel;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Messages;
using System.ServiceModel.Channels;

namespace LicenseManager.Common
{
    public class TORBETORLicenseManagerClient : ClientBase<ILicenseManagementService>, ILicenseManagementService
    {
        private static BasicHttpBinding CreateBinding(string serviceUrl)
        {
            BasicHttpBinding _binding = new BasicHttpBinding();
            // These two limits are raised together because buffered transfer mode requires them to
            // be equal. Changing only one throws when the channel is built.
            _binding.MaxReceivedMessageSize = Int32.MaxValue;
            _binding.MaxBufferSize = Int32.MaxValue;

            // A null, relative or malformed URL throws here, inside the base constructor argument,
            // before the client exists.
            Uri _serviceUri = new Uri(serviceUrl);
            if (_serviceUri.Scheme == Uri.UriSchemeHttps)
                _binding.Security.Mode = BasicHttpSecurityMode.Transport;
            return _binding;
        }

        /// <summary>
        /// ClientBase builds the typed Channel from this binding and address. Nothing is sent until
        /// a method is called.
        /// </summary>
        public TORBETORLicenseManagerClient(string serviceUrl)
            : base(CreateBinding(serviceUrl), new System.ServiceModel.EndpointAddress(serviceUrl))
        { }


        #region ILicenseManagementService Members

        /// <summary>
        /// Takes the shared LoginRequest and LoginResponse types but targets this contract's own
        /// login operation.
        /// </summary>
        public LoginResponse LoginTORBETOR(LoginRequest input)
        {
            return Channel.LoginTORBETOR(input);
        }

        public FindLicensesByContactResponse FindLicensesByContactId(FindLicensesByContactRequest input)
        {
            return Channel.FindLicensesByContactId(input);
        }

        public FindCloudLicensesByContactResponse FindCloudLicensesByContactId(FindCloudLicensesByContactRequest input)
        {
            return Channel.FindCloudLicensesByContactId(input);
        }

        /// <summary>
        /// The account lookup returns the same FindLicensesByContactResponse type as the contact
        /// lookup, so callers read both results the same way. The cloud lookups share
        /// FindCloudLicensesByContactResponse in the same way.
        /// </summary>
        public FindLicensesByContactResponse FindLicensesByAccountId(FindLicensesByAccountRequest input)
        {
            return Channel.FindLicensesByAccountId(input);
        }

        public FindCloudLicensesByContactResponse FindCloudLicensesByAccountId(FindCloudLicensesByAccountRequest input)
        {
            return Channel.FindCloudLicensesByAccountId(input);
        }

        #endregion

        #region IRoutingService Members

        public System.ServiceModel.Channels.Message ProcessMessage(System.ServiceModel.Channels.Message request)
        {
            throw new NotImplementedException();
        }

        #endregion


        #region ILicenseManagementService Members


        public GetActiveLeasesForLicenseResponse GetActiveLeasesForLicense(GetActiveLeasesForLicenseRequest input)
        {
            return Channel.GetActiveLeasesForLicense(input);
        }

        public FindLicensesByContactResponse GetGroupAssignmentLicenses(GetGroupAssignmentLicensesRequest input)
        {
            return Channel.GetGroupAssignmentLicenses(input);
        }

        public GetAssignmentsByGroupResponse GetAssignmentsByGroup(GetAssignmentsByGroupRequest input)
        {
            return Channel.GetAssignmentsByGroup(input);
        }

        public GetPermissionSetsResponse GetPermissionSets(GetPermissionSetsRequest input)
        {
            return Channel.GetPermissionSets(input);
        }

        public SyncCloudResponse SyncCloudLicenses(SyncCloudLicensesRequest input)
        {
            return Channel.SyncCloudLicenses(input);
        }

        #endregion
        #region ILicenseManagementService Members


        public FindLicensesByContactResponse FindLicensesByIdList(FindLicensesByIdListRequest input)
        {
            return Channel.FindLicensesByIdList(input);
        }

        #endregion

        #region ILicenseManagementService Members


        public FindLicensesAssignmentByLicenseIdResponse FindLicensesAssignmentByLicenseId(FindLicensesAssignmentByLicenseIdRequest input)
        {
            return Channel.FindLicensesAssignmentByLicenseId(input);
        }

        #endregion

        #region ILicenseManagementService Members


        public AddOrUpdateLicenseGroupAssignmentResponse CreateOrUpdateLicenseGroupAssignment(CreateOrUpdateLicenseGroupAssignmentRequest input)
        {
            return Channel.CreateOrUpdateLicenseGroupAssignment(input);
        }

        #endregion

        #region ILicenseManagementService Members


        /// <summary>
        /// ForceReleaseLicenseLease, RemoveLicense and RemoveLicenseAssignment all take
        /// RemoveEntityRequest. Only the method called determines which service operation receives
        /// the request.
        /// </summary>
        public RemoveEntityResponse ForceReleaseLicenseLease(RemoveEntityRequest input)
        {
            return Channel.ForceReleaseLicenseLease(input);
        }

        #endregion

        #region ILicenseManagementService Members


        public RemoveEntityResponse RemoveLicense(RemoveEntityRequest input)
        {
            return Channel.RemoveLicense(input);
        }


        public RemoveEntityResponse RemoveLicenseAssignment(RemoveEntityRequest input)
        {
            return Channel.RemoveLicenseAssignment(input);
        }

        #endregion

        #region ILicenseManagementService Members

        public ImportLicenseResponse ImportLicense(ImportLicenseRequest input)
        {
            return Channel.ImportLicense(input);
        }

        #endregion

        #region ILicenseManagementService Members

        /// <summary>
        /// No request or response object is exchanged, so the caller gets no data back from this
        /// call.
        /// </summary>
        public void StartAggregation()
        {
            Channel.StartAggregation();
        }

        public GetLicenseTypesResponse GetLicenseTypes(GetLicenseTypesRequest input)
        {
            return Channel.GetLicenseTypes(input);
        }

        public GetLicensesResponse GetLicenses(GetLicensesRequest input)
        {
            return Channel.GetLicenses(input);
        }

        public GetLeaseCertificateGroupsResponce GetLeaseCertificateGroups(GetLeaseCertificateGroupsRequest input)
        {
            return Channel.GetLeaseCertificateGroups(input);
        }

        public GetLicenseUsersResponce GetLicenseUsers(GetLicenseUsersRequest input)
        {
            return Channel.GetLicenseUsers(input);
        }

        public GetAggregatedDataResponce GetAggregatedData(GetAggregatedDataRequest input)
        {
            return Channel.GetAggregatedData(input);
        }

        public GetLeaseCertificatesReportResponce GetLeaseCertificatesReport(GetLeaseCertificatesReportRequest input)
        {
            return Channel.GetLeaseCertificatesReport(input);
        }

        #endregion
        #region ILicenseManagementService Members

        public GetLeaseCertificatesRealTimeResponce GetLeaseCertificatesRealTime(GetLeaseCertificatesRealTimeRequest input)
        {
            return Channel.GetLeaseCertificatesRealTime(input);
        }

        #endregion

        #region ILicenseManagementService Members

        public GetLicenseByIdResponce GetLicenseById(GetLicenseByIdRequest input)
        {
            return Channel.GetLicenseById(input);
        }

        #endregion
        #region ILicenseManagementService Members


        /// <summary>
        /// Takes the general GetReportRequest type rather than a request type of its own.
        /// </summary>
        public GetTimeLogResponce GetTimeLog(GetReportRequest input)
        {
            return Channel.GetTimeLog(input);
        }

        #endregion

        #region ILicenseManagementService Members


        /// <summary>
        /// Like StartAggregation, this forwards a call that has no parameters through Channel and
        /// returns no data.
        /// </summary>
        public void OnSettingsChanged()
        {
            Channel.OnSettingsChanged();
        }

        #endregion
    }
}
