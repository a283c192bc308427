/*
 * Declares the data-access contract for license data: group license assignments, licenses, lease
 * certificates, products, permission sets, lookup kinds, product maps, subscriptions and
 * statistics. Reads are grouped by entity into overloads that differ only in their filters, which
 * are raw filter strings, id lists or activity flags. Writes go through entity-specific methods or
 * through the generic UpdateItem, InsertItem and SaveItems, which accept any PRT_DBObject together
 * with an IDSUser. Transactions are opened and closed explicitly. Paged report queries return one
 * page and report a count through an out parameter.
 */
using System;
using System.Collections.Generic;
using Melnotro.Sdk.DxpAppServer;
using LicenseManager.Contracts.Data;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService
{
    public interface IDataService
    {
        /*
        GROUPS
        */
        IEnumerable<LIC_GroupLicenseAssignment> RetrieveGroupLicenseAssignments(IEnumerable<string> guids, string licenseGuid, string contactGuid, string productLineGuid);
        /// <summary>
        /// Unlike the first overload, this one takes a single group account guid and a required
        /// activity flag instead of an id list; the next overload takes the same three values plus
        /// an int maxUserCount.
        /// </summary>
        IEnumerable<LIC_GroupLicenseAssignment> RetrieveGroupLicenseAssignments(bool isActive, string licenseGuid, string groupAccountGuid);
        IEnumerable<LIC_GroupLicenseAssignment> RetrieveGroupLicenseAssignments(bool isActive, string licenseGuid, string groupAccountGuid, int maxUserCount);
        /// <summary>
        /// The three nullable flags let each activity condition be passed as null, independently of
        /// the string id.
        /// </summary>
        IEnumerable<LIC_GroupLicenseAssignment> RetrieveGroupLicenseAssignments(string id, bool? isActive, bool? licenseIsActive, bool? groupIsActive);
        /// <summary>
        /// Takes the whole filter as one string, so its syntax is whatever the implementation
        /// accepts; the other string filter overloads below follow the same pattern.
        /// </summary>
        IEnumerable<LIC_GroupLicenseAssignment> RetrieveGroupLicenseAssignments(string filter);
        /*
        LICENSES
        */
        IEnumerable<LIC_License> RetrieveStandaloneLicenses_ForLicenseAssignments(IEnumerable<LIC_GroupLicenseAssignment> licenseAssignments, string version);
        IEnumerable<LIC_License> RetrieveOnDemandLicenses_ForAccount(string productLineGuid, string accountGuid, string contactGuid);
        LIC_License RetrieveLicense(string id);
        /// <summary>
        /// Unlike the other RetrieveLicenses overloads, this one returns the Models License type
        /// rather than LIC_License, and its predicate is a compiled Func delegate, not an
        /// expression tree, so it cannot be inspected as a query expression.
        /// </summary>
        IEnumerable<License> RetrieveLicenses(Func<License, bool> predicate);
        IEnumerable<LIC_License> RetrieveLicenses(IEnumerable<string> ids);
        LIC_License RetrieveLicense(string id, bool isActive);
        /// <summary>
        /// campaignCode and productId are optional with null defaults; C# compiles those defaults
        /// into each calling assembly, so changing them only takes effect once the callers are
        /// rebuilt.
        /// </summary>
        LIC_License RetrieveLicense(string userId, string productLineId, bool isActive, string campaignCode=null, string productId=null);

        LIC_LicenseLeaseCertificate RetrieveLeaseLicenseCetificate(string id);
        LIC_Profile RetrieveProfile(string userId);
        /// <summary>
        /// Both active-lease queries take the current time as an argument, so the caller decides
        /// which clock applies, for example the value from GetDatabaseTime; this one filters by
        /// license assignment guids, the next by license guids.
        /// </summary>
        IEnumerable<LIC_LicenseLeaseCertificate> RetrieveActiveLeases_ForLicenseAssignments(DateTime currentTime, IEnumerable<string> licenseAssignmentGuids);
        IEnumerable<LIC_LicenseLeaseCertificate> RetrieveActiveLeases_ForLicenses(DateTime currentTime, IEnumerable<string> licenseGuids);
        IEnumerable<LIC_LicenseLeaseCertificate> RetrieveLicenseLeaseCertificates(IEnumerable<string> licenseIds);
        IEnumerable<LIC_LicenseLeaseCertificate> RetrieveLicenseLeaseCertificates(string licenseAssignmentId, string contactId, string macAddress);
        IEnumerable<LIC_LicenseLeaseCertificate> RetrieveLicenseLeaseCertificates(string contactId, IEnumerable<string> licenseIds, string macAddress, DateTime expiredTime);
        IEnumerable<LIC_LicenseLeaseCertificate> RetrieveLicenseLeaseCertificates(IEnumerable<string> licenseIds, DateTime expiredTime, DateTime? returnedTime);

        /// <summary>
        /// The field to order by is passed as text rather than as a typed selector, alongside the
        /// string filter and a lastExecuted time.
        /// </summary>
        IEnumerable<LIC_LicenseLeaseCertificate> RetrieveLicenseLeaseCertificates(string filter, DateTime lastExecuted, string orderByField);
        /*
        PRODUCT
        */
        IEnumerable<LIC_ProductType> RetrieveProductTypes();
        IEnumerable<LIC_Product> RetrieveProducts(string filter, string publisherId);
        IEnumerable<LIC_Product> RetrieveProducts(IEnumerable<string> idList, string publisherId);
        LIC_Product RetrieveProduct(string productId);
        LIC_Product RetrieveProductByCode(string productCode);

        /*
        LICENSE USAGES
        */
        IEnumerable<LIC_LicenseUsage> RetrieveLicenseUsages(string filter, bool isActive);
        LIC_LicenseUsage RetrieveLicenseUsage(string id);
        IEnumerable<LIC_LicenseUsage> RetrieveLicenseUsages();
        
        /*
        PERMISSION_SET
        */
        LIC_PermissionSet RetrievePermissionSet(string id);
        /// <summary>
        /// Takes the same parameter types as
        /// RetrievePermissionSet_ByDesignCapabilitySequenceAndPermissionSetFamilySequence further
        /// down, so every implementation has to supply both.
        /// </summary>
        LIC_PermissionSet RetrievePermissionSet(string productLineId, int designCapabilitySequence, int permissionSetFamilySequence);
        LIC_PermissionSet RetrievePermissionSet(string productLineId, string designCapabilityId);
        LIC_PermissionSet RetrievePermissionSetByName(string name);

        /*
        LICENSE_KINDS
        */
        IEnumerable<LIC_LicenseKind> RetrieveLicenseTypes();
        IEnumerable<LIC_LicenseKind> RetrieveLicenseTypes(string filter);
        
        /*
        LICENSE_GEOGR_SCOPES
        */
        IEnumerable<LIC_LicenseGeographicScope> RetrieveLicenseGeographicScopes();
        IEnumerable<LIC_LicenseGeographicScope> RetrieveLicenseGeographicScopes(string filter, bool isActive);

        /*
        PRODUCT_MAP
        */
        LIC_ProductMap RetrieveProductMapByProductId(string productId);
        /// <summary>
        /// This method takes a subscription guid, while RetrieveSubscriptionByLicense further down
        /// takes a license id.
        /// </summary>
        LIC_Subscription RetrieveSubscription_ForLicense(string subscriptionGuid);
        LIC_Subscription RetrieveSubscription(string subscriptionGuid, bool isActive);
        IEnumerable<LIC_License> RetrieveLicensesByPermissionSetGuid(string permissionSetGuid, string accountGuid, bool isActive);
        IEnumerable<LIC_License> RetrieveLicenses(string filter, bool isActive);
        IEnumerable<LIC_License> RetrieveLicenses(string filter, string productId, string activationCode);

        IEnumerable<LIC_License> RetrieveLicensesForAccount(string licenseTypeGuid, string accountGuid);
        
        IEnumerable<TLeaseCertificateGroup> RetrieveLeaseCertificateGroups(string accountGuid);
     
        /// <summary>
        /// Returns a DateTime that callers can pass as the currentTime or expiredTime argument of
        /// the lease queries above.
        /// </summary>
        DateTime GetDatabaseTime();
        /// <summary>
        /// Takes a record count and returns TLeaseCertificateComplete items, the same type
        /// SetLeaseCertificatesProcessed accepts, so a batch read here can be handed back there.
        /// </summary>
        IEnumerable<TLeaseCertificateComplete> GetLeaseCertificateCompleteUnprocessed(int recordCount);
        /// <summary>
        /// The lookup is keyed by user, group and license guid plus year and month; the day-level
        /// variant below takes a DateTime in place of year and month.
        /// </summary>
        TLicenseStatistic GetLicenseStatisticByKey(string userGuid, string groupGuid, string licenseGuid, int year, int month);
        LicenseStatisticDay GetLicenseStatisticDayByKey(string userGuid, string groupGuid, string licenseGuid, DateTime date);
        /// <summary>
        /// The caller splits the rows into forInsert and forUpdate before calling, for example by
        /// first looking each key up with GetLicenseStatisticByKey; the second overload does the
        /// same for daily rows.
        /// </summary>
        void UpsertLicenseStatistics(IEnumerable<TLicenseStatistic> forInsert, IEnumerable<TLicenseStatistic> forUpdate);
        void UpsertLicenseStatistics(IEnumerable<LicenseStatisticDay> forInsert, IEnumerable<LicenseStatisticDay> forUpdate);
        /// <summary>
        /// Takes the Models License type, the same type that RetrieveLicenses with a predicate
        /// returns, not LIC_License.
        /// </summary>
        void UpdateLicenseEncryptedData(License license);
        void SetLeaseCertificatesProcessed(IEnumerable<TLeaseCertificateComplete> certificates);
       
        #region New Interface

        /// <summary>
        /// Update single entity
        /// </summary>
        bool UpdateItem<TModel>(TModel obj, IDSUser user) where TModel : PRT_DBObject;
        /// <summary>
        /// isNew is a single flag for the whole list, so new and existing objects go in separate
        /// calls; resultList is supplied by the caller rather than returned.
        /// </summary>
        bool SaveItems<TModel>(IEnumerable<TModel> objects,bool isNew, IDSUser user, Result_AddUpdateList resultList) where TModel : PRT_DBObject;
        /// <summary>
        /// insert single entity
        /// </summary>
        bool InsertItem<TModel>(TModel obj, IDSUser user) where TModel : PRT_DBObject;

        ///<summary>
        /// Transactions functionality 
        /// <remarks>
        /// !!!!! Important rules!!!!!!
        /// 1) if DataService wasn't used through the TransactionAttribute, than this functionality can be using
        /// 2) if DataService was used through the TransactionAttribute, BeginTransaction,CommitTransaction,RollBackTransaction
        ///    mustn't not use. 
        /// </remarks>
        /// 
        /// </summary>
        void BeginTransaction();
        void CommitTransaction();
        void RollBackTransaction();

        #endregion
        /// <summary>
        /// startOffset and the nullable count select a page; C# requires every implementation to
        /// assign totalCount before it returns normally.
        /// </summary>
        IEnumerable<LIC_LicenseExt> GetLicensesExt(string publisherGuid,
            IEnumerable<string> productGuids,
            DateTime? licenseStartDateBegin,
            DateTime? licenseStartDateEnd,
            string licenseAutoname,
            int startOffset,
            int? count,
            out int totalCount);


        IEnumerable<LIC_ProductMap> RetrieveProductMaps(string filter);
        /// <summary>
        /// Overload that takes a list of product ids instead of a filter string.
        /// </summary>
        IEnumerable<LIC_ProductMap> RetrieveProductMaps(IEnumerable<string> productIds);
        LIC_LicenseKind RetrieveLicenseType(string licenseTypeId);
        LIC_LicenseGeographicScope RetrieveLicenseGeographicScope(string geographicScopeId);
        IEnumerable<LIC_License> RetrieveLicensesByProductLine(string productLineId, IEnumerable<string> contactIds);
        /// <summary>
        /// Has the same parameter and return types as RetrieveProductMapByProductId in the
        /// PRODUCT_MAP block; the two differ only by the underscore in their names.
        /// </summary>
        LIC_ProductMap RetrieveProductMap_ByProductId(string productId);
        LIC_Subscription RetrieveSubscriptionByLicense(string licenseId);
        IEnumerable<LIC_License> RetrievePrivateServerLicenses_ForAccount(IEnumerable<string> productLineGuids, string accountId);
        LIC_PermissionSet RetrievePermissionSet_ByDesignCapabilitySequenceAndPermissionSetFamilySequence(string productLineGuid, int designCapabilitySequence, int permissionSetFamilySequence);
        IEnumerable<LIC_ProductLine> RetrieveProductLines(string filter);
        IEnumerable<string> GetPermissionSetIdsWithTheFeature(IEnumerable<string> permissionSets, string requestedFeature);
        IEnumerable<TLicenseUser> RetrieveLicenseUsers();

        /// <summary>
        /// Get aggregated data with pagination
        /// </summary>
        /// <param name="count">Die gefundenen Einträge in der Datenbank als Count.</param>
        /// <returns>Collection von Einträge.</returns>
        IEnumerable<AggregatedData> RetrieveAggregatedData(AggregatedDataRequest filter, out int count);

        /// <summary>
        /// Get connections lease certificates report with pagination
        /// </summary>
        IEnumerable<TLeaseCertificatesReport> RetrieveLeaseCertificatesReports(AggregatedDataRequest filter, out int count);

        /// <summary>
        /// Get lease certificates data (RealTime) with pagination
        /// </summary>
        IEnumerable<LeaseCertificatesRealTime> RetrieveLeaseCertificatesRealTime(LeaseCertificatesRealTimeRequest filter, out int count);

        /// <summary>
        /// Get times log with pagination
        /// </summary>
        IEnumerable<TimeLog> RetrieveTimeLog(AggregatedDataRequest request, out int count);
    }
}
