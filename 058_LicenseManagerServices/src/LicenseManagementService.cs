/*
 * Exposes license management operations as a WCF service and turns each contract request into a
 * call on an injected license management manager. Most operations that need a session go through
 * one generic wrapper. The wrapper validates the caller's handle, binds the manager to the session
 * and to an IDS client factory, runs a lambda that fills the response, and turns any exception
 * into the response's Message. A second group of read operations checks the handle and then calls
 * the manager directly, without binding it or catching exceptions. The cloud lookups merge local
 * and cloud license lists into a status map keyed by license Id.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using System.Linq;
using LicenseManager.Contracts;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Unity.WCF;
using Melnotro.NetConfiguration.Classes;
using LicenseManager.Contracts.Data;
using LicenseManager.Common;
using Melnotro.Sdk.DxpAppServer.CynovioMessageBehavior;
using LicenseManager.Services.Core;
using LicenseManager.Services.TORBETOR;
using LicenseManager.DataService.Models;
using LicenseManager.Services.LicenseHelper;
using System.ServiceModel.Activation;
using LicenseManager.Contracts.Messages;
using LicenseManager.DataAggregator;
using Unity;
using LicenseManager.DataService;

namespace LicenseManager.Services
{
    /// <summary>
    /// With PerCall, WCF builds a new service object for each incoming call, so the constructor
    /// runs once per request. Whether the injected manager is itself shared across requests depends
    /// on how the container registers it.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall,
        IncludeExceptionDetailInFaults = true)]
    [ServiceExceptionBehavior(typeof(ServiceExceptionErrorHandler))]
    [ValidateDataAnnotation]
    [CynovioFormatterBehavior(false)]
    [CynovioFaultFormatterInspector(false)]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class LicenseManagementService : LicenseManagerBase, ILicenseManagementService
    {
        /// <summary>
        /// Set once in the constructor. The wrapper calls Init on it before each wrapped action,
        /// while the direct read methods use it without that call.
        /// </summary>
        private ILicenseManagementManager licenseManager;

        /// <summary>
        /// The IDS client factory and the license helper go to the base class, which exposes the
        /// factory as IdsClientFactory for use in the wrapper.
        /// </summary>
        public LicenseManagementService(
            ILicenseManagementManager licenseManager,
            Func<IDSClient> idsClientFactory, 
            ILicenseHelper licenseHelper)
            : base(idsClientFactory,licenseHelper)
        {
            this.licenseManager = licenseManager;
        }



        /// <summary>
        /// Runs one request of the management contract: the caller's session is validated (with the
        /// License Manager feature check), the manager is bound to that session and to an IDS client on
        /// it, and the action fills the response; a failure of the action comes back in Message.
        /// </summary>
        private TResp ProcessTORBETORClientRequest<TReq, TResp>(TReq input, TResp response, Action<ILicenseManagementManager, TReq, TResp> action)
            where TReq : SecurePortalMethodRequest
            where TResp : SecurePortalMethodResponse
        {
            // If the handle check fails, the response is returned as ValidateHandle left it, and
            // neither Init nor the action runs.
            if (!ValidateHandle(input, response))
            {
                return response;
            }
            try
            {
                // The manager receives a factory rather than a client. Each time the manager
                // invokes the lambda, a new IDS client is created with the caller's handle as its
                // SessionID, so the manager decides when, or whether, a client is built.
                licenseManager.Init(response.Session, () =>
                {
                    var client = IdsClientFactory();
                    client.SessionID = input.Handle;
                    return client;
                });
                // The action fills the response in place, and the same object is returned.
                // Anything it set before a later step throws still reaches the caller.
                action(licenseManager, input, response);
            }
            catch (Exception ex)
            {
                // Logs the request type's name with the full exception. Any response fields set
                // before the failure stay on the returned response alongside Message.
                NLogHelper.Error(typeof(TReq).Name + " : " + ex);
                response.Message = ex.Message;
            }
            return response;
        }

        /// <summary>
        /// Maps each cloud license Id to a status string by testing, in order: expired, present
        /// locally, has a lease certificate, otherwise free. The first match wins, so a license
        /// whose EndDate is before the current UTC time reports "Expired" even if it also has a
        /// local copy, and a null EndDate never counts as expired. Example: a cloud license with no
        /// end date, no local match and one certificate whose ParentLicenseGUID equals its Id maps
        /// to "Activated". Duplicate cloud Ids make ToDictionary throw, and the wrapper turns that
        /// into Message.
        /// </summary>
        private Dictionary<string, string> GetLicensesStatus(IList<License> cloudLicenses, IList<LIC_LicenseLeaseCertificate> cloudLeaseCertificates,
                                                             IList<License> localLicenses)
        {
            return cloudLicenses.ToDictionary(v => v.Id, k =>
                                                         k.EndDate != null && k.EndDate.Value < DateTime.UtcNow ? "Expired" :
                                                         localLicenses.Count(x => x.Id == k.Id) > 0 ? "Used by me" :
                                                         cloudLeaseCertificates.FirstOrDefault(lc => lc.ParentLicenseGUID == k.Id) != null ? "Activated" : "Free");
        }

        public SyncCloudResponse SyncCloudLicenses(SyncCloudLicensesRequest input)
        {
            // The action reads Licenses from input and the credentials from request. Both are the
            // same request object that was passed to the wrapper.
            return ProcessTORBETORClientRequest(input, new SyncCloudResponse(), (licenseManager, request, response) =>
            {
                licenseManager.SyncCloudLicenses(input.Licenses, request.CloudUserLogin, request.CloudUserPassword);
            });
        }

        public GetActiveLeasesForLicenseResponse GetActiveLeasesForLicense(GetActiveLeasesForLicenseRequest input)
        {
            return ProcessTORBETORClientRequest(input, new GetActiveLeasesForLicenseResponse(), (licenseManager, request, response) =>
            {
                // This inner catch handles the manager's failures itself and logs only the
                // exception message with the license Id. Such failures never reach the wrapper's
                // catch, so their stack trace is not logged.
                try
                {
                    response.LicenseLeases = licenseManager.GetActiveLeasesForLicense(request.LicenseId);
                }
                catch (Exception ex)
                {
                    NLogHelper.Error("Failed to get Active leases for License " + request.LicenseId + " : " + ex.Message, new object[0]);
                    response.Message = ex.Message;
                }
            });
        }

        public FindLicensesByContactResponse GetGroupAssignmentLicenses(GetGroupAssignmentLicensesRequest input)
        {
            return ProcessTORBETORClientRequest(input, new FindLicensesByContactResponse(), (licenseManager, request, response) =>
            {
                // The manager returns both collections in one result, and they are copied field by
                // field onto the response.
                var result = licenseManager.GetGroupAssignmentLicenses(request.PermissionSetId, request.LicenseId);
                response.LicenseLeases = result.LicenseLeases;
                response.Licenses = result.Licenses;
            });

        }

        public GetPermissionSetsResponse GetPermissionSets(GetPermissionSetsRequest input)
        {
            return ProcessTORBETORClientRequest(input, new GetPermissionSetsResponse(), (licenseManager, request, response) =>
            {
                response.PermissionSets = licenseManager.GetPermissionSets();
            });
        }

        public FindLicensesByContactResponse FindLicensesByContactId(FindLicensesByContactRequest input)
        {
            return ProcessTORBETORClientRequest(input, new FindLicensesByContactResponse(), (licenseManager, request, response) =>
            {
                var licenses = licenseManager.FindLicensesByContact(request.ContactId);

                // Each license is cast to LIC_License for the response. LicenseLeases maps each Id
                // to its lease count, and a null Leases collection counts as zero: a license
                // holding three leases maps to 3, one with no collection maps to 0. Duplicate Ids
                // would make ToDictionary throw, and the error ends up in Message.
                response.Licenses = licenses.Select(v => (LIC_License)v).ToList();
                response.LicenseLeases = licenses.ToDictionary(v => v.Id, v => v.Leases == null ? 0 : v.Leases.Count());
            });
        }

        public FindCloudLicensesByContactResponse FindCloudLicensesByContactId(FindCloudLicensesByContactRequest input)
        {
            return ProcessTORBETORClientRequest(input, new FindCloudLicensesByContactResponse(), (licenseManager, request, response) =>
            {
                // The local licenses of the contact feed only the "Used by me" test in
                // GetLicensesStatus; they never appear in the response list.
                var localLicenses = licenseManager.FindLicensesByContact(request.ContactId);

                var cloudLicenses = licenseManager.GetCloudLicenses(request.CloudUserLogin, request.CloudUserPassword);

                // The cloud Ids must be collected before the active leases are requested, because
                // that lookup is keyed by these Ids and uses the same cloud credentials.
                var cloudLicenseIds = cloudLicenses.Select(l => l.Id).ToList();

                var cloudLicensesLease = licenseManager.GetActiveLeasesFromCloudLicenses(cloudLicenseIds, request.CloudUserLogin, request.CloudUserPassword);

                // The response's Licenses come only from the cloud list, cast one by one. The
                // local list affects only the status map.
                response.Licenses = cloudLicenses.Select(v => (LIC_License)v).ToList();
                response.LicenseActivationStatus = GetLicensesStatus(cloudLicenses, cloudLicensesLease, localLicenses);
            });
        }

        public FindLicensesByContactResponse FindLicensesByAccountId(FindLicensesByAccountRequest input)
        {
            return ProcessTORBETORClientRequest(input, new FindLicensesByContactResponse(), (licenseManager, request, response) =>
            {
                // Shapes the response the same way as FindLicensesByContactId, with the license
                // list taken by account instead of by contact.
                var licenses = licenseManager.FindLicensesByAccount(request.AccountId);

                response.Licenses = licenses.Select(v => (LIC_License)v).ToList();
                response.LicenseLeases = licenses.ToDictionary(v => v.Id, v => v.Leases == null ? 0 : v.Leases.Count());
            });
        }

        public FindCloudLicensesByContactResponse FindCloudLicensesByAccountId(FindCloudLicensesByAccountRequest input)
        {
            return ProcessTORBETORClientRequest(input, new FindCloudLicensesByContactResponse(), (licenseManager, request, response) =>
            {
                // Follows the same cloud status flow as FindCloudLicensesByContactId, except that
                // the local licenses behind "Used by me" are those of the account.
                var localLicenses = licenseManager.FindLicensesByAccount(request.AccountId);

                var cloudLicenses = licenseManager.GetCloudLicenses(request.CloudUserLogin, request.CloudUserPassword);

                var cloudLicenseIds = cloudLicenses.Select(l => l.Id).ToList();

                var cloudLicensesLease = licenseManager.GetActiveLeasesFromCloudLicenses(cloudLicenseIds, request.CloudUserLogin, request.CloudUserPassword);

                response.Licenses = cloudLicenses.Select(v => (LIC_License)v).ToList();
                response.LicenseActivationStatus = GetLicensesStatus(cloudLicenses, cloudLicensesLease, localLicenses);
            });
        }

        public FindLicensesByContactResponse FindLicensesByIdList(FindLicensesByIdListRequest input)
        {
            return ProcessTORBETORClientRequest(input, new FindLicensesByContactResponse(), (licenseManager, request, response) =>
            {
                response.Licenses = licenseManager.FindLicensesByIdList(input.IdList);
            });
        }

        public LoginResponse LoginTORBETOR(LoginRequest input)
        {
            // Forwards to the base class Login without the wrapper, so no handle check and no
            // manager Init happen here.
            return Login(input);
        }

        public FindLicensesAssignmentByLicenseIdResponse FindLicensesAssignmentByLicenseId(FindLicensesAssignmentByLicenseIdRequest input)
        {
            return ProcessTORBETORClientRequest(input, new FindLicensesAssignmentByLicenseIdResponse(), (licenseManager, request, response) =>
            {
                response.LicenseAssignmentList = licenseManager.FindLicensesAssignmentByLicenseId(input.LicenseId);
            });
        }

        public GetAssignmentsByGroupResponse GetAssignmentsByGroup(GetAssignmentsByGroupRequest input)
        {
            return ProcessTORBETORClientRequest(input, new GetAssignmentsByGroupResponse(), (licenseManager, request, response) =>
            {
                response.Assignments = licenseManager.GetAssignmentsByGroup(input.GroupId);
            });
        }

        public AddOrUpdateLicenseGroupAssignmentResponse CreateOrUpdateLicenseGroupAssignment(CreateOrUpdateLicenseGroupAssignmentRequest input)
        {
            return ProcessTORBETORClientRequest(input, new AddOrUpdateLicenseGroupAssignmentResponse(), (licenseManager, request, response) =>
            {
                licenseManager.CreateOrUpdateLicenseGroupAssignment(input.GroupLicenseAssignment);
            });
        }

        public RemoveEntityResponse ForceReleaseLicenseLease(RemoveEntityRequest input)
        {
            return ProcessTORBETORClientRequest(input, new RemoveEntityResponse(), (licenseManager, request, response) =>
            {
                // The lease is identified by EntityId from the shared removal request type. On
                // failure the response carries only the wrapper's Message.
                licenseManager.ForceReleaseLicenseLease(input.EntityId, "");
            });
        }

        public RemoveEntityResponse RemoveLicense(RemoveEntityRequest input)
        {
            return ProcessTORBETORClientRequest(input, new RemoveEntityResponse(), (licenseManager, request, response) =>
            {
                licenseManager.RemoveLicense(input.EntityId);
            });
        }

        public RemoveEntityResponse RemoveLicenseAssignment(RemoveEntityRequest input)
        {
            return ProcessTORBETORClientRequest(input, new RemoveEntityResponse(), (licenseManager, request, response) =>
            {
                licenseManager.RemoveLicenseAssignment(input.EntityId);
            });
        }

        public ImportLicenseResponse ImportLicense(ImportLicenseRequest input)
        {
            return ProcessTORBETORClientRequest(input, new ImportLicenseResponse(), (licenseManager, request, response) =>
            {
                // The encrypted lease text is passed with two fixed flags, and the license
                // returned by the manager is placed on the response.
                response.License = licenseManager.ImportLicense(input.EncryptedLicenseLease,  false, true);
            });
        }

        /// <summary>
        /// Resolves the data service from the global Unity container on every call and runs the
        /// aggregator on it synchronously. This method validates no handle and catches no
        /// exception.
        /// </summary>
        public void StartAggregation()
        {
            var dataService = ServiceHostUnityContainer.Instance.Container.Resolve<IDataService>();
            LMDataAggregator.ProcessData(dataService);
        }

        public GetLicenseTypesResponse GetLicenseTypes(GetLicenseTypesRequest input)
        {
            var response = new GetLicenseTypesResponse();
            // Unlike the wrapped operations, this path does not bind the manager to the caller's
            // session and does not catch exceptions from the manager.
            if (ValidateHandle(input, response))
            {
                response.LicenseTypes = licenseManager.RetrieveLicenseTypes();
            }
            return response;
        }

        public GetLicensesResponse GetLicenses(GetLicensesRequest input)
        {
            var response = new GetLicensesResponse();
            if (ValidateHandle(input, response))
            {
                response.Licenses = licenseManager.RetrieveLicenses(input.LicenseTypeGuid, input.AccountGuid);
            }
            return response;
        }

        public GetLeaseCertificateGroupsResponce GetLeaseCertificateGroups(GetLeaseCertificateGroupsRequest input)
        {
            var response = new GetLeaseCertificateGroupsResponce();
            if (ValidateHandle(input, response))
            {
                response.LeaseCertificateGroups = licenseManager.RetrieveLeaseCertificateGroups(input.AccountGuid);
            }
            return response;
        }

        public GetLicenseUsersResponce GetLicenseUsers(GetLicenseUsersRequest input)
        {
            var response = new GetLicenseUsersResponce();
            if (ValidateHandle(input, response))
            {
                response.LicenseUsers = licenseManager.RetrieveLicenseUsers();
            }
            return response;
        }

        public GetAggregatedDataResponce GetAggregatedData(GetAggregatedDataRequest input)
        {
            var response = new GetAggregatedDataResponce();
            if (ValidateHandle(input, response))
            {
                int count;
                // The manager returns the data and reports a count through the out parameter,
                // which the response exposes as Count; the same pattern recurs in the report and
                // time log methods below.
                response.AggregatedData = licenseManager.RetrieveAggregatedData(input.AggregatedDataRequest, out count);
                response.Count = count;
            }
            return response;
        }

        public GetLeaseCertificatesReportResponce GetLeaseCertificatesReport(GetLeaseCertificatesReportRequest input)
        {
            var response = new GetLeaseCertificatesReportResponce();
            if (ValidateHandle(input, response))
            {
                int count;
                response.LeaseCertificatesReport = licenseManager.RetrieveLeaseCertificatesReport(input.AggregatedDataRequest, out count);
                response.Count = count;
            }
            return response;
        }

        public GetLeaseCertificatesRealTimeResponce GetLeaseCertificatesRealTime(GetLeaseCertificatesRealTimeRequest input)
        {
            var response = new GetLeaseCertificatesRealTimeResponce();
            if (ValidateHandle(input, response))
            {
                int count;
                response.LeaseCertificatesRealTime = licenseManager.RetrieveLeaseCertificatesRealTime(input.LeaseCertificatesRealTimeRequest, out count);
                response.Count = count;
            }
            return response;
        }

        public GetLicenseByIdResponce GetLicenseById(GetLicenseByIdRequest input)
        {
            var response = new GetLicenseByIdResponce();
            if (ValidateHandle(input, response))
            {
                response.License = licenseManager.RetrieveLicense(input.Id);
            }
            return response;
        }

        public GetTimeLogResponce GetTimeLog(GetReportRequest input)
        {
            var response = new GetTimeLogResponce();
            if (ValidateHandle(input, response))
            {
                int count;
                response.TimeLog = licenseManager.RetrieveTimeLog(input.ReportRequest, out count);
                response.Count = count;
            }
            return response;
        }

        public void OnSettingsChanged()
        {
            // Forwards the settings notification straight to the manager, with no session check or
            // Init.
            licenseManager.OnSettingsChanged();
        }
    }
}
