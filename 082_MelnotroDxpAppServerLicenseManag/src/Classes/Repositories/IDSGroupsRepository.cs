/*
 * Reads user groups from the identity service and maps them to GroupViewModel items for the
 * license manager UI. Both lookups end by appending a synthetic "All Users" entry with a fixed id,
 * which IDSUserRepository.GetUsersInGroup answers with every user. The client is built once in the
 * constructor with the session id from the login result, so every later query runs under that
 * session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.DxpAppServer.Shell.Classes;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using IDSServiceProxy = Melnotro.Sdk.DxpAppServer.IDSServiceProxy;
using Melnotro.DxpAppServer.LicenseManagerUI.ViewModels;

namespace Melnotro.DxpAppServer.LicenseManagerUI.Classes.Repositories
{
	public class IDSGroupsRepository : IGroupsRepository
	{
		private readonly IDSClient idsClient;

		public IDSGroupsRepository(Func<IDSLoginResult> torbetorLoginResultProvider)
		{
			this.idsClient = new IDSClient( AppsServerConfigWrapper.Instance.IndetityServiceUrl );
			// The provider is called only here, so the session captured at construction serves the
			// repository's whole lifetime.
			this.idsClient.SessionID = torbetorLoginResultProvider().SessionId;
		}

		public IList<GroupViewModel> FindAllGroups()
		{
			string ownerAccountId = ShellUtils.GetIdsLoginResultForCurrentUser().User.AccountId;

			string continuationToken = string.Empty;
			var groups = new List<GroupViewModel>();
			// Pages of up to groupsBatchSize groups are read until the continuation token runs out.
			do
			{
				var res = this.idsClient.QueryGroups(null, ownerAccountId, groupsBatchSize, ref continuationToken);
				// Each group arrives as a list of name/value attributes; only those whose IsActive
				// value parses as true are kept, and GroupId and Name are picked out of them.
				groups.AddRange(
					res.Groups.Where(
						v => bool.Parse(v.SingleOrDefault(x => x.Name == "IsActive").Value))
					.Select(v => new GroupViewModel
					{
						Id = v.SingleOrDefault(x => x.Name == "GroupId").Value,
						Name = v.SingleOrDefault(x => x.Name == "Name").Value,
					}));
			} while (!string.IsNullOrEmpty(continuationToken));
			groups.Add(new GroupViewModel(){Id = "044927FF-D489-11E1-A429-385E32E0CE67", Name = "All Users"});
			return groups;
		}

		private readonly int groupsBatchSize = 500;

		public IList<GroupViewModel> FindAllGroupsWithCounters()
		{
			IDSServiceProxy.PaginationResultOfGroups res = this.idsClient.GetGroups("1=1", null, this.groupsBatchSize, 0, true);
			if (res == null)
			{
				throw new Exception("Failed to get groups: empty response");
			}

			var groups = res.Items.Select(g => new GroupViewModel
			{
				Id = g.Guid,
				Name = g.Name,
				MemberCount = g.MemberCount
			}).ToList();

			// The All Users counter is the total user count of the current account, or 0 when no
			// list comes back.
			IDSUserList users = idsClient.GetAllUsers(idsClient.GetAccountInfo().AccountId);
			
			groups.Add(new GroupViewModel () {
				Id = "044927FF-D489-11E1-A429-385E32E0CE67",
				Name = "All Users",
				MemberCount = users == null ? 0 : users.Count() 
			});

			return groups;
		}
	}
}
