/*
 * Wraps the search templates SOAP proxy: the constructor configures the binding and endpoint
 * before any call, and each method forwards SessionId plus its arguments to the proxy. Endpoint
 * setup adds FaultFormatingBehavior and raises the serializer's object-graph limit for each
 * operation.
 */
using System;
using System.ServiceModel;
using Melnotro.Sdk.DxpAppServer.CynovioMessageBehavior;
using Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy;

namespace Melnotro.Sdk.DxpAppServer
{
	public class SearchTemplatesClient
	{
		private readonly SearchTemplatesServiceSoapClient client;

		/// <summary>
		/// Settable after construction; each call sends whatever value it holds at that moment.
		/// </summary>
		public string SessionId { get; set; }

		public SearchTemplatesClient(string serviceUrl, string sessionId)
		{
			SessionId = sessionId;
			var url = new Uri(serviceUrl);
			var address = new EndpointAddress(serviceUrl);

			// Replies up to 1,073,741,824 bytes, 20-minute open, send and receive timeouts, and a
			// 5-minute close, as in the other clients.
			var binding = new BasicHttpBinding
			{	
				MaxReceivedMessageSize = 1024*1024*1024,
				OpenTimeout = TimeSpan.FromMinutes(20),
				SendTimeout = TimeSpan.FromMinutes(20),
				ReceiveTimeout = TimeSpan.FromMinutes(20),
				CloseTimeout = TimeSpan.FromMinutes(5)
			};			

			if (url.Scheme == Uri.UriSchemeHttps)
				binding.Security.Mode = BasicHttpSecurityMode.Transport;

			client = new SearchTemplatesServiceSoapClient(binding, address);
			
			// Added before any call, while the endpoint description can still be changed;
			// behaviors added after the channel opens are not applied.
			client.Endpoint.Behaviors.Add(new FaultFormatingBehavior());

			foreach (var operation in client.Endpoint.Contract.Operations)
			{
				var behavior = operation.Behaviors.Find<System.ServiceModel.Description.DataContractSerializerOperationBehavior>();
				// Operations without a DataContractSerializer behavior are skipped; for the rest
				// the item limit becomes int.MaxValue, 2,147,483,647.
				if (behavior != null) 
					behavior.MaxItemsInObjectGraph = int.MaxValue;
			}
		}
		
		public STS_TEMPLATE AddSearchTemplate(STS_TEMPLATE template)
		{
			return client.AddSearchTemplate(SessionId, template);
		}

		public STS_TEMPLATE[] AddSearchTemplates(STS_TEMPLATE[] templates)
		{
			return client.AddSearchTemplates(SessionId, templates);
		}

		public void AddSharing(ACLDATA aclData)
		{
			client.AddSharing(SessionId, aclData);
		}

		public void DeleteSearchTemplate(STS_TEMPLATE template)
		{
			client.DeleteSearchTemplate(SessionId, template);
		}

		public void DeleteSharing(ACLDATA aclData)
		{
			client.DeleteSharing(SessionId, aclData);
		}

		public ACLDATA[] GetACL(string templateGuid)
		{
			return client.GetACL(SessionId, templateGuid);
		}

		public STS_TEMPLATE GetSearchTemplateByGUID(string templateGuid)
		{
			return client.GetSearchTemplateByGUID(SessionId, templateGuid);
		}

		public STS_TEMPLATE[] GetSearchTemplates()
		{
			return client.GetSearchTemplates(SessionId);
		}

		public bool HasPermissionOnTemplate(int level, string templateGuid)
		{
			return client.HasPermissionOnTemplate(SessionId, level, templateGuid);
		}

		public void UpdateSearchTemplate(STS_TEMPLATE template)
		{
			client.UpdateSearchTemplate(SessionId, template);
		}
	}
}
