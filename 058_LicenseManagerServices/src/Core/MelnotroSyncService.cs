/*
 * Client for the license sync service. It starts from the address configured under
 * LicenseAPIServiceURL and inserts a licsync. host prefix into it. ExtraSyncForObject sends an
 * object name and a GUID string through a short-lived channel and returns the service's Updated
 * count.
 */
using LicenseManager.Contracts;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Melnotro.NetConfiguration;

namespace LicenseManager.Services.Core
{
    internal sealed class MelnotroSyncService : ServiceProxy<IMelnotroSyncService>
    {
        protected override string GetEndpointAddressSectionName()
        {
            return "LicenseAPIServiceURL";
        }

        protected override string GetEndpointAddress()
        {
            string internalEndpointAdress = base.GetEndpointAddress();
            int index = internalEndpointAdress.IndexOf("://", StringComparison.OrdinalIgnoreCase);
            internalEndpointAdress = internalEndpointAdress.Insert(index + 3, "licsync.");
            return internalEndpointAdress;
        }

        public int ExtraSyncForObject(string objectName, string guids)
        {
            var request = new ExtraSyncForObjectRequest { ObjectName = objectName, GUIDs = guids };
            ExtraSyncForObjectResponse response;

            IMelnotroSyncService channel = CreateChannel();
            // Each call opens and closes its own channel from the shared factory.
            using (channel as IDisposable)
            {
                response = channel.ExtraSyncForObject(request);
            }
            return response.Updated;
        }
    }
}
