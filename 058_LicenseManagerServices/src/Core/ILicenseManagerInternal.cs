/*
 * Declares the internal license-service contract. It covers creating licenses, products and
 * license objects, and querying products, licenses, group assignments and lease certificates. It
 * also covers activating, leasing, validating and returning leases, and syncing subscription data
 * from Zuora. Many members report failure through an out message string instead of a return value.
 * Several fill a result object the caller supplies rather than returning a new one.
 */
using System;
using System.Collections.Generic;
using Melnotro.Sdk.DxpAppServer;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;

namespace LicenseManager.Services.Core
{
    public interface ILicenseManagerInternal
    {
        /// <summary>
        /// The license and message are passed by ref, so an implementation can replace the caller's
        /// objects. Callers that omit createSubscription get true, and startDate may be null.
        /// </summary>
        void CreateLicense(string userId, string organisationId, string productId, string licenseId, int userCount, int duration, DateTime? startDate, ref LIC_License license, ref string message, bool createSubscription = true);

        LIC_Product CreateExtensionLicenseProduct(string extensionId, string productLineId, string publisherId, string technologyName,
                                                  string licenseTypeId, string licenseUsageId, string geographicScopeId, int licenseDuration);

        /// <summary>
        /// The contact details are written into the supplied result object, and the method returns
        /// nothing.
        /// </summary>
        void GetContactDetails(IDSUser session, string sessionId, string filter, Result_ContactDetails result);

        /// <summary>
        /// Takes the session to act as and a factory for IDS clients, so an implementation can
        /// create clients on demand instead of holding a single one.
        /// </summary>
        void Init(IDSUser session, Func<IDSClient> createIsClientFunc);
        LIC_LicenseDetails GetLIC_AvailableStandaloneLicenses_ForContact(string productLineGuid, string softwareVersion, out string message);

        /// <summary>
        /// The AD16Plus and Ex variants below follow the same pattern: they fill the supplied
        /// result object for a product line instead of returning data.
        /// </summary>
        void GetLIC_AvailableLicenses_ForContact(string productLineGuid, LIC_AvailableLicenseDetails result);
        void GetLIC_AvailableLicenses_ForContactAD16Plus(string productLineGuid, LIC_AvailableLicenseDetails result);

        void GetLIC_AvailableLicenses_ForContactEx(string productLineGuid, string requestedFeature, LIC_AvailableLicenseExDetails result);

        LIC_LicenseLeaseCertificateDetails GetLIC_ActiveLeases_ForLicenseAssignment(IEnumerable<string> licenseAssignmentGuids);

        LIC_LicenseLeaseCertificateDetails GetLIC_ActiveLeases_ForLicenses(IEnumerable<string> licenseGuids);

        /// <summary>
        /// The requested lease span is given as a DateTime, not a TimeSpan. The outcome text comes
        /// back through the out message.
        /// </summary>
        LIC_LeasedLicense_OnDemand LIC_LeaseOnDemandLicense(string licenseAssignmentGuid,
                                                            string activatingVersion,
                                                            string productLineGuid,
                                                            bool roaming,
                                                            string nodeDetails,
                                                            DateTime leaseDuration,
                                                            string leaseKind,
                                                            out string message);

