/*
 * Adds permission, license, lease certificate and report queries to the data service base class,
 * each either built on the shared GetItems helper or handed to the Reports class. A GetItems query
 * passes three things: a selector for a set on the entity context, a factory for the returned
 * model type, and filters given as predicates or a filter string. Report methods use the
 * instance's licensesEntities context when one is set. Otherwise they create a context for that
 * call only and dispose of it afterwards. Saving goes through SaveItems with a new result holder.
 */
using Melnotro.Sdk.DxpAppServer;
using LicenseManager.Common;
using LicenseManager.Contracts.Data;
using LicenseManager.DataService.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity;

namespace LicenseManager.DataService
{
  public abstract partial class DataServiceBase: IDataService
  {
    protected DataServiceBase()
    {
    }

    #region PermissionSetMap

    public IEnumerable<string> GetPermissionSetIdsWithTheFeature(IEnumerable<string> permissionSets, string requestedFeature)
    {
      // Matches rows whose PermissionSetId is in the given list and whose PermissionName equals
      // the feature exactly, so an empty list yields no rows.
      var relatedPermissionSets = GetItems<LIC_PermissionSetMap, PermissionMapView>(
          entities => entities.PermissionMapsView, 
          () => new LIC_PermissionSetMap(),
          x => permissionSets.Contains(x.PermissionSetId) && x.PermissionName == requestedFeature);
      // Callers get the PermissionSetGUID of each match, not the PermissionSetId values they
      // passed in.
      return relatedPermissionSets.Select(i => i.PermissionSetGUID);
    }

    #endregion

    #region LeaseCertificate

    /// <summary>
    /// Retrieve license lease certificates modified after the given time.
    /// </summary>
    /// <param name="filter">The filter.</param>
    /// <param name="lastExecuted">Certificates modified after this time are returned.</param>
    /// <param name="orderByField">The field to order by.</param>
    /// <returns>The matching lease certificates.</returns>
    public IEnumerable<LIC_LicenseLeaseCertificate> RetrieveLicenseLeaseCertificates(string filter,
      DateTime lastExecuted, string orderByField)
    {
      // For example, orderByField "Name" and filter "A = 1" give "A = 1 ORDER BY Name"; a null or
      // empty orderByField leaves the filter unchanged.
      if (!string.IsNullOrEmpty(orderByField))
        filter =  string.Format("{0} ORDER BY {1}", filter, orderByField);
      // The time predicate uses strict greater-than, so a certificate modified exactly at
      // lastExecuted is not returned.
      return GetItems<LIC_LicenseLeaseCertificate, LeaseCertificate>(
        entities => entities.LeaseCertificates,
        () => new LIC_LicenseLeaseCertificate(),
        filter,
        x => x.LastModifiedAt > lastExecuted);
    }

    #endregion

    public IEnumerable<LIC_License> RetrieveLicensesByPermissionSetGuid(string permissionSetGuid, string accountGuid, bool isActive)
    {
      // GetItems receives all three predicates together, so a license must meet each of them.
      var filter = new List<Expression<Func<LicenseView, bool>>>();
      filter.Add(x => x.IsActive == 1);
      filter.Add(x => x.OwnerAccountGuid == accountGuid);
      filter.Add(x => x.PermissionSetGuid == permissionSetGuid);
      return GetItems<LIC_License, LicenseView>(entities => entities.LicensesView, () => new LIC_License(), filter.ToArray());
    }

    public LIC_License RetrieveLicense(string userId, 
        string productLineId,  
        bool isActive, 
        string campaignCode = null,
        string productId = null)
    {
        var filters = new List<Expression<Func<LicenseView, bool>>>();
        filters.Add(x => x.ContactGuid == userId);
        filters.Add(x => x.ProductLineGuid == productLineId);
        // The bool maps to the view's integer flag: true to 1 and false to 0.
        filters.Add(x => x.IsActive == (isActive ? 1 : 0));
        // A null or empty campaign code or product id adds no predicate, so licenses from any
        // campaign or product match.
        if (!string.IsNullOrEmpty(campaignCode))
        {
            filters.Add(x => x.CampaignCode == campaignCode);
        }
        if (!string.IsNullOrEmpty(productId))
        {
            filters.Add(x => x.ProductGuid == productId);
        }
        var licenses = GetItems<LIC_License, LicenseView>(entities => entities.LicensesView, 
                                                                              () => new LIC_License(), 
                                                                              filters.ToArray());
        // SingleOrDefault returns null when no license matches and throws when more than one
        // matches.
        return licenses.SingleOrDefault();
    }

    /// <summary>
    /// Save the specified item, add active flag parameter
    /// </summary>
    /// <typeparam name="TModel"></typeparam>
    /// <param name="obj"></param>
    /// <param name="user"></param>
    /// <returns></returns>
    public bool UpdateItem<TModel>(TModel obj, IDSUser user)
      where TModel : PRT_DBObject
    {
      var result = new Result_AddUpdateList();
      // Wraps the single item in a one-element array so it goes through the batch SaveItems path,
      // and returns that call's bool outcome.
      return SaveItems(new[] { obj }, false, user, result);
    }

    public IEnumerable<AggregatedData> RetrieveAggregatedData(AggregatedDataRequest request, out int count)
    {
      // Reuses the shared context when it is set; otherwise a context is created for this call
      // alone.
      var entities = licensesEntities ?? CreateEntities();
      try
      {
        return Reports.RetrieveAggregatedData(request, entities, out count);
      }
      finally
      {
        // Disposes only a context created here, leaving the shared one open for later calls.
        if (!ReferenceEquals(entities, licensesEntities))
          entities.Dispose();
      }
    }

    public IEnumerable<TLeaseCertificatesReport> RetrieveLeaseCertificatesReports(AggregatedDataRequest request, out int count)
    {
      var entities = licensesEntities ?? CreateEntities();
      try
      {
        // Also gives the report the time returned by GetDatabaseTime, along with the request and
        // context.
        return Reports.RetrieveLeaseCertificatesReports(request, entities, GetDatabaseTime(), out count);
      }
      finally
      {
        if (!ReferenceEquals(entities, licensesEntities))
          entities.Dispose();
      }
    }

    public IEnumerable<LeaseCertificatesRealTime> RetrieveLeaseCertificatesRealTime(LeaseCertificatesRealTimeRequest request, out int count)
    {
      var entities = licensesEntities ?? CreateEntities();
      try
      {
        // Unlike the lease certificate and time log reports, this one is given no time value.
        return Reports.RetrieveLeaseCertificatesRealTime(request, entities, out count);
      }
      finally
      {
        if (!ReferenceEquals(entities, licensesEntities))
          entities.Dispose();
      }
    }

    public IEnumerable<TimeLog> RetrieveTimeLog(AggregatedDataRequest request, out int count)
    {
      var entities = licensesEntities ?? CreateEntities();
      try
      {
        // Uses the same context handling and time argument as the lease certificate report.
        return Reports.RetrieveTimeLog(request, entities, GetDatabaseTime(), out count);
      }
      finally
      {
        if (!ReferenceEquals(entities, licensesEntities))
          entities.Dispose();
      }
    }
  }
}
