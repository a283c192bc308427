/*
 * Extension methods over the IDS SDK types: lookup of named parameter values, user and group
 * queries against an IDSClient, deep copies of parameter lists, asset collections, users and
 * organisation accounts, and a quoted-list formatter. Copying is built from the bottom up:
 * IDSParameter.Clone feeds IDSParameterList.Clone, which feeds IDSAssets.Clone, and the user and
 * account copies reuse both. QueryOrganisations pages through account details and turns each
 * record into an IDSOrgAccount through FromAccount, which uses FromUser for each member.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using LicenseManager.Common;

namespace LicenseManager.Services.Core
{
	internal static class Extensions
	{
		/// <summary>
		/// Compares names ordinally and ignores case, so "email" finds "EMail". The first match
		/// wins, and null comes back when nothing matches.
		/// </summary>
		public static string Find(this IEnumerable<IDSParameter> parameters, string name)
		{
			var found = parameters.FirstOrDefault(x => string.Compare(x.Name, name, StringComparison.OrdinalIgnoreCase) == 0);
			return found == null ? null : found.Value;
		}

		/// <summary>
		/// Searches the parameter lists in order and returns the first non-null value found for the
		/// name, or null if no list has it.
		/// </summary>
		public static string Find(this IDSAssets assets, string name)
		{
			var list = assets.Select(p => p.Find(name));
			var found = list.FirstOrDefault(x => x != null);
			return found;
		}

		/// <summary>
		/// Each separated part must contain an '='. The key is the text before the first '=' and
		/// the value is the rest, so "a=b=c" gives key "a" and value "b=c". A repeated key makes
		/// Dictionary.Add throw.
		/// </summary>
		private static IDictionary<string, string> SplitToDictionary(this string str, params char[] separator)
		{
			var list = str.Split(separator);
			var dict = new Dictionary<string, string>();

			foreach (var part in list)
			{
				var pos = part.IndexOf("=", StringComparison.Ordinal);
				var key = part.Substring(0, pos);
				var val = part.Substring(pos + 1);
				dict.Add(key, val);
			}

			return dict;
		}

		/// <summary>
		/// The query is a '|'-separated list of key=value pairs, for example
		/// "UserName=ann|UserIds=1,2". Keys are matched case-sensitively, an absent key leaves its
		/// filter null, and UserIds is split again on commas.
		/// </summary>
		public static IDSQueryUsers QueryUsers(this IDSClient client, string query, string accountId, bool exact, int maxCount = 0)
		{
			var parts = query.SplitToDictionary('|');

			string userName;
			parts.TryGetValue("UserName", out userName);

			string fullName;
			parts.TryGetValue("FullName", out fullName);

			string email;
			parts.TryGetValue("EMail", out email);

			string organisation;
			parts.TryGetValue("Organisation", out organisation);

			string queryUserIds;
			parts.TryGetValue("UserIds", out queryUserIds);

			var queryIds = !string.IsNullOrEmpty(queryUserIds) ? queryUserIds.Split(',') : new string[] { };

			// The locator starts empty on every call, so each request begins at the first record.
			var locator = "";
			var result = client.QueryUsers(queryIds, userName, fullName, email, organisation, exact, maxCount, ref locator);

			return result;
		}

		/// <summary>
		/// Asks for every group of the organisation, using Int32.MaxValue as the count, then
		/// appends a fixed "All Users" entry to the returned collection.
		/// </summary>
		public static IDSAssets QueryGroups(this IDSClient client, string organisationId)
		{
			var locator = string.Empty;
			var results = client.QueryGroups(null, organisationId, Int32.MaxValue, ref locator);
			var userGroup = new IDSParameterList
			{
				new IDSParameter("GroupId", "044927FF-D489-11E1-A429-385E32E0CE67"),
				new IDSParameter("Name", "All Users"),
				new IDSParameter("IsActive", "True")
			};
			results.Groups.Add(userGroup);
			return results.Groups;
		}

		/// <summary>
		/// Adds the "All Users" entry directly to the user's own Groups collection and returns that
		/// same collection, so the user object changes and each call adds another entry.
		/// </summary>
		public static IDSAssets LicensingGroups(this IDSUser user)
		{
			var groups = user.Groups;
			var userGroup = new IDSParameterList
			{
				new IDSParameter("GroupId", "044927FF-D489-11E1-A429-385E32E0CE67"),
				new IDSParameter("Name", "All Users"),
				new IDSParameter("IsActive", "True")
			};
			groups.Add(userGroup);
			return groups;
		}

		public static IDSParameter Clone(this IDSParameter value)
		{
			return new IDSParameter(value.Name, value.Value);
		}

		/// <summary>
		/// Clears dest before copying, so dest ends up holding only new parameter objects equal to
		/// those in source.
		/// </summary>
		public static void CopyTo(this IDSParameterList source, IDSParameterList dest)
		{
			dest.Clear();
			foreach (IDSParameter param in source)
			{
				dest.Add(param.Clone());
			}
		}

		public static IDSParameterList Clone(this IDSParameterList list)
		{
			var clone = new IDSParameterList();
			list.CopyTo(clone);
			return clone;
		}

		/// <summary>
		/// Uses the same clear-then-copy pattern one level up: each parameter list in source goes
		/// into dest as a deep clone.
		/// </summary>
		public static void CopyTo(this IDSAssets source, IDSAssets dest)
		{
			dest.Clear();
			foreach (IDSParameterList param in source)
			{
				dest.Add(param.Clone());
			}
		}

		public static IDSAssets Clone(this IDSAssets assets)
		{
			var clone = new IDSAssets();
			assets.CopyTo(clone);
			return clone;
		}

		/// <summary>
		/// This is lazy: clones are made when the sequence is enumerated, and made again on each
		/// enumeration, so code that needs stable copies wraps the result in a list, as CopyTo
		/// below does.
		/// </summary>
		public static IEnumerable<IDSUser> Clone(this IEnumerable<IDSUser> users)
		{
			return users.Select(x => x.Clone());
		}

		/// <summary>
		/// Scalar fields are copied as they are. Parameters and Groups are deep-copied, so edits to
		/// the clone's lists do not reach the original.
		/// </summary>
		public static IDSUser Clone(this IDSUser user)
		{
			return new IDSUser
				{
					LastLoginDate = user.LastLoginDate,
					LastModifiedDate = user.LastModifiedDate,
					UserId = user.UserId,
					AccountId = user.AccountId,
					UserName = user.UserName,
					Domain = user.Domain,
					FirstName = user.FirstName,
					LastName = user.LastName,
					FullName = user.FullName,
					Organisation = user.Organisation,
					Email = user.Email,
					PrimaryAdministrator = user.PrimaryAdministrator,
					Parameters = user.Parameters.Clone(),
					Groups = user.Groups.Clone()
				};
		}

		public static void CopyTo(this IDSOrgAccount source, IDSOrgAccount dest)
		{
			dest.AccountId = source.AccountId;
			dest.AccountName = source.AccountName;
			dest.Site = source.Site;
			dest.Parameters = source.Parameters.Clone();
			dest.Groups = source.Groups.Clone();
			dest.UserAccounts = new List<IDSUser>(source.UserAccounts.Clone());
		}

		/// <summary>
		/// Copies the fields, then fills gaps. An empty UserName takes the Email. An empty FullName
		/// is built from the first and last names, so "Ann" and "Lee" give "Ann Lee", and a missing
		/// last name gives "Ann " with a trailing space.
		/// </summary>
		public static void FromUser(this IDSUser userAccount, IDSClient client, IDSUser value)
		{
			userAccount.UserId = value.UserId;
			userAccount.AccountId = value.AccountId;
			userAccount.Email = value.Email;
			userAccount.FirstName = value.FirstName;
			userAccount.LastName = value.LastName;
			userAccount.FullName = value.FullName;
			userAccount.UserName = value.UserName;
			userAccount.LastLoginDate = value.LastLoginDate;
			userAccount.LastModifiedDate = value.LastModifiedDate;
			userAccount.Organisation = value.Organisation;
			userAccount.Domain = value.Domain;
			userAccount.PrimaryAdministrator = value.PrimaryAdministrator;
			if (string.IsNullOrEmpty(userAccount.UserName))
				userAccount.UserName = value.Email;
			if (string.IsNullOrEmpty(userAccount.FullName))
				userAccount.FullName = string.Format("{0} {1}", userAccount.FirstName, userAccount.LastName);
			userAccount.Parameters = value.Parameters.Clone();
			userAccount.Groups = value.Groups.Clone();
		}

		/// <summary>
		/// Users are appended to account.UserAccounts without clearing it first, so a fresh
		/// IDSOrgAccount ends up with one converted user per source user.
		/// </summary>
		public static void FromAccount(this IDSOrgAccount account, IDSClient client, IDSAccount value)
		{
			account.AccountId = value.AccountId;
			account.AccountName = value.AccountName;
			account.Site = value.Site;
			account.Parameters = value.Parameters.Clone();
			account.Groups = value.Groups.Clone();


			foreach (IDSUser user in value.Users)
			{
				var userAccount = new IDSUser();
				userAccount.FromUser(client, user);
				account.UserAccounts.Add(userAccount);
			}
		}

		/// <summary>
		/// Requests pages until the server reports Done or returns an empty page, and collects
		/// every record as an IDSOrgAccount.
		/// </summary>
		public static IEnumerable<IDSOrgAccount> QueryOrganisations(this IDSClient client, IDSAccountFilter filter, int batchSize)
		{
			var accounts = new List<IDSOrgAccount>();
			var actualBatchSize = batchSize;

			IDSQueryAccounts result;
			bool done;
			var recordLocator = "";

			do
			{
				result = client.QueryAccountDetails(filter, actualBatchSize, recordLocator);
				recordLocator = result.RecordLocator;
				done = result.Done || result.Records.Count == 0;
				// With a non-zero batch size, the locator is parsed as an integer and subtracted:
				// a batchSize of 100 and a locator of "40" make the next request ask for 60. With
				// zero, the size stays 0 and the locator is never parsed.
				if (batchSize != 0)
					actualBatchSize = batchSize - Int32.Parse(recordLocator);
				foreach (IDSAccount record in result.Records)
				{
					var account = new IDSOrgAccount();
					account.FromAccount(client, record);
					accounts.Add(account);
				}
			} while (!done);

			return accounts;
		}

		public static IEnumerable<IDSOrgAccount> QueryOrganisations(this IDSClient client, IEnumerable<string> guids)
		{
			// Materialises the sequence so it is enumerated only once. An empty list returns
			// without contacting the server.
			var list = guids as IList<string> ?? guids.ToList();
			if (list.Count == 0)
			{
				return Enumerable.Empty<IDSOrgAccount>();
			}

			var filter = new IDSAccountFilter { AccountIds = new List<string>(list) };

			return client.QueryOrganisations(filter, 0);
		}

		/// <summary>
		/// The product line a request names, Melnotro Designer's when it names none (Lic_Utils.GetProductLineGuid).
		/// </summary>
		public static string GetProductLineGuid(this string productLineGuid)
		{
			return Lic_Utils.GetProductLineGuid(productLineGuid);
		}

		/// <summary>
		/// Empty entries are dropped, so "a,,b" becomes "'a', 'b'".
		/// </summary>
		public static string GetQuotedStringList_FromCommaText(this string commaText)
		{
			var array = commaText.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);

			return array.GetQuotedStringList();
		}

		/// <summary>
		/// Null or empty input, or input holding only empty strings, gives an empty string.
		/// </summary>
		public static string GetQuotedStringList(this string[] strings)
		{
			var sb = new StringBuilder();
			if (strings != null && strings.Length > 0)
			{
				foreach (var s in strings.Where(x => !string.IsNullOrEmpty(x)))
				{
					if (sb.Length > 0)
					{
						sb.Append(", ");
					}
					sb.AppendFormat("'{0}'", s);
				}
			}

			return sb.ToString();
		}

		/// <summary>
		/// A primary administrator counts as an admin outright. Otherwise, membership of a group
		/// named "Group Administrators" or "Administrators" decides.
		/// </summary>
		public static bool IsAccountAdmin(this IDSUser user)
		{
			var isAdmin = user.PrimaryAdministrator;

			if (!isAdmin)
			{
				isAdmin = user.IsInGroupByName("Group Administrators") ||
					   user.IsInGroupByName("Administrators");
			}

			return isAdmin;
		}
	}
}
