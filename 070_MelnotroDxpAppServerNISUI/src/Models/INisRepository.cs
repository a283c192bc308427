/*
 * Declares the NIS operations the UI relies on: task queries, deployment configuration management,
 * installation features and package URLs, auto-update settings and cloud session lookup. Each
 * method takes a session id.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Melnotro.Sdk.DxpAppServer.NisServiceProxy;

namespace Melnotro.DxpAppServer.NIS.UI.Models
{
    public interface INisRepository
    {
        /// <summary>
        /// Tasks are selected by user name, a start and end time, and a list of TaskStatus values.
        /// </summary>
        NIS_Task[] GetTasks(string sessionId, string userName, DateTime startTime,
            DateTime endTime, TaskStatus[] statusList);

        NIS_DeploymentConfiguration[] GetDeploymentConfigurations(string sessionId);
        /// <summary>
        /// Create returns a string, while Update and Remove take an id and return nothing.
        /// </summary>
        string CreateDeploymentConfiguration(string sessionId, string configName, string configDescription, string productGuid, string productVersionGuid, bool lastVersion, InstallationConfiguration installConfig);
        void UpdateDeploymentConfiguration(string sessionId, string configId, string configName, string configDescription, string productGuid, string productVersionGuid, bool lastVersion, InstallationConfiguration installConfig);
        void RemoveDeploymentConfiguration(string sessionId, string configGuid);

        InstallationFeature[] GetInstallationFeatures(string sessionId, string productVersionGuid);
        string GetDeploymentPackageUrl(string sessionId, string configId);
        string GetMsiDeploymentPackageUrl(string sessionId, string configId);

        string[] GetAutoUpdateProducts(string sessionId);
        void SetAutoUpdateProduct(string sessionId, string productHRID, bool enableUpdate);
        void SetAutoUpdateCredentials(string sessionId, string remoteUser, string remotePassword, string localUser, string localPassword);
        NIS_UpdateCredentials GetAutoUpdateCredentials(string sessionId);
        void SetAutoUpdateCheckInterval(string sessionId, int periodInMinutes);
        int GetAutoUpdateCheckInterval(string sessionId);

        /// <summary>
        /// The error text comes back through the out parameter, which comes before sessionId,
        /// unlike every other method here.
        /// </summary>
        string GetCloudSessionId(out string errorMsg, string sessionId);        
    }
}
