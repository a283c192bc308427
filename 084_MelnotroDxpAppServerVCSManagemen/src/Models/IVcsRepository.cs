/*
 * Declares data access over stored repository records: listing, lookup by guid, creation,
 * insert-or-update, deletion, a separate Save and Dispose. The shown view models use only
 * GetRepositories and GetRepositoryByGuid.
 */
using System.Collections.Generic;
using Melnotro.DxpAppServer.VCSManagement.Classes;
using Melnotro.DxpAppServer.VCSManagement.Data;

namespace Melnotro.DxpAppServer.VCSManagement.Models
{
  public interface IVcsRepository
  {
    IEnumerable<TblVcsRepository> GetRepositories();
    TblVcsRepository GetRepositoryByGuid(string guid);
    void InsertOrUpdate(TblVcsRepository repository);
    TblVcsRepository CreateRepository(string name, string url, int isExternal, string descrition, string createdByGuid,  string userName, string password);
    void Save();
    void Delete(string guid);
    void Dispose();
  }
}
