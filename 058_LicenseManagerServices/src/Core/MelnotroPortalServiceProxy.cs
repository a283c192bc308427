/*
 * Client for the portal API. The endpoint address is read from the PortalAPIServiceURL
 * configuration key and combined with the base class's default HTTP binding. Each method packs its
 * handle, last-run time and filter into a request message and opens a channel from the shared
 * factory. It makes the call, disposes the channel, and hands back the response's Message and
 * WebResult through out parameters. Both methods follow this same sequence, differing only in the
 * request and result types.
 */
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Melnotro.NetConfiguration;

namespace LicenseManager.Services.Core
{
    internal sealed class MelnotroPortalServiceProxy : ServiceProxy<IMelnotroPortalService>
    {
        /// <summary>
        /// A null lastExecuted is passed through unchanged in the request.
        /// </summary>
        public void GetEPM_OwnershipCertificates(string handle, DateTime? lastExecuted, string filter, out string message, out TResult_GetEPM_OwnershipCertificates webResult)
        {
            GetEPM_OwnershipCertificatesRequest request = new GetEPM_OwnershipCertificatesRequest
                                                              {
                                                                  Handle = handle,
                                                                  LastExecuted = lastExecuted,
                                                                  Filter = filter
                                                              };
            GetEPM_OwnershipCertificatesResponse response;
            IMelnotroPortalService channel = CreateChannel();
            // The channel is cast to IDisposable because the contract interface does not declare
            // Dispose; WCF channel proxies implement it, and the using block closes each channel
            // right after its single call.
            using (channel as IDisposable)
            {
                response = channel.GetEPM_OwnershipCertificates(request);
            }
            // The response was fully received before the channel closed, so reading it afterwards
            // is fine.
            message = response.Message;
            webResult = response.WebResult;
        }

        /// <summary>
        /// Same request, call and dispose sequence as GetEPM_OwnershipCertificates, for the board
        /// list.
        /// </summary>
        public void GetEPM_Boards(string handle, DateTime? lastExecuted, string filter, out string message, out TResult_GetEPM_Boards webResult)
        {
            GetEPM_BoardsRequest request = new GetEPM_BoardsRequest
            {
                Handle = handle,
                LastExecuted = lastExecuted,
                Filter = filter
            };
            GetEPM_BoardsResponse response;
            IMelnotroPortalService channel = CreateChannel();
            using (channel as IDisposable)
            {
                response = channel.GetEPM_Boards(request);
            }
            message = response.Message;
            webResult = response.WebResult;
        }

        /// <summary>
        /// Configuration key that ServiceProxy uses to look up this proxy's endpoint address.
        /// </summary>
        protected override string GetEndpointAddressSectionName()
        {
            return "PortalAPIServiceURL";
        }
    }
}
