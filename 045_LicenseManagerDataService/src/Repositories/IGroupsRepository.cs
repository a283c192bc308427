/*
 * Contract for listing and creating groups through an IDSClient tied to an account.
 */
using System.Collections.Generic;
using Melnotro.Sdk.DxpAppServer;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Repositories
{
    public interface IGroupsRepository
    {
        #region Methods

        IList<IDSGroup> FindAllGroups();

        /// <summary>
        /// Receives the client and the account id; nothing in the interface enforces calling it
        /// before FindAllGroups or CreateGroup.
        /// </summary>
        void Init(IDSClient idsClient, string accountId);

        void CreateGroup(string name);

        #endregion
    }
}
