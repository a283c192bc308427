using System.Net.Http;
using System.Text;
using Xunit;

namespace LocalWebServer.Tests
{
    public class WebServerTests
    {
        [Fact]
        public void ServesItsHostFolderOnThePortSetting()
        {
            var server = new WebServer();
            server.Start();
            try
            {
                using (var client = new HttpClient())
                {
                    // 9795 is the server's port setting. The test passes no port, so the two must
                    // match.
                    var page = client.GetStringAsync("http://localhost:9795/index.html").Result;
                    Assert.Contains("LocalWebServer Host", page);

                    // A handler compiled by ASP.NET from the folder, with path info, query and body.
                    var response = client.PostAsync("http://localhost:9795/Echo.ashx/info?name=q", new StringContent("body", Encoding.UTF8)).Result;
                    Assert.Equal("POST /info q body", response.Content.ReadAsStringAsync().Result);

                    // A missing file gives a plain 404, not a server error.
                    Assert.Equal(404, (int)client.GetAsync("http://localhost:9795/missing.html").Result.StatusCode);
                }
            }
            finally
            {
                // Stopped in finally so the port is free for later tests even after a failed
                // assertion.
                server.Stop();
            }
        }
    }
}
