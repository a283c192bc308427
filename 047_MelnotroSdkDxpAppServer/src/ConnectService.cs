using System;
using System.ServiceModel;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;

namespace Melnotro.Sdk.DxpAppServer
{
    /// <summary>
    /// It is used for creating service client. 
    /// Remember: DO NOT CHANGE THE CLASS NAME 'ConnectService'. 
    /// </summary>
    public class ConnectService
    {
        /// <summary>
        /// Initialize VaultPort ServiceClient
        /// </summary>
        /// <param name="url"> The url of Melnotro DXP Web Service </param>
        /// <returns> VaultPort ServiceClient </returns>
        public static VaultPortClient CreateVaultPortClient(string url)
        {
            // NTLM sign-in: an https url gets Transport security, so the messages are encrypted;
            // an http url gets TransportCredentialOnly, which leaves them unencrypted. The current
            // Windows account is used, and no proxy authentication is sent.
            VaultPortClient vaultPort = new VaultPortClient(new BasicHttpBinding()
            {
                Security = new BasicHttpSecurity()
                {
                    Mode = new Uri(url).Scheme == Uri.UriSchemeHttps ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.TransportCredentialOnly,
                    Transport = new HttpTransportSecurity()
                    {
                        ClientCredentialType = HttpClientCredentialType.Ntlm,
                        ProxyCredentialType = HttpProxyCredentialType.None
                    }
                }
            },
                new EndpointAddress(url));
            vaultPort.ClientCredentials.UserName.UserName = "delegate";
            // The caller owns the returned client and must Close it, or Abort it after a fault.
            return vaultPort;
        }
    }
}
