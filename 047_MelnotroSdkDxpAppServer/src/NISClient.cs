/*
 * Thin wrapper over the NIS SOAP proxy that fixes a session id at construction and passes it with
 * each call. The constructor builds a BasicHttpBinding from the URL alone, and each public method
 * forwards once to the proxy and returns its result unchanged.
 */
using System;
using System.ServiceModel;
using Melnotro.Sdk.DxpAppServer.NisServiceProxy;

namespace Melnotro.Sdk.DxpAppServer
{
	public class NisClient
	{
		private readonly NISWebServiceSoapClient client;

		/// <summary>
		/// Set once by the constructor and sent with every call.
		/// </summary>
		public string SessionId { get; private set; }

		public string ServiceUrl { get; private set; }

		/// <summary>
		/// serviceUrl must be an absolute URI; new Uri throws otherwise, before any proxy is
		/// created.
		/// </summary>
		public NisClient(string serviceUrl, string sessionId)
		{
			SessionId = sessionId;
			ServiceUrl = serviceUrl;
			var url = new Uri(serviceUrl);
			var address = new EndpointAddress(serviceUrl);

			// These are the same limits as in the other clients: replies up to 1024*1024*1024 =
			// 1,073,741,824 bytes, 20 minutes to open, send and receive, and 5 minutes to close.
			var binding = new BasicHttpBinding
			{
				MaxReceivedMessageSize = 1024 * 1024 * 1024,
				OpenTimeout = TimeSpan.FromMinutes(20),
				SendTimeout = TimeSpan.FromMinutes(20),
				ReceiveTimeout = TimeSpan.FromMinutes(20),
				CloseTimeout = TimeSpan.FromMinutes(5)
			};

			// Only an https URL turns on transport security; any other scheme keeps the binding's
			// default mode.
			if (url.Scheme == Uri.UriSchemeHttps)
				binding.Security.Mode = BasicHttpSecurityMode.Transport;

			client = new NISWebServiceSoapClient(binding, address);
		}

		public NIS_UpdateCredentials GetAutoUpdateCredentials()
		{
			return client.GetAutoUpdateCredentials(SessionId);
		}

		public void SetAutoUpdateCredentials(NIS_UpdateCredentials credentials)
		{
			client.SetAutoUpdateCredentials(SessionId, credentials);
		}

		public void SetAutoUpdateCheckInterval(int periodInMinutes)
		{
			client.SetAutoUpdateCheckInterval(SessionId, periodInMinutes);
		}

		public int GetAutoUpdateCheckInterval()
		{
			return client.GetAutoUpdateCheckInterval(SessionId);
		}

		public string StartAcquiring(string appRegistryServiceUrl, string vaultServiceUrl, string remoteSessionId, string[] productVersionGuids)
		{
			// Unlike the other calls, the session id is not the first argument: remoteSessionId
			// goes before it and productVersionGuids after it, matching the proxy's parameter
			// order.
			return client.StartAcquiring(appRegistryServiceUrl, vaultServiceUrl, remoteSessionId, SessionId, productVersionGuids);
		}

		public NIS_Task GetTaskByID(string taskId)
		{
			return client.GetTaskByID(SessionId, taskId);
		}

		public string StartPackaging(string appRegistryServiceUrl, string vaultServiceUrl, string remoteSessionId, string[] productVersionGuids)
		{
			// Same argument order as StartAcquiring.
			return client.StartPackaging(appRegistryServiceUrl, vaultServiceUrl, remoteSessionId, SessionId, productVersionGuids);
		}

		public string CreateDeploymentConfiguration(string configName, string configDescription, string productGuid, string productVersionGuid, bool lastVersion, InstallationConfiguration installationConfiguration)
		{
			return client.CreateDeploymentConfiguration(SessionId, configName, configDescription, productGuid, productVersionGuid, lastVersion, installationConfiguration);
		}

		public string GetMsiDeploymentPackageUrl(string configId)
		{
			return client.GetMsiDeploymentPackageUrl(SessionId, configId);
		}

		public NIS_DeploymentConfiguration[] GetDeploymentConfigurations()
		{
			return client.GetDeploymentConfigurations(SessionId);
		}

		public NIS_DeploymentConfiguration GetDeploymentConfigurationByName(string configName)
		{
			return client.GetDeploymentConfigurationByName(SessionId, configName);
		}

		public void RemoveDeploymentConfiguration(string configId)
		{
			client.RemoveDeploymentConfiguration(SessionId, configId);
		}
	}
}
