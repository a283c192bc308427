using System.IO;
using System.Net;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.AppRegistryServiceProxy;
using UiTests;
using Xunit;

namespace AppRegistry.Tests
{
    /// <summary>
    /// 055 at /appregistry beside IDS (UiFixture) and the Vault stand-in at /vault, each a web application as the App
    /// Server lays it out, on the tests' own database.
    /// </summary>
    public class RegistryFixture : UiFixture
    {
        private readonly Cassini.Server vault;

        public RegistryFixture() : base("055_DXPAppServerRegistry", "appregistry", 9749)
        {
            vault = Site("stubs/Vault", "vault", 9750, "App_Data");
        }

        public AppRegistryClient Registry(string sessionId)
        {
            return new AppRegistryClient(AppsServerConfigWrapper.Instance.AppRegistryServiceUrl, sessionId);
        }

        public AppRegistryWebServiceSoapClient Soap()
        {
            return new AppRegistryWebServiceSoapClient(new System.ServiceModel.BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue },
                new System.ServiceModel.EndpointAddress(AppsServerConfigWrapper.Instance.AppRegistryServiceUrl));
        }

        /// <summary>A binary posted to FileTransfer/Upload as its raw body, at the address 024 NIS uses: the answer's text.</summary>
        public string Upload(string sessionId, string versionGuid, byte[] binary)
        {
            var request = (HttpWebRequest)WebRequest.Create(string.Format("http://localhost:9749/appregistry/FileTransfer/Upload/{0}/{1}", sessionId, versionGuid));
            request.Method = "POST";
            request.ContentType = "application/octet-stream";
            using (var stream = request.GetRequestStream())
                stream.Write(binary, 0, binary.Length);
            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }

        public override void Dispose()
        {
            vault.Stop();
            base.Dispose();
        }
    }

    [CollectionDefinition("Registry")]
    public class RegistryCollection : ICollectionFixture<RegistryFixture>
    {
    }
}
