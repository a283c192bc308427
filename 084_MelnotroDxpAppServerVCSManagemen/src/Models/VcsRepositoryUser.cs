/*
 * Data access over DataContext for rows linking a repository to a user. Unlike VcsRepository,
 * InsertOrUpdate and Delete call SaveChanges themselves, so each change is written immediately.
 * Find looks up a link by its own Guid and returns null when there is none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.DxpAppServer.VCSManagement.Data;

namespace Melnotro.DxpAppServer.VCSManagement.Models
{
    public class VcsRepositoryUser : IVcsRepositoryUser
    {
        private DataContext context;

        public VcsRepositoryUser(DataContext context)
        {
            this.context = context;
        }

        /// <summary>
        /// Returns a list that is already loaded, empty when the repository has no user links.
        /// </summary>
        public IEnumerable<TblVcsRepositoryUser> FindByRepositoryGuid(string guid)
        {
            return this.context.RepositoryUsers.Where(r => r.VcsRepositoryGuid == guid).ToList();
        }

        public TblVcsRepositoryUser Find(string guid)
        {
            return this.context.RepositoryUsers.FirstOrDefault(r => r.Guid == guid);
        }

        /// <summary>
        /// A record without a Guid gets a new one and is added. SaveChanges runs in either case, so
        /// edits to a record the context already tracks are written too.
        /// </summary>
        public void InsertOrUpdate(TblVcsRepositoryUser record)
        {
            if (String.IsNullOrEmpty(record.Guid))
            {
                record.Guid = Guid.NewGuid().ToString();
                context.RepositoryUsers.Add(record);
            }
            context.SaveChanges();
        }

        void Save()
        {
            context.SaveChanges();
        }

        public void Delete(string guid)
        {
            // Delete goes by the link row's own Guid, not by the repository's Guid.
            var repositoryUser = this.Find(guid);
            context.RepositoryUsers.Remove(repositoryUser);
            context.SaveChanges();
        }

        public void Dispose()
        {
            context.Dispose();
        }
    }
}