        bool LIC_ReturnLease(string contactId, string licenseAssignmentId, string nodeDetails);
        LIC_LeasedLicense LIC_ActivateLicense(
            string licenseGuid,
            string version,
            string activatingSoftware,
            string productLineGuid,
            string nodeDetails,
            string leaseKind,
            bool isPrimary,
            out string message);
        string CreateLicenseObject(TLicenseObject licenseObject);
        IEnumerable<CreateLicenseObjectResult> CreateLicenseObjects(IEnumerable<TLicenseObject> products);
        void UpdateLicense(string licenseGuid);
        LIC_LicenseDetails GetLIC_LicenseDetails(string filter);
        IEnumerable<LIC_GroupLicenseAssignment> GetGroupLicenseAssignmens(string filter);
        IEnumerable<LIC_GroupLicenseAssignment> GetGroupLicenseAssignmens(IEnumerable<String> ids);
        IEnumerable<LIC_LicenseLeaseCertificate> GetLicenseLeaseCertificates(string filter, DateTime lastExecuted, string orderByField);
        IEnumerable<LIC_LicenseLeaseCertificate> GetLicenseLeaseCertificates(string filter);
        /// <summary>
        /// Generic over any PRT_DBObject. The isNew flag tells insert from update, and per-item
        /// outcomes go into resultList alongside the bool result.
        /// </summary>
        bool Save<T>(IEnumerable<T> items, bool isNew, Result_AddUpdateList resultList) where T : PRT_DBObject;
        void UpdateLicense_NotificationContact(string licenseId, string contactId, Result_AddUpdate updateResult, out string message);
        /// <summary>
        /// seatCountWasExceeded is the caller's previous state. The outs report whether seats are
        /// now exceeded, whether the seat must be force-released or reacquired, and who released it
        /// and why.
        /// </summary>
        void LIC_ValidateLicenseLease(string licenseAssignmentGuid, string nodeDetails, bool seatCountWasExceeded, out bool seatCountExceeded, out bool forceReleaseSeat, out bool reacquireSeat, out string forceReleasedByName, out string forceReleasedComment);
        bool LIC_ForceReturnLease(string leaseCertificateGuid, string releaseComment, out string message);
        IEnumerable<LIC_LicenseUsage> GetLicenseUsages(string filter, bool isActive);
        IEnumerable<LIC_LicenseKind> GetLicenseKinds(string filter);
        /// <summary>
        /// publisherId is optional here but required in the id-list overload.
        /// </summary>
        IEnumerable<LIC_Product> GetProducts(string filter, string publisherId = null);
        IEnumerable<LIC_LicenseGeographicScope> GetLicenseGeographicScopes(string filter, bool isActive);
        IEnumerable<LIC_License> GetLicenses(string filter, string productId, string activationCode);
        IEnumerable<LIC_Product> GetProducts(IEnumerable<string> idList, string publisherId);

        /// <summary>
        /// Paged query: startOffset skips rows and a null count imposes no page size. The out
        /// totalCount is the size before paging. For example, offset 20 and count 10 with 57
        /// matches would give totalCount 57.
        /// </summary>
        IEnumerable<LIC_LicenseExt> GetLicensesExt(string publisherGuid,
                        IEnumerable<string> productGuids,
                        DateTime? licenseStartDateBegin,
                        DateTime? licenseStartDateEnd,
                        string licenseAutoname,
                        int startOffset,
                        int? count,
                        out int totalCount);

        IEnumerable<LIC_ProductMap> GetProductMaps(string filter);
        IEnumerable<LIC_ProductMap> GetProductMaps(IEnumerable<string> productIds);

        void SynchronizeWithZuora(IEnumerable<TZuoraSubscription> subscriptions, string sessionid);
        /// <summary>
        /// isActive defaults to true when the caller leaves it out.
        /// </summary>
        LIC_Subscription GetSubscription(string subscriptionId, bool isActive = true);
        void CancelSubscription(string subscriptionId, out string message);

        void UpdateZuoraLicense(TZuoraLicense license);

        IEnumerable<LIC_License> GetLIC_AvailablePrivateServerLicenses(IEnumerable<string> productLineGuids);

        IEnumerable<LIC_LeasedLicense> LIC_LeasePrivateServerLicense(string licenseId, bool isPrimary, string activatingVersion, string productLineId, string nodeDetails, out string message);

        IEnumerable<LIC_ProductLine> GetLIC_ProductLines(string filter);

        string CreateUserForMutlipleTORBETORMode(IDSClient idsClient, string userName, string password, string accountId);

        void CreateDefaultGroup(string accountId);
    }
}
