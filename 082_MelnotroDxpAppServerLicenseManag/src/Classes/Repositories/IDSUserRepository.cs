/*
 * Reads users from the identity service and maps them to UserViewModel items, either for the whole
 * account or for one group. The client is created in the constructor with the session id from the
 * login result, and all queries go through it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.DxpAppServer.LicenseManagerUI.ViewModels;
using Melnotro.DxpAppServer.LicenseManagerUI.Classes.Search;
using Melnotro.DxpAppServer.Shell.Classes.CommonViewModels;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer.Web;


namespace Melnotro.DxpAppServer.LicenseManagerUI.Classes.Repositories
{
	public class IDSUserRepository : IUserRepository
	{
		private IDSClient idsClient;
		private string accountId;
		
		public IEnumerable<UserViewModel> Users(bool includeSystem = true)
		{
			IDSUserList res = idsClient.GetAllUsers(idsClient.GetAccountInfo().AccountId);
			if (res == null)
			{
				throw new Exception("Failed to get users.");
			}

			 var users =
				res.Select(v => new UserViewModel()
					{
						Id = v.UserId,
						Name = v.UserName,
					});
			// Filtering stays lazy: the Where is chained onto the deferred Select, so users named
			// exactly "System" are dropped only when the result is enumerated.
			if(!includeSystem)
			{
				users = users.Where(u => u.Name != "System"); //exclude system without cost
			}
			return users;
		}

		public IDSUserRepository(Func<IDSLoginResult> torbetorLoginResultProvider)
		{
			this.idsClient = new IDSClient( AppsServerConfigWrapper.Instance.IndetityServiceUrl );
			this.idsClient.SessionID = torbetorLoginResultProvider().SessionId;

			this.accountId = torbetorLoginResultProvider().User.AccountId;
		}

		public IEnumerable<UserViewModel> GetUsersInGroup(string groupId)
		{
			// The fixed id of the synthetic All Users group returns every account user, System
			// included, instead of querying a group.
			if (groupId == "044927FF-D489-11E1-A429-385E32E0CE67") { return this.Users(includeSystem: true); }

			Guid parsedGroupId;
			// Ids that are not valid Guids are rejected before being placed into the quoted filter
			// string.
			if (!Guid.TryParse(groupId, out parsedGroupId))
			{
				throw new Exception("Failed to get group with id " + groupId);
			}

			var res = this.idsClient.GetGroups("Guid = \"" + groupId + "\"", null, 1, 0, true);
			if (res == null || res.Items.Count() == 0)
			{
				throw new Exception("Failed to get group with id " + groupId);
			}
			return res.Items.First().Users.Select(u => new UserViewModel() { Id = u.Guid, Name = u.UserName });
		}

		public void KillUserSession(string userId)
		{
			IDSUtils.CurrentProvider().LogoutUser(userId);
		}
	}
}
