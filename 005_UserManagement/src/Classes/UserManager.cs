/*
 * Manages the current organization's users and groups (roles) through the provider returned by
 * IDSUtils.CurrentProvider(). The public entry points choose between create and update by whether
 * an id is already set. Each path first fetches the account's users and groups so it can check
 * name uniqueness before it calls the client. Membership changes arrive as comma-separated id
 * lists on the user or group object. Both update paths refuse some removals from the
 * Administrators group that would shrink it too far.
 */
using System;
using System.Linq;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Web;
using UserManagement.Classes.Search;

namespace UserManagement.Classes
{
	public class UserManager
	{
		/// <summary>
		/// A null or empty UserId means a new user, and CreateUser writes the generated id back
		/// into user.UserId.
		/// </summary>
		public void CreateOrUpdateUser(DXPUser user)
		{
			if (string.IsNullOrEmpty(user.UserId))
			{
				CreateUser(user);
				return;
			}
			UpdateUser(user);
		}

		public void DeleteUser(string userId)
		{
			IDSUtils.CurrentProvider().DeleteUserById(userId);
		}

		public void SessionKill(string userId)
		{
			IDSUtils.CurrentProvider().LogoutUser(userId);
		}

		/// <summary>
		/// A set GroupId routes to UpdateGroup; both branches return string.Empty rather than the
		/// group id.
		/// </summary>
		public string CreateOrUpdateGroup(DXPGroup group)
		{
			if (!string.IsNullOrEmpty(group.GroupId))
			{
				return UpdateGroup(group);
			}
			return CreateGroup(group);
		}

		public void DeleteGroup(string groupId)
		{
			IDSAccount accountInfo = IDSUtils.CurrentProvider().GetAccountInfo();
			// An unknown id throws here instead of reaching the client's DeleteGroup call.
			DXPGroup dxpgroup = Utils.GetGroups(accountInfo.Groups, false, false).FirstOrDefault((DXPGroup g) => g.GroupId == groupId);
			if (dxpgroup == null)
			{
				throw new Exception("Role not found in IDS!");
			}
			IDSUtils.CurrentProvider().IDSClient.DeleteGroup(dxpgroup.GroupId);
		}

		private void CreateUser(DXPUser user)
		{
			IDSAccount accountInfo = IDSUtils.CurrentProvider().GetAccountInfo();
			// The name check uses the fetched account and ignores case with invariant culture, so
			// "Bob" and "bob" collide.
			bool flag = accountInfo.Users.Any((IDSUser m) => m.UserName.Equals(user.UserName, StringComparison.InvariantCultureIgnoreCase));
			if (flag)
			{
				throw new Exception(string.Format("User {0} already exists", user.UserName));
			}
			// The new id is an uppercased GUID, with hex digits A–F in capitals.
			IDSUser iduser = new IDSUser
			{
				UserId = Guid.NewGuid().ToString().ToUpper(),
				UserName = user.UserName,
				Email = user.Email,
				FirstName = user.FirstName,
				LastName = user.LastName,
				AccountId = IDSUtils.CurrentProvider().CurrentOrganizationID,
				AuthType = user.AuthType
			};
			if (!string.IsNullOrWhiteSpace(user.Phone))
			{
				iduser.SetParameterValue("Phone", user.Phone);
			}
			if (!string.IsNullOrEmpty(user.Domain))
			{
				iduser.Domain = user.Domain;
				user.Password = iduser.UserId;
			}
			iduser.SetParameterValue("Password", Melnotro.Sdk.DxpAppServer.Utils.GetMd5Hash(user.Password));
			iduser.SetParameterValue("PlainPassword", user.Password);
			// The id returned by the client is stored on the caller's object, so the group
			// assignment below and the caller both use it.
			user.UserId = IDSUtils.CurrentProvider().IDSClient.AddUser(iduser);
			if (!string.IsNullOrEmpty(user.GroupsForSave))
			{
				IDSUtils.CurrentProvider().IDSClient.AddUserToGroups(user.UserId, user.GroupsForSave);
			}
		}

