/*
 * Data access over DataContext for repository rows and their user links. Reads eagerly load
 * related data. CreateRepository fills the audit fields and saves at once. InsertOrUpdate and
 * Delete only stage changes in the context, so a caller must call Save afterwards for them to
 * reach the database. Dispose disposes the context passed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Melnotro.DxpAppServer.VCSManagement.Data;

namespace Melnotro.DxpAppServer.VCSManagement.Models 
{
    public class VcsRepository : IVcsRepository 
    {
        private DataContext context;

        public VcsRepository(DataContext context)
        {
            this.context = context;
        }

        public IEnumerable<TblVcsRepository> GetRepositories()
        {
            // Only Users is loaded eagerly. Their IdsUser references and Projects are not
            // included.
            return context.Repositories.Include(m => m.Users).ToList();
        }

        public TblVcsRepository GetRepositoryByGuid(string guid)
        {
            // Users with their IdsUser, plus Projects, are loaded in the same query. The result is
            // null when no row has that guid.
            return context.Repositories
                .Include(m => m.Users)
                .Include(m => m.Users.Select(u => u.IdsUser))
                .Include(m => m.Projects)
                .FirstOrDefault(r => r.Guid == guid);
        }

        /// <summary>
        /// Both audit user fields get createdByGuid, and both timestamps get the local
        /// DateTime.Now. Guid is left empty, so InsertOrUpdate assigns a new one and adds the row.
        /// Save then writes it, and the returned object carries the new Guid.
        /// </summary>
        public TblVcsRepository CreateRepository(string name, string url, int isExternal, string descrition, string createdByGuid, string userName, string password)
        {
            var newRepository = new TblVcsRepository();
            newRepository.Hrid = name;
            newRepository.IsExternal = isExternal;
            newRepository.Description = descrition;
            newRepository.Url = url;
            newRepository.CreatedByGuid = createdByGuid;
            newRepository.CreatedAt = System.DateTime.Now;
            newRepository.LastModifiedByGuid = createdByGuid;
            newRepository.LastModifiedAt = System.DateTime.Now;
            newRepository.Username = userName;
            newRepository.Password = password;
            InsertOrUpdate(newRepository);
            Save();
            return newRepository;
        }

        /// <summary>
        /// Only a row with an empty or null Guid gets a new Guid and is added to the context. This
        /// method does nothing for a row that already has a Guid.
        /// </summary>
        public void InsertOrUpdate(TblVcsRepository repository)
        {
            if (String.IsNullOrEmpty(repository.Guid))
            {
                repository.Guid = Guid.NewGuid().ToString();
                context.Repositories.Add(repository);
            }
        }

        public void Save()
        {
            context.SaveChanges();
        }

        public void Delete(string guid)
        {
            var repository = context
                .Repositories
                .Include(m => m.Users)
                .FirstOrDefault(r => r.Guid == guid);
            // An unknown guid stages nothing.
            if (repository != null)
            {
                if (repository.Users != null)
                {
                    // The link rows are removed along with the repository, so one Save deletes
                    // both. ToList copies Users first, because removing entities can change the
                    // collection while it is iterated.
                    repository.Users.ToList().ForEach(p => context.RepositoryUsers.Remove(p));
                }
                context.Repositories.Attach(repository);
                context.Repositories.Remove(repository);
            }
        }

        public void Dispose()
        {
            context.Dispose();
        }
    }
}
