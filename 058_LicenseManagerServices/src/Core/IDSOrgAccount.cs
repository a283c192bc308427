/*
 * Mutable organisation account that holds identity fields, a parameter list, group assets and its
 * member users, with Clone making a deep copy through the Extensions clone helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.Sdk.DxpAppServer;

namespace LicenseManager.Services.Core
{
	public sealed class IDSOrgAccount : ICloneable
	{
		public string AccountId { get; set; }
		public string AccountName { get; set; }
		public string Site { get; set; }
		public IDSParameterList Parameters { get; set; }
		public IDSAssets Groups { get; set; }
		public List<IDSUser> UserAccounts { get; set; }

		public IDSOrgAccount()
		{
			UserAccounts = new List<IDSUser>();
		}

		/// <summary>
		/// The constructor sets only UserAccounts, so Parameters and Groups must be assigned before
		/// Clone is called.
		/// </summary>
		public object Clone()
		{
			var clone = new IDSOrgAccount
				{
					AccountId = AccountId,
					AccountName = AccountName,
					Site = Site,
					Parameters = Parameters.Clone(),
					Groups = Groups.Clone(),
					UserAccounts = UserAccounts.Clone().ToList()
				};
			return clone;
		}
	}
}
