using System.Collections.Generic;
using System.Linq;
using Melnotro.Sdk.DxpAppServer;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Repositories
{
	/// <summary>
	/// Groups come from the identity service for the account given to Init. Init must run before
	/// any other member is used.
	/// </summary>
	public class IDSGroupsRepository : IGroupsRepository
	{
		#region Private fields

		private IDSClient idsClient;
		private string accountId;
		private readonly int groupsBatchSize = 100;

		#endregion

		#region Init

		public void Init(IDSClient idsClient, string accountId)
		{
			this.idsClient = idsClient;
			this.accountId = accountId;
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Reads all groups in pages of at most groupsBatchSize (100) groups, keeps the active ones
		/// and appends the fixed "All Users" entry. With 100 active groups it returns 101 items.
		/// </summary>
		public IList<IDSGroup> FindAllGroups()
		{
			string nextGroupId = string.Empty;
			var list = new List<IDSGroup>();
			do
			{
				var result = idsClient.QueryGroups(null, accountId, this.groupsBatchSize, ref nextGroupId);
				// Each group is a list of name/value attributes. A group without an "IsActive"
				// attribute throws NullReferenceException, and a value other than "True" or "False"
				// makes bool.Parse throw.
				list.AddRange(result.Groups
					.Where(v => bool.Parse(v.SingleOrDefault(x => x.Name == "IsActive").Value))
					.Select(v => new IDSGroup()
						{
							Id = v.SingleOrDefault(x => x.Name == "GroupId").Value,
							Name = v.SingleOrDefault(x => x.Name == "Name").Value
						}));
			} while (!string.IsNullOrEmpty(nextGroupId));

			// This entry is always added, even when the service returns no groups.
			list.Add(new IDSGroup()
				{
					Id = "044927FF-D489-11E1-A429-385E32E0CE67",
					Name = "All Users"
				});

			return list;
		}

		public void CreateGroup(string name)
		{
			idsClient.CreateGroupInAccount(accountId, name);
		}

		#endregion
	}
}
