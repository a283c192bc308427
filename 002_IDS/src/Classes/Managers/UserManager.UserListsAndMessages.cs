using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Dynamic.Core;
using IDS.Contract;
using IDS.Data;
using IDS.Interfaces;

namespace IDS.Classes.Managers
{
    public partial class UserManager
    {
        /// <summary>
        /// Messages stored with this space GUID are the texts of every space that has none of its own.
        /// </summary>
        private const string DefaultMessagesSpaceGuid = "";

        /// <summary>
        /// One page of the active users that match the filter (a Dynamic LINQ condition over the user's columns, see
        /// Helper.PrepareFilter), in the order of orderBy (by user name when empty), each with its groups, and the
        /// parameter LoggedIn when the user holds a session that has not expired.
        /// </summary>
        public PaginationResultOfUsers DoGetUsers(ActionRequest request, string filter, string orderBy, int batchSize, int recordLocator)
        {
            if (batchSize < 0) { throw new Exception("Invalid batchSize"); }

            var take = batchSize == 0 || batchSize > Constants.MaxBatchPerQuery ? Constants.MaxBatchPerQuery : batchSize;
            var sessionExpireTime = Helper.DateTimeUtcNow.AddSeconds(-1 * idsHelper.GetSessionLifetime(request.CurrentSessionGuid));

            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                var users = context.Users.Where(Helper.PrepareFilter(filter));
                var total = users.Count();
                var page = users.OrderBy(string.IsNullOrEmpty(orderBy) ? "UserName" : orderBy)
                    .Skip(recordLocator).Take(take).Select(x => x.Guid).ToList();
                var loggedIn = context.SessionLog
                    .Where(x => x.Active == 1 && x.CreatedAt > sessionExpireTime && page.Contains(x.UserGuid))
                    .Select(x => x.UserGuid).Distinct().ToList();

                var result = new PaginationResultOfUsers
                {
                    TotalCount = total,
                    HasMore = recordLocator + page.Count < total,
                    Items = new List<IDS_User>()
                };
                foreach (var userGuid in page)
                {
                    var user = new IDS_User();
                    user.CopyFromDBUser(GetUserByGuid(userGuid, false), false);
                    if (loggedIn.Contains(userGuid))
                    {
                        user.Parameters.Records.Add(new IDS_Parameter { Name = "LoggedIn", Value = "True" });
                    }
                    result.Items.Add(user);
                }
                return result;
            }
        }

        /// <summary>
        /// The users of an organisation, each with its organisation, admin records and groups.
        /// </summary>
        public List<IDSDBUser> GetUserByGuids(IIDSOrganisation organisation, bool activeUserOnly, bool includeAdmins = true, bool includeGroups = true, bool includeSpaces = true)
        {
            var organisationGuid = organisation.Guid;
            List<string> userGuids;
            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                userGuids = context.Users
                    .Where(x => x.OrganisationGuid.Equals(organisationGuid) && (!activeUserOnly || x.Active == 1))
                    .OrderBy(x => x.CreatedAt).Select(x => x.Guid).ToList();
            }
            return userGuids.Select(x => GetUserByGuid(x, activeUserOnly, includeAdmins, includeGroups, includeSpaces))
                .Where(x => x != null).ToList();
        }

        /// <summary>
        /// The text of a message (IDS_Message) of the space, else the default text of that message code.
        /// </summary>
        private string GetMessageText(string messageCode, string spaceGuid)
        {
            using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                // The map keys messages by space, so they are read untracked: one space holds several of them.
                var messages = context.Messages.AsNoTracking()
                    .Where(x => x.MessageCode == messageCode && (x.SpaceGuid == spaceGuid || x.SpaceGuid == DefaultMessagesSpaceGuid))
                    .ToList();
                var message = messages.FirstOrDefault(x => x.SpaceGuid == spaceGuid) ?? messages.FirstOrDefault();
                if (message == null)
                {
                    throw new Exception(string.Format("Message {0} is not defined", messageCode));
                }
                return message.MessageText;
            }
        }
    }
}
