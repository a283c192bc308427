/*
 * Looks up permission sets, license types, geographic scopes and product types through the shared
 * GetItems helper, turning entity rows into contract objects, and runs at most one explicit
 * transaction at a time. The transactionScope and licensesEntities fields hold the state of that
 * transaction. BeginTransaction must come before CommitTransaction or RollBackTransaction. Each of
 * those two ends by clearing both fields.
 */
using System.Security.Cryptography.X509Certificates;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using LicenseManager.Crypto;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using Melnotro.NetConfiguration;
using Path = System.IO.Path;
using LicenseManager.DataService.Models;
using LicenseManager.Common;

namespace LicenseManager.DataService
{
  public abstract partial class DataServiceBase : IDataService
  {
    #region Implementation of IDataService
    /// <summary>
    /// Returns the newest permission set for the product line, capability sequence and family
    /// sequence: matches are sorted by CreatedAt descending so the first one wins, and null comes
    /// back when nothing matches.
    /// </summary>
    public Contracts.Data.LIC_PermissionSet RetrievePermissionSet(string productLineId,
      int designCapabilitySequence, int permissionSetFamilySequence)
    {
      return GetItems<Contracts.Data.LIC_PermissionSet, PermissionSetView>(
          entities => entities.PermissionSetsView,
               () => new Contracts.Data.LIC_PermissionSet(),
              x => x.ProductLineId == productLineId
                  && x.DesignCapabilitySequence == designCapabilitySequence
                  && x.PermissionSetFamilySequence == permissionSetFamilySequence
            )
        .OrderByDescending(x => x.CreatedAt).Take(1).FirstOrDefault();
    }

    /// <summary>
    /// Uses the same newest-first rule as the sequence overload, but matches on the design
    /// capability id instead of the two sequence numbers.
    /// </summary>
    public Contracts.Data.LIC_PermissionSet RetrievePermissionSet(string productLineId, string designCapabilityId)
    {
      return GetItems<Contracts.Data.LIC_PermissionSet, PermissionSetView>(
          entities => entities.PermissionSetsView,
               () => new Contracts.Data.LIC_PermissionSet(),
              x => x.ProductLineId == productLineId && x.DesignCapabilityId == designCapabilityId
            )
        .OrderByDescending(x => x.CreatedAt).Take(1).FirstOrDefault();
    }

    /// <summary>
    /// No ordering is applied, so when several permission sets share a name, the one returned is
    /// whichever GetItems yields first; null if none match.
    /// </summary>
    public Contracts.Data.LIC_PermissionSet RetrievePermissionSetByName(string name)
    {
      return GetItems<Contracts.Data.LIC_PermissionSet, PermissionSetView>(
          entities => entities.PermissionSetsView,
               () => new Contracts.Data.LIC_PermissionSet(),
              x => x.Name == name
            )
        .FirstOrDefault();
    }

    public IEnumerable<Contracts.Data.LIC_LicenseKind> RetrieveLicenseTypes()
    {
      return GetItems<Contracts.Data.LIC_LicenseKind, LicenseManager.DataService.Models.LicenseType>(
          entities => entities.LicenseTypes,
               () => new Contracts.Data.LIC_LicenseKind());
    }

    /// <summary>
    /// The predicate accepts every row, so only the filter string narrows the result.
    /// </summary>
    public IEnumerable<Contracts.Data.LIC_LicenseKind> RetrieveLicenseTypes(string filter)
    {
      return GetItems<Contracts.Data.LIC_LicenseKind, LicenseManager.DataService.Models.LicenseType>(
          entities => entities.LicenseTypes,
               () => new Contracts.Data.LIC_LicenseKind(), filter,
               x => true);
    }

    public IEnumerable<Contracts.Data.LIC_LicenseGeographicScope> RetrieveLicenseGeographicScopes()
    {
      return GetItems<Contracts.Data.LIC_LicenseGeographicScope, GeographicScope>(
          entities => entities.GeographicScopes,
               () => new Contracts.Data.LIC_LicenseGeographicScope());
    }

    /// <summary>
    /// IsActive is stored as an integer, so the flag becomes 1 for active and 0 for inactive before
    /// the comparison.
    /// </summary>
    public IEnumerable<Contracts.Data.LIC_LicenseGeographicScope> RetrieveLicenseGeographicScopes(string filter, bool isActive)
    {
      return GetItems<Contracts.Data.LIC_LicenseGeographicScope, GeographicScope>(
          entities => entities.GeographicScopes,
               () => new Contracts.Data.LIC_LicenseGeographicScope(), filter,
               x => x.IsActive == (isActive ? 1 : 0));
    }

    public IEnumerable<Contracts.Data.LIC_ProductType> RetrieveProductTypes()
    {
      return GetItems<Contracts.Data.LIC_ProductType, LicenseManager.DataService.Models.ProductType>(
          entities => entities.ProductTypes,
               () => new Contracts.Data.LIC_ProductType());
    }

    public void BeginTransaction()
    {
      // Only one transaction may be open per instance; calling this again before commit or
      // rollback throws.
      if (transactionScope != null)
        throw new Exception("Transaction Scope already exists.");

      // The scope is created before the entities so that they are created while it is the ambient
      // transaction.
      transactionScope = new TransactionScope();
      licensesEntities = CreateEntities();
    }

    public void CommitTransaction()
    {
      // Pending changes are saved first. If SaveChanges throws, Complete is never reached and both
      // fields stay set, so RollBackTransaction is needed before BeginTransaction can run again.
      licensesEntities.SaveChanges();
      // Complete only marks the scope to commit; the commit itself happens when the scope is
      // disposed.
      transactionScope.Complete();
      transactionScope.Dispose();
      licensesEntities.Dispose();
      // Clearing both fields lets a later BeginTransaction start a new transaction.
      transactionScope = null;
      licensesEntities = null;
    }

    public void RollBackTransaction()
    {
      // Disposing the scope without calling Complete rolls the transaction back. As with
      // CommitTransaction, BeginTransaction must have run first, because both fields are used with
      // no null check.
      licensesEntities.Dispose();
      transactionScope.Dispose();
      transactionScope = null;
      licensesEntities = null;
    }
    #endregion
  }
}
