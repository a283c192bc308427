/*
 * Wraps the PLM sync SOAP proxy, passing the current SessionId as the first argument of each call
 * and otherwise forwarding arguments and results unchanged.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Melnotro.Sdk.DxpAppServer
{
	using PlmSyncServiceProxy;

	public class PlmSyncClient
	{
		private readonly PlmSyncServiceClient client;

		/// <summary>
		/// Publicly settable and read on each call, so the single-argument constructor leaves it
		/// null until a caller assigns it.
		/// </summary>
		public string SessionId { get; set; }

		public PlmSyncClient(string serviceUrl)
		{
			var url = new Uri(serviceUrl);
			var address = new EndpointAddress(serviceUrl);

			// Same binding limits as the other clients: 1 GiB replies, 20-minute open, send and
			// receive timeouts, and a 5-minute close.
			var binding = new BasicHttpBinding
			{
				MaxReceivedMessageSize = 1024 * 1024 * 1024,
				OpenTimeout = TimeSpan.FromMinutes(20),
				SendTimeout = TimeSpan.FromMinutes(20),
				ReceiveTimeout = TimeSpan.FromMinutes(20),
				CloseTimeout = TimeSpan.FromMinutes(5)
			};

			if (url.Scheme == Uri.UriSchemeHttps)
				binding.Security.Mode = BasicHttpSecurityMode.Transport;

			client = new PlmSyncServiceClient(binding, address);
		}

		/// <summary>
		/// Chains to the URL constructor, so the binding and proxy are built first and the session
		/// id is set afterwards.
		/// </summary>
		public PlmSyncClient(string serviceUrl, string sessionId)
			: this(serviceUrl)
		{
			this.SessionId = sessionId;
		}

		public void SetIds(PlmData[] data)
		{
			client.SetIds(SessionId, data);
		}

		public IEnumerable<PlmData> GetAll()
		{
			return client.GetAll(SessionId);
		}

		public PlmData GetByInnerId(string innerId)
		{
			return client.GetByInnerId(SessionId, innerId);
		}

		public PlmData GetByExternalId(string externalId)
		{
			return client.GetByExternalId(SessionId, externalId);
		}

		public IEnumerable<PlmData> GetByInnerIds(PlmSyncServiceProxy.StringList innerIds)
		{
			return client.GetByInnerIds(SessionId, innerIds);
		}

		public IEnumerable<PlmData> GetByExternalIds(PlmSyncServiceProxy.StringList externalIds)
		{
			return client.GetByExternalIds(SessionId, externalIds);
		}

		/// <summary>
		/// Maps to the proxy's RemoveIds operation.
		/// </summary>
		public void Remove(PlmData[] data)
		{
			client.RemoveIds(SessionId, data);
		}
	}
}