		private void UpdateUser(DXPUser user)
		{
			IDSAccount accountInfo = IDSUtils.CurrentProvider().GetAccountInfo();
			IDSUser iduser = accountInfo.Users.FirstOrDefault((IDSUser u) => u.UserId == user.UserId);
			string userName = iduser.UserName;
			// Uniqueness is checked again only when the name really changes, so renaming "bob" to
			// "Bob" does not clash with the user's own entry.
			if (!userName.Equals(user.UserName, StringComparison.InvariantCultureIgnoreCase))
			{
				bool flag = accountInfo.Users.Any((IDSUser m) => m.UserName.Equals(user.UserName, StringComparison.InvariantCultureIgnoreCase));
				if (flag)
				{
					throw new Exception(string.Format("User {0} already exists", user.UserName));
				}
			}
			iduser.UserName = user.UserName;
			iduser.FirstName = user.FirstName;
			iduser.LastName = user.LastName;
			iduser.Email = user.Email;
			iduser.Domain = user.Domain;
			iduser.AuthType = user.AuthType;
			iduser.SetParameterValue("Phone", user.Phone);
			if (!string.IsNullOrEmpty(user.GroupsForRemove))
			{
				string[] groupsIds = user.GroupsForRemove.Split(new char[] { ',' });
				// This matches only a group named exactly "Administrators" (case-sensitive) whose
				// id is in the removal list.
				DXPGroup dxpgroup = Utils.GetGroups(accountInfo.Groups, false, true).FirstOrDefault((DXPGroup g) => groupsIds.Contains(g.GroupId) && g.GroupName.Equals("Administrators", StringComparison.InvariantCulture));
				// The check counts admin members other than this user. With {System, Alice, Bob},
				// removing Bob leaves 2 and proceeds. With {System, Bob}, it leaves 1 and throws.
				if (dxpgroup != null && dxpgroup.Users.Count((DXPUser u) => u.UserId != user.UserId) < 2)
				{
					throw new InvalidOperationException("Admin group should contain at least one member. Except System.");
				}
				IDSUtils.CurrentProvider().IDSClient.RemoveUserFromGroups(user.UserId, user.GroupsForRemove);
			}
			if (!string.IsNullOrEmpty(user.GroupsForSave))
			{
				string[] array = user.GroupsForSave.Split(new char[] { ',' });
				// Groups are added one at a time and any the user already belongs to are skipped,
				// whereas CreateUser passes the whole list in one call.
				foreach (string text in array)
				{
					if (!iduser.IsInGroup(text))
					{
						IDSUtils.CurrentProvider().IDSClient.AddUserToGroups(user.UserId, text);
					}
				}
			}
			// The password parameters change only when a new password is supplied; an empty value
			// keeps the stored one.
			if (!string.IsNullOrEmpty(user.Password))
			{
				iduser.SetParameterValue("Password", Melnotro.Sdk.DxpAppServer.Utils.GetMd5Hash(user.Password));
				iduser.SetParameterValue("PlainPassword", user.Password);
			}
			IDSUtils.CurrentProvider().IDSClient.UpdateUser(iduser);
		}

		private string CreateGroup(DXPGroup group)
		{
			IDSClient idsclient = IDSUtils.CurrentProvider().IDSClient;
			IDSAccount accountInfo = idsclient.GetAccountInfo();
			// Group names are compared ordinally and ignore case, so "Sales" and "SALES" count as
			// duplicates.
			bool flag = Utils.GetGroups(accountInfo.Groups, false, false).Count((DXPGroup g) => g.GroupName.Equals(group.GroupName, StringComparison.OrdinalIgnoreCase)) > 0;
			if (flag)
			{
				throw new Exception(string.Format("Role with name {0} already exists", group.GroupName));
			}
			// The group must exist before members can be added. Listed ids not found among the
			// account's users are silently skipped.
			group.GroupId = idsclient.CreateGroup(group.GroupName);
			if (!string.IsNullOrEmpty(group.UsersForSave))
			{
				string[] array = group.UsersForSave.Split(new char[] { ',' });
				foreach (string userId in array)
				{
					IDSUser iduser = accountInfo.Users.FirstOrDefault((IDSUser u) => u.UserId == userId);
					if (iduser != null && !iduser.IsInGroup(group.GroupId))
					{
						idsclient.AddUserToGroups(userId, group.GroupId);
					}
				}
			}
			return string.Empty;
		}

		private string UpdateGroup(DXPGroup group)
		{
			IDSAccount accountInfo = IDSUtils.CurrentProvider().GetAccountInfo();
			DXPGroup dxpgroup = Utils.GetGroups(new RoleSearchModel
			{
				Id = group.GroupId
			}).Items.FirstOrDefault<DXPGroup>();
			if (dxpgroup == null)
			{
				throw new Exception("Role not found");
			}
			// The duplicate check runs only when the name differs exactly from the stored one, so
			// a case-only rename is not blocked by the group's own entry.
			if (dxpgroup.GroupName != group.GroupName && Utils.GetGroups(accountInfo.Groups, false, false).Count((DXPGroup g) => g.GroupName.Equals(group.GroupName, StringComparison.OrdinalIgnoreCase)) > 0)
			{
				throw new Exception(string.Format("Role with name {0} already exists", group.GroupName));
			}
			// The Administrators group is never renamed here, but its membership changes below
			// still apply.
			if (group.GroupName != "Administrators")
			{
				IDSUtils.CurrentProvider().IDSClient.UpdateGroup(group.GroupId, group.GroupName);
			}
			// This counts the users actually added, and the removal guard uses it.
			int num = 0;
			if (!string.IsNullOrEmpty(group.UsersForSave))
			{
				string[] array = group.UsersForSave.Split(new char[] { ',' });
				foreach (string userId in array)
				{
					IDSUser iduser = accountInfo.Users.FirstOrDefault((IDSUser u) => u.UserId == userId);
					if (iduser != null && !iduser.IsInGroup(group.GroupId))
					{
						IDSUtils.CurrentProvider().IDSClient.AddUsersToGroup(group.GroupId, userId);
						num++;
					}
				}
			}
			if (!string.IsNullOrEmpty(group.UsersForRemove))
			{
				// The removal is refused only when nobody was added, the group is Administrators,
				// and the non-empty removal ids equal CountMembers - 1. For example, with 3
				// members, removing 2 throws and removing 1 proceeds.
				if (num == 0 && group.GroupName == "Administrators" && group.UsersForRemove.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).Length == dxpgroup.CountMembers - 1)
				{
					throw new InvalidOperationException("Admin group should contain at least one member. Except System.");
				}
				IDSUtils.CurrentProvider().IDSClient.RemoveUsersFromGroup(group.GroupId, group.UsersForRemove);
			}
			return string.Empty;
		}
	}
}
