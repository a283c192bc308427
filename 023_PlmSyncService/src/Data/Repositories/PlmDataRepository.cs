/*
 * Keeps one DataContext, opened in the constructor, for storing, querying and deleting PlmData
 * records.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity.Migrations;
using PlmSyncService.Contracts;

namespace PlmSyncService.Data.Repositories
{
    public class PlmDataRepository
    {
        private readonly DataContext dataContext;

        public PlmDataRepository()
        {
            var connection = Helpers.GetConnection();
            dataContext = new DataContext(connection);
        }

        public void Store(PlmData[] data)
        {
            // AddOrUpdate without a key expression matches rows by the primary key InnerId,
            // inserting new rows and overwriting existing ones; nothing is written until
            // SaveChanges.
            dataContext.PlmData.AddOrUpdate(data);
            dataContext.SaveChanges();
        }

        public System.Collections.Generic.IEnumerable<PlmData> Find(Expression<Func<PlmData, bool>> predicate)
        {
            // This is a deferred query: it runs when enumerated, so the context must still be
            // alive at that point.
            return dataContext.PlmData.Where(predicate);
        }

        public System.Collections.Generic.IEnumerable<PlmData> FindAll()
        {
            return dataContext.PlmData;
        }

        public PlmData FindOne(Expression<Func<PlmData, bool>> predicate)
        {
            return dataContext.PlmData.FirstOrDefault(predicate);
        }

        public void Remove(PlmData[] data)
        {
            foreach (var elem in data)
            {
                // Find looks up by key, checking tracked entities first; missing ids are skipped,
                // and all deletions commit in one SaveChanges.
                var dbElem = dataContext.PlmData.Find(elem.InnerId);
                if (dbElem != null)
                {
                    dataContext.PlmData.Remove(dbElem);
                }
            }

            dataContext.SaveChanges();
        }
    }
}
