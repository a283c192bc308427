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
            // TransportCredentialOnly signs in with NTLM over plain HTTP and leaves the message
            // unencrypted, so the url must use the http scheme; an https address is rejected when
            // the channel opens. The current Windows account is used, and no proxy authentication
            // is sent.
            VaultPortClient vaultPort = new VaultPortClient(new BasicHttpBinding()
            {
                Security = new BasicHttpSecurity()
                {
                    Mode = BasicHttpSecurityMode.TransportCredentialOnly,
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
