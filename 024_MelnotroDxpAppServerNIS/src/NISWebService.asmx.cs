/*
 * Exposes the installation service as SOAP methods that hold no state between calls: each method
 * builds a fresh NIS_TaskManager, NIS_UpdateManager or NIS_DeploymentManager from the caller's
 * session id and passes the call through. Login opens the session whose id every other method then
 * takes. Arrays arriving over SOAP are turned into lists for the managers, and lists coming back
 * are turned into arrays. The XmlInclude attributes let the packaging, acquiring and executing
 * task types travel where a method declares NIS_Task.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;
using System.Xml.Serialization;
using Melnotro.DxpAppServer.NIS.AutoUpdate;
using Melnotro.DxpAppServer.NIS.Deployment;
using Melnotro.Installation;
using Melnotro.Installation.InstallationSchema;

namespace Melnotro.DxpAppServer.NIS
{
    /// <summary>
    /// The network installation service (LocalVault.ini's NISServiceUrl, called by 070's NIS console and 047's NisClient):
    /// tasks of the NIS_TaskManager, deployment configurations of the NIS_DeploymentManager and the auto-update settings
    /// of the NIS_UpdateManager, each for the IDS session given.
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [XmlInclude(typeof(NIS_PackagingTask)), XmlInclude(typeof(NIS_AcquiringTask)), XmlInclude(typeof(NIS_ExecutingTask))]
    public class NISWebService : WebService
    {
        /// <summary>
        /// Building the task manager from the user name, password and secureLogin flag opens the
        /// session. The returned id is the sessionId the other methods expect.
        /// </summary>
        [WebMethod]
        public string Login(string userName, string password, bool secureLogin)
        {
            return new NIS_TaskManager(userName, password, secureLogin).SessionId;
        }

        [WebMethod]
        public NIS_Task GetTaskByID(string sessionId, string taskId)
        {
            // No manager outlives a call, so the session id alone carries the caller's context
            // from one request to the next.
            return new NIS_TaskManager(sessionId).GetTask(taskId);
        }

        [WebMethod]
        public NIS_Task[] GetTasksByID(string sessionId, string[] ids)
        {
            // A null ids array becomes an empty list. The manager therefore never receives null
            // here, and the same rule holds for every id array in this class.
            return new NIS_TaskManager(sessionId).GetTasks(new List<string>(ids ?? new string[0])).ToArray();
        }

        [WebMethod]
        public NIS_Task[] GetTasks(string sessionId, string userName, DateTime startTime, DateTime endTime, TaskStatus[] statusList)
        {
            // Unlike the id arrays, a null statusList is passed on as null rather than as an empty
            // list. The user name and time range are passed through unchanged.
            return new NIS_TaskManager(sessionId).GetTasks(userName, startTime, endTime, statusList == null ? null : statusList.ToList()).ToArray();
        }

        [WebMethod]
        public void CancelTaskByID(string sessionId, string taskId)
        {
            new NIS_TaskManager(sessionId).CancelTask(taskId);
        }

        [WebMethod]
        public void CancelTasksByID(string sessionId, string[] taskIds)
        {
            // A null taskIds array becomes an empty list before the manager's CancelTasks runs.
            new NIS_TaskManager(sessionId).CancelTasks(new List<string>(taskIds ?? new string[0]));
        }

        [WebMethod]
        public string StartPackaging(string appRegistryServiceUrl, string vaultServiceUrl, string remoteSessionId, string sessionId, string[] productVersionGuids)
        {
            // Two session ids are in play. remoteSessionId belongs to the remote registry and
            // vault given by the two URLs, while sessionId selects the local task manager. The
            // string returned is whatever StartPackagingRemote returns.
            return new NIS_TaskManager(sessionId).StartPackagingRemote(appRegistryServiceUrl, vaultServiceUrl, remoteSessionId, new List<string>(productVersionGuids ?? new string[0]));
        }

        [WebMethod]
        public string StartPackagingLocal(string sessionId, string[] productVersionGuids)
        {
            // The local variant takes no remote URLs or remote session, only the product version
            // guids.
            return new NIS_TaskManager(sessionId).StartPackagingLocal(new List<string>(productVersionGuids ?? new string[0]));
        }

        [WebMethod]
        public string StartAcquiring(string appRegistryServiceUrl, string vaultServiceUrl, string remoteSessionId, string sessionId, string[] productVersionGuids)
        {
            // Takes the same remote parameters as StartPackaging but starts an acquiring task
            // instead.
            return new NIS_TaskManager(sessionId).StartAcquiring(appRegistryServiceUrl, vaultServiceUrl, remoteSessionId, new List<string>(productVersionGuids ?? new string[0]));
        }

        [WebMethod]
        public void SetAutoUpdateCredentials(string sessionId, NIS_UpdateCredentials credentials)
        {
            // The credentials are applied through a property setter on a manager created for this
            // one call.
            new NIS_UpdateManager(sessionId).Credentials = credentials;
        }

        [WebMethod]
        public NIS_UpdateCredentials GetAutoUpdateCredentials(string sessionId)
        {
            return new NIS_UpdateManager(sessionId).Credentials;
        }

        [WebMethod]
        public void SetAutoUpdateCheckInterval(string sessionId, int periodInMinutes)
        {
            // The interval is in minutes and is not range-checked here; it goes straight to the
            // manager's property.
            new NIS_UpdateManager(sessionId).CheckUpdatesInterval = periodInMinutes;
        }

        [WebMethod]
        public int GetAutoUpdateCheckInterval(string sessionId)
        {
            return new NIS_UpdateManager(sessionId).CheckUpdatesInterval;
        }

        [WebMethod]
        public void SetAutoUpdateProduct(string sessionId, string productHRID, bool enableUpdate)
        {
            // productHRID and enableUpdate are passed through as given, one product per call.
            new NIS_UpdateManager(sessionId).SetAutoUpdateProduct(productHRID, enableUpdate);
        }

        [WebMethod]
        public string[] GetAutoUpdateProducts(string sessionId)
        {
            return new NIS_UpdateManager(sessionId).GetAutoUpdateProducts().ToArray();
        }

        [WebMethod]
        public string GetCloudSessionId(string sessionId, out string ErrorMsg)
        {
            // ASP.NET web services send an out parameter back in the SOAP response next to the
            // return value, so callers receive ErrorMsg together with the session id.
            return new NIS_UpdateManager(sessionId).GetCloudSessionId(out ErrorMsg);
        }

        [WebMethod]
        public string CreateDeploymentConfiguration(string sessionId, string configName, string configDescription, string productGuid, string productVersionGuid, bool lastVersion, InstallationConfiguration installationConfiguration)
        {
            // Create and update take the same fields, and update also takes the configId. The
            // lastVersion flag and the installation configuration are passed on unchanged.
            return new NIS_DeploymentManager(sessionId).CreateConfiguration(configName, configDescription, productGuid, productVersionGuid, lastVersion, installationConfiguration);
        }

        [WebMethod]
        public void RemoveDeploymentConfiguration(string sessionId, string configId)
        {
            new NIS_DeploymentManager(sessionId).RemoveConfiguration(configId);
        }

        [WebMethod]
        public void UpdateDeploymentConfiguration(string sessionId, string configId, string configName, string configDescription, string productGuid, string productVersionGuid, bool lastVersion, InstallationConfiguration installationConfiguration)
        {
            new NIS_DeploymentManager(sessionId).UpdateConfiguration(configId, configName, configDescription, productGuid, productVersionGuid, lastVersion, installationConfiguration);
        }

        [WebMethod]
        public NIS_DeploymentConfiguration GetDeploymentConfiguration(string sessionId, string configId)
        {
            // Looks up by id. The method below looks up by configName instead.
            return new NIS_DeploymentManager(sessionId).GetConfiguration(configId);
        }

        [WebMethod]
        public NIS_DeploymentConfiguration GetDeploymentConfigurationByName(string sessionId, string configName)
        {
            return new NIS_DeploymentManager(sessionId).GetConfigurationByName(configName);
        }

        [WebMethod]
        public NIS_DeploymentConfiguration[] GetDeploymentConfigurations(string sessionId)
        {
            return new NIS_DeploymentManager(sessionId).GetConfigurations().ToArray();
        }

        [WebMethod]
        public string GetDeploymentPackageUrl(string sessionId, string configId)
        {
            // This method and the next return two separate URLs for the same configuration, one
            // from GetDeploymentPackageUrl and one from GetMsiDeploymentPackageUrl.
            return new NIS_DeploymentManager(sessionId).GetDeploymentPackageUrl(configId);
        }

        [WebMethod]
        public string GetMsiDeploymentPackageUrl(string sessionId, string configId)
        {
            return new NIS_DeploymentManager(sessionId).GetMsiDeploymentPackageUrl(configId);
        }

        [WebMethod]
        public InstallationFeature[] GetInstallationFeatures(string sessionId, string productVersionGuid)
        {
            // The manager already returns an array, so unlike the other list results no conversion
            // is needed.
            return new NIS_DeploymentManager(sessionId).GetInstallationFeatures(productVersionGuid);
        }
    }
}
