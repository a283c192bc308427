/*
 * Declares data access over users stored for a repository: listing by repository guid, lookup by
 * guid, insert-or-update, delete and dispose.
 */
using System.Collections.Generic;
using Melnotro.DxpAppServer.VCSManagement.Data;

namespace Melnotro.DxpAppServer.VCSManagement.Models
{
  public interface IVcsRepositoryUser
  {
    IEnumerable<TblVcsRepositoryUser> FindByRepositoryGuid(string guid);
    TblVcsRepositoryUser Find(string guid);
    void InsertOrUpdate(TblVcsRepositoryUser repository);
    void Delete(string guid);
    void Dispose();
  }
}
