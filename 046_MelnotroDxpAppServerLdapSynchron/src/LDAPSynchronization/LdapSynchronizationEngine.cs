/*
 * Synchronizes users between an LDAP directory and the vault through the IDS client. Run loads the
 * vault groups and users for the configured group names, loads the LDAP users, and relates LDAP
 * groups to the vault groups. MergeUsersLists then splits the users into vault-only, LDAP-only and
 * shared, and removes, creates, overwrites or updates them. Validate only reads LDAP and fills a
 * result with a count, up to ten user names and the elapsed time. Both set the system credentials
 * on the shared client wrapper before any service call, and bracket their work with StartExecution
 * and Done on the communicator.
 */
using Melnotro.DxpAppServer.LdapSynchronization.Classes;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using IDSServiceProxy = Melnotro.Sdk.DxpAppServer.IDSServiceProxy;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Melnotro.DxpAppServer.LdapSynchronization.LDAPSynchronization
{

	public class LdapSynchronizationEngine
	{
		#region fields

		/// <summary>
		/// Shared by every step; Run and Validate put the system credentials on it before it is
		/// used.
		/// </summary>
		readonly IDSClientWrapper idsClientWrapper;
		private LdapAdDataObject ldapData;
		private LdapVaultDataObject vaultData;
		/// <summary>
		/// Group cache keyed by group name, read and filled only by GroupInVaultGetOrCreate.
		/// </summary>
		private Dictionary<string, LdapGroup> vaultLdapGroupsHashTable = new Dictionary<string, LdapGroup>();
		/// <summary>
		/// Receives StartExecution at the start of Run and Validate, SetNextRange before each
		/// stage, Check after each stage or user, and Done in a finally block.
		/// </summary>
		private LdapSyncCommunicator ldapSyncCommunicator = new LdapSyncCommunicator();

		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="LdapSynchronizationEngine" /> class.
		/// </summary>
		/// <param name="idsServiceUrl">URL of the VaultService</param>
		public LdapSynchronizationEngine(string idsServiceUrl)
		{
			idsClientWrapper = new IDSClientWrapper(idsServiceUrl);
		}

		public void Run(LdapSyncParameters parameters)
		{
			ldapSyncCommunicator.StartExecution();

			try
			{
				// Credentials are read from configuration on every call, so a changed system user
				// takes effect at the next run.
				idsClientWrapper.SyncCredentialsLogin = AppsServerConfigWrapper.Instance.SystemUserName;
				idsClientWrapper.SyncCredentialsPassword = AppsServerConfigWrapper.Instance.SystemUserPassword;

				ldapSyncCommunicator.SetNextRange(0.1, 0.10);
				// Vault data is loaded first, and only for the group names of the configured LDAP
				// mappings; its Groups are passed to RelateGroupsWithVaults below.
				vaultData = new LdapVaultDataObject(parameters.LdapUrlToGroupList.Select(e => e.GroupName), idsClientWrapper);
				ldapSyncCommunicator.Check();
				ldapSyncCommunicator.SetNextRange(0.20, 0.10);

				ldapData = new LdapAdDataObject(parameters.LdapUrlToGroupList);
				ldapSyncCommunicator.Check();
				ldapSyncCommunicator.SetNextRange(0.30, 0.10);

				// Runs after both loads, since it needs the vault groups and the LDAP data
				// together.
				ldapData.RelateGroupsWithVaults(vaultData.Groups);
				ldapSyncCommunicator.Check();

				// ToList makes fresh lists, so the removals done while comparing leave the Users
				// dictionaries untouched.
				MergeUsersLists(vaultData.Users.Values.ToList(), ldapData.Users.Values.ToList());

			}
			finally
			{
				// Done runs even when a stage throws; the exception still reaches the caller.
				ldapSyncCommunicator.Done();
			}
		}

		public void Validate(LdapSyncParameters parameters, LdapSyncValidationResult result)
		{
			ldapSyncCommunicator.StartExecution();
			var stopWatch = Stopwatch.StartNew();

			try
			{
				idsClientWrapper.SyncCredentialsLogin = AppsServerConfigWrapper.Instance.SystemUserName;
				idsClientWrapper.SyncCredentialsPassword = AppsServerConfigWrapper.Instance.SystemUserPassword;

				ldapData = new LdapAdDataObject(parameters.LdapUrlToGroupList);

				// UserCount is the full count, while the loop stops once Top10UserNames holds ten
				// names, taken in dictionary enumeration order.
				result.UserCount = ldapData.Users.Count;
				foreach (var ldapUser in ldapData.Users.Values)
				{
					result.Top10UserNames.Add(ldapUser.UserName);
					if (result.Top10UserNames.Count == 10)
					{
						break;
					}
				}
			}
			finally
			{
				// Timing and Done sit in finally, so ExecutionTime is set even when the LDAP load
				// throws.
				stopWatch.Stop();
				result.ExecutionTime = stopWatch.ElapsedMilliseconds;

				ldapSyncCommunicator.Done();
			}
		}

		private void MergeUsersLists(List<LdapUser> vaultUsers, List<LdapUser> ldapUsers)
		{
			// After this call vaultUsers holds only the vault-only users and ldapUsers only the
			// LDAP-only users, while the returned list has the differences for users found in
			// both.
			var changedUserCount = CompareUsersLists(ref vaultUsers, ref ldapUsers);
			var numOfClearedUsers = vaultUsers.Count;
			var numOfAddedUsers = ldapUsers.Count;
			var numOfChangedUsers = changedUserCount.Count;
			var allCount = numOfClearedUsers + numOfAddedUsers + numOfChangedUsers;
			// allCount is the number of planned operations, and 0.65 is split over them: 2
			// cleared, 3 added and 1 changed give 0.65 / 6 ≈ 0.108 per item. With zero operations,
			// 0.65 is passed as is to avoid dividing by zero.
			ldapSyncCommunicator.SetNextRange(0.95, allCount != 0 ? 0.65 / allCount : 0.65);
			foreach (var userRemove in vaultUsers)
			{
				RemoveUserFromGroup(userRemove);
				ldapSyncCommunicator.Check();
			}
			foreach (var userAdd in ldapUsers)
			{
				// An LDAP-only user may still exist in the vault by name; such a user is not
				// counted as added and is changed only when its Overwrite flag is set.
				if (IsUserExists(userAdd))
				{
					numOfAddedUsers--;
					if (userAdd.Overwrite)
					{
						OverwriteUser(userAdd);
						numOfChangedUsers++;
						ldapSyncCommunicator.Check();
					}
				}
				else
				{
					AddUser(userAdd);
					ldapSyncCommunicator.Check();
				}

			}
			// For each changed user, the main fields are written before the group memberships.
			foreach (var changedUser in changedUserCount)
			{
				UpdateUserMainParameters(changedUser);
				UpdateUser(changedUser);
				ldapSyncCommunicator.Check();
			}
			// The logged counts are the adjusted ones, so they can differ from allCount; nothing
			// is logged when no operation was planned.
			if (allCount > 0)
			{
				LdapSynchronizerLogHelper.Debug(String.Format("Role(s) cleared for {0} user(s); New role(s) added for {1} user(s); Roles updated for {2} user(s).", numOfClearedUsers, numOfAddedUsers, numOfChangedUsers));
			}
		}

		/// <summary>
		/// Applies a user's group changes in two passes, removals first and then additions, calling
		/// the IDS client directly.
		/// </summary>
		private void UpdateUser(LdapUserChanges userChanges)
		{
			//remove from groups if some existing group user assigned was changed
			if (userChanges.GroupsToRemoveFrom.Any())
			{
				var groupsToRemoveFromGuids = new List<string>();
				var memberhipsToPreserveTaskIds = new List<string>();
				var groupMembershipFilter = new IDSGroupMembershipFilter();
				// For each group to leave, pages through its active memberships by feeding
				// RecordLocator back until Done, and checks only the memberships of this user.
				foreach (var group in userChanges.GroupsToRemoveFrom)
				{
					groupMembershipFilter.GroupGUID = group.GroupInVaultId;
					groupMembershipFilter.ActiveOnly = true;
					var endOfQuery = false;
					var nextRecord = string.Empty;
					while (!endOfQuery)
					{
						var records = idsClientWrapper.IDSClient.QueryGroupMembershipDetails(groupMembershipFilter, 0, nextRecord);
						nextRecord = records.RecordLocator;
						endOfQuery = records.Done;
						foreach (IDSParameterList record in records.GroupMemberships)
						{
							var taskId = record.FirstOrDefault(x => x.Name == "TaskId");
							// A membership with a TaskId marks the group for removal; one with an
							// empty TaskId marks the group to keep.
							if (taskId != null && record.Any(x => x.Name == "UserId" && x.Value == userChanges.UserInVaultId))
							{
								if (!string.IsNullOrEmpty(taskId.Value))
								{
									groupsToRemoveFromGuids.Add(group.GroupInVaultId);
								}
								else
								{
									memberhipsToPreserveTaskIds.Add(group.GroupInVaultId);
								}
							}
						}
					}
				}

				// Walks backward so that removing an entry does not skip the next one. For
				// example, a group G with one TaskId membership and one without is dropped from
				// the list, so the user stays in G.
				for (var i = groupsToRemoveFromGuids.Count - 1; i >= 0; i--)
				{
					if (memberhipsToPreserveTaskIds.Contains(groupsToRemoveFromGuids[i]))
					{
						groupsToRemoveFromGuids.Remove(groupsToRemoveFromGuids[i]);
					}
				}

				if (groupsToRemoveFromGuids.Count > 0)
				{
					// A single call removes every listed group, passed as comma-joined GUIDs.
					idsClientWrapper.IDSClient.RemoveUserFromGroups(userChanges.UserInVaultId, string.Join(",", groupsToRemoveFromGuids));
				}
			}

			//add to groups if new user groups assigned
			if (userChanges.GroupsToAddTo.Any())
			{
				foreach (var newGroup in userChanges.GroupsToAddTo)
				{
					// Each membership named like the group adds the user once with its TaskId;
					// when there is none, the user is added once without a TaskId through
					// AddUserToGroups.
					var appropList = userChanges.Memberships
						.Where(x => x.GroupName == newGroup.GroupName);
					if (appropList.Any())
					{
						foreach (var item in appropList)
						{
							idsClientWrapper.IDSClient.AddUserToGroup(userChanges.UserInVaultId, newGroup.GroupInVaultId, item.TaskId);
							LdapSynchronizerLogHelper.Debug("User guid='{0}' username='{1}' added to groupguid='{2}'", userChanges.UserInVaultId, userChanges.UserName, newGroup.GroupInVaultId);              
						}
					}
					else
					{
						idsClientWrapper.IDSClient.AddUserToGroups(userChanges.UserInVaultId, string.Join(",", new[] { newGroup.GroupInVaultId }));
						LdapSynchronizerLogHelper.Debug("User guid='{0}' username='{1}' added to groupguid='{2}'", userChanges.UserInVaultId, userChanges.UserName, newGroup.GroupInVaultId);              
					}

				}
			}
		}

		/// <summary>
		/// A null FirstName, LastName, Domain or AuthType means unchanged, and an empty Email is
		/// ignored; the service is called only when some field changed.
		/// </summary>
		private void UpdateUserMainParameters(LdapUserChanges userChanges)
		{
			var idsUser = userChanges.IdsUserObject;
			var someParameterChanged = false;
			var fNameChanged = userChanges.FirstName != null;
			var lNameChanged = userChanges.LastName != null;
			var mailChanged = !String.IsNullOrEmpty(userChanges.Email);

			if (fNameChanged || lNameChanged)
			{
				someParameterChanged = true;
				// String.Join writes a null part as empty, so FirstName "Anna" with a null
				// LastName gives FullName "Anna " while LastName keeps its old value.
				idsUser.FullName = String.Join(" ", new[] { userChanges.FirstName, userChanges.LastName });
				if (fNameChanged)
				{
					idsUser.FirstName = userChanges.FirstName;
				}
				if (lNameChanged)
				{
					idsUser.LastName = userChanges.LastName;
				}
			}

			if (mailChanged)
			{
				someParameterChanged = true;
				idsUser.Email = userChanges.Email;
			}

			if (userChanges.Domain != null)
			{
				someParameterChanged = true;
				idsUser.Domain = userChanges.Domain;
			}

			if (userChanges.AuthType != null)
			{
				someParameterChanged = true;
				idsUser.AuthType = (IDSServiceProxy.IDS_AuthType) userChanges.AuthType.Value;
			}

			if (someParameterChanged)
			{
				// A refused update is logged like OverwriteUser's, so the group updates of the users after it still run.
				try
				{
					idsClientWrapper.IDSClient.UpdateUser(idsUser);
				}
				catch (Exception e)
				{
					LdapSynchronizerLogHelper.Error(String.Format("Can't update unit to Vault. Reason: {0}. StackTrace: {1}.", e.Message, e.StackTrace));
				}
			}
		}

		/// <summary>
		/// The lists are the caller's own and are shrunk in place. Matching uses ==, and each vault
		/// user is paired with the first LDAP user it equals.
		/// </summary>
		private List<LdapUserChanges> CompareUsersLists(ref List<LdapUser> vaultUsers, ref List<LdapUser> ldapUsers)
		{
			var userChangesList = new List<LdapUserChanges>();
			//iterate through lists
			for (var v = 0; v < vaultUsers.Count; v++)
			{
				var vaultUser = vaultUsers[v];
				for (var l = 0; l < ldapUsers.Count; l++)
				{
					var ldapUser = ldapUsers[l];
					//if this user exists in both lists - go on and remove this from list
					if (vaultUser == ldapUser)
					{
						// The result of DifferTo is kept only when it is an LdapUserChanges; null
						// means there is nothing to update.
						var userChanges = vaultUser.DifferTo(ldapUser) as LdapUserChanges;
						if (userChanges != null)
						{
							userChangesList.Add(userChanges);
						}
						// Post-decrementing v makes the outer loop revisit the slot the next
						// element shifts into: removing index 2 leaves v at 1, and v++ then reads
						// the former index 3.
						vaultUsers.RemoveAt(v--);
						ldapUsers.RemoveAt(l--);
						break;
					}
				}
			}
			//ok. now we have two sublists:
			//one contains all users that are in both lists
			//two others stands for users that are in only one list
			return userChangesList;
		}

		/// <summary>
		/// Checks by user name through the wrapper, not by the equality used in CompareUsersLists.
		/// </summary>
		private bool IsUserExists(LdapUser user)
		{
			return (idsClientWrapper.IsUserSameNameExists(user));
		}


		private void OverwriteUser(LdapUser ldapUser)
		{
			try
			{
				var total = string.Empty;
				// Acts only when the name query yields exactly one record; otherwise nothing is
				// changed.
				var usersQuery = idsClientWrapper.IDSClient.QueryUsers(null, ldapUser.UserName, string.Empty, string.Empty, string.Empty, true, 1, ref total);
				if (usersQuery.Records.Count == 1)
				{
					var user = usersQuery.Records[0];

					// Lazy, so it is evaluated again for each Contains below; a group without a
					// Name parameter makes First throw, which the catch logs.
					var existingGroups = user.Groups
									.Select(e => e.First(i => i.Name == "Name").Value);
					// Only LDAP groups the user is not yet in, matched by name, are added; current
					// groups are kept.
					var newGroupIds = ldapUser.Groups
									.Where(group => !existingGroups.Contains(group.GroupName))
									.Select(group => group.GroupInVaultId)
									.ToList();

					// Every main field is overwritten from LDAP, including null values, unlike
					// UpdateUserMainParameters.
					user.FirstName = ldapUser.FirstName;
					user.LastName = ldapUser.LastName;
					user.FullName = string.Format("{0} {1}", ldapUser.FirstName, ldapUser.LastName);
					user.Email = ldapUser.Email;
					user.AuthType = (IDSServiceProxy.IDS_AuthType)ldapUser.AuthType.Value;
					user.Domain = ldapUser.Domain;
					//User must have password. Otherwise it can't login.
					user.SetParameterValue("Password", Utils.GetMd5Hash(user.UserId));
					//We store Plain Text password to provide compatibility with other services
					user.SetParameterValue("PlainPassword", user.UserId);
					//Every LDAP user will have "AutoSync"=true
					user.SetParameterValue("AutoSync", true.ToString());
					// The user record is saved before any group is added, so a failing group call
					// leaves the update in place.
					idsClientWrapper.IDSClient.UpdateUser(user);
					foreach (var group in newGroupIds)
					{
						// The group name is found again from its vault id to select the matching
						// memberships.
						var groupName = ldapUser.Groups.FirstOrDefault(x => x.GroupInVaultId == group).GroupName;
						var appropList = ldapUser.Memberships
							.Where(x => x.GroupName == groupName);
						if (appropList.Any())
						{
							foreach (var item in appropList)
							{
								idsClientWrapper.IDSClient.AddUserToGroup(user.UserId, group, item.TaskId);
							}
						}
						else
						{
							idsClientWrapper.IDSClient.AddUserToGroups(user.UserId, string.Join(",", new[] { group }));
						}
					}
				}
			}
			catch (Exception e)
			{
				LdapSynchronizerLogHelper.Error(String.Format("Can't update unit to Vault. Reason: {0}. StackTrace: {1}.", e.Message, e.StackTrace));
			}
		}

		/// <summary>
		/// Errors are logged, not rethrown, so one failing user does not stop the merge loop.
		/// </summary>
		private void AddUser(LdapUser user)
		{
			try
			{
				var userInVaultId = idsClientWrapper.CreateUserAndAccount(user);
				// The new vault id is stored on the LdapUser before any group is added, since
				// every membership call needs it.
				user.UserInVaultId = userInVaultId;
				if (!user.Groups.Any())
				{
					LdapSynchronizerLogHelper.Debug("there are no groups for User guid='{0}' username='{1}'", user.UserInVaultId, user.UserName);
				}
				foreach (var group in user.Groups)
				{
					var appropList = user.Memberships
						.Where(x => x.GroupName == group.GroupName);
					if (appropList.Any())
					{
						foreach (var item in appropList)
						{
							idsClientWrapper.IDSClient.AddUserToGroup(user.UserInVaultId, group.GroupInVaultId, item.TaskId);
							LdapSynchronizerLogHelper.Debug("User guid='{0}' username='{1}' added to groupguid='{2}'", user.UserInVaultId, user.UserName, group.GroupInVaultId);
						}
					}
					else
					{
						idsClientWrapper.IDSClient.AddUserToGroups(user.UserInVaultId, string.Join(",", new[] { group.GroupInVaultId }));
						LdapSynchronizerLogHelper.Debug("User guid='{0}' username='{1}' added to groupguid='{2}'", user.UserInVaultId, user.UserName, group.GroupInVaultId);
					}
				}
			}
			catch (Exception e)
			{
				LdapSynchronizerLogHelper.Error(String.Format("Can't add unit to Vault. Reason: {0}. StackTrace: {1}.", e.Message, e.StackTrace));
			}
		}


		/// <summary>
		/// If LdapGroup with same Group name found, returns this LdapGroup
		/// Othervise creates group with same name in vault and returns it.
		/// </summary>
		/// <param name="groupName"></param>
		/// <returns></returns>
		private LdapGroup GroupInVaultGetOrCreate(string groupName)
		{
			LdapGroup ldapGroup = null;
			if (vaultLdapGroupsHashTable.ContainsKey(groupName))
			{
				ldapGroup = vaultLdapGroupsHashTable[groupName];
			}
			else
			{
				var groupId = idsClientWrapper.IDSClient.CreateGroup(groupName);
				ldapGroup.GroupInVaultId = groupId;
				vaultLdapGroupsHashTable.Add(groupName, ldapGroup);
			}
			if (ldapGroup == null)
			{ 
				throw new Exception(String.Format("Can't find or create group {0} in Vault", groupName));
			}

			return ldapGroup;
		}

		/// <summary>
		/// Removes the user from the groups where its own membership has a TaskId
		/// </summary>
		/// <param name="user"> </param>
		private void RemoveUserFromGroup(LdapUser user)
		{
			// Does nothing for a null user, a user without an IDS object, or a user without
			// groups.
			if (user == null || user.IdsUserObject == null || user.Groups == null || !user.Groups.Any()) return;

			var groupsToRemoveFromGuids = new List<string>();
			var groupMembershipFilter = new IDSGroupMembershipFilter();
			foreach (var group in user.Groups)
			{
				groupMembershipFilter.GroupGUID = group.GroupInVaultId;
				groupMembershipFilter.ActiveOnly = true;
				var endOfQuery = false;
				var nextRecord = string.Empty;
				while (!endOfQuery)
				{
					var records = idsClientWrapper.IDSClient.QueryGroupMembershipDetails(groupMembershipFilter, 0, nextRecord);
					nextRecord = records.RecordLocator;
					endOfQuery = records.Done;
					foreach (IDSParameterList record in records.GroupMemberships)
					{
						var taskId = record.FirstOrDefault(x => x.Name == "TaskId");
						// Unlike UpdateUser, a group is listed as soon as one active membership of
						// the user has a TaskId, even if another membership has none.
						if (taskId != null && !string.IsNullOrEmpty(taskId.Value) && record.Any(x => x.Name == "UserId" && x.Value == user.IdsUserObject.UserId))
						{
							groupsToRemoveFromGuids.Add(group.GroupInVaultId);
						}
					}
				}
			}

			if (groupsToRemoveFromGuids.Count > 0)
			{
				// All groups go in one comma-joined call; a group with several TaskId memberships
				// appears in the string more than once.
				idsClientWrapper.IDSClient.RemoveUserFromGroups(user.IdsUserObject.UserId, string.Join(",", groupsToRemoveFromGuids));
			}
		}

		private IDictionary<string, object> CreateUserAttributes(LdapUser user)
		{
			IDictionary<string, object> attrs = new Dictionary<string, object>()
			{
				{ "FirstName", user.FirstName },
				{ "LastName", user.LastName },
				{ "UserName", user.UserName },
				{ "Domain", user.Domain },
				{ "Email", user.Email },
				{ "AuthType", user.AuthType },
			};
			return attrs;
		}
	}
}
