/*
 * Reads the IDS user rows matching a user name through a DataContext built from the shared
 * connection, and returns detached copies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.DxpAppServer.StatusReport.Classes.Data;
using Melnotro.DxpAppServer.StatusReport.Classes.Data.Contracts;

namespace Melnotro.DxpAppServer.StatusReport.Classes.Data.Repositories
{
    public class IdsUserRepository
    {
        private readonly DataContext dataContext;
        public IdsUserRepository()
        {
            var con = Helpers.GetConnection();
            this.dataContext = new DataContext(con);
        }

        /// <summary>
        /// User names must match exactly, and the query runs when the foreach enumerates it. Each
        /// match, duplicates included, becomes a new IdsUser with Guid, UserName and Password; no
        /// match gives an empty list, never null.
        /// </summary>
        public List<IdsUser> GetData(String userName)
        {
            List<IdsUser> list = new List<IdsUser>();
            var query = from item in dataContext.IdsUser
                        where item.UserName == userName 
                        select item;
            foreach (var value in query)
            {
                list.Add(new IdsUser { Guid = value.Guid, UserName = value.UserName, Password = value.Password});
            }
            return list;
        }
    }
}
