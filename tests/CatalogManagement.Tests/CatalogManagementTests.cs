/*
 * These tests run the catalog management site on port 9722, with two helper sites on 9723 and
 * 9724. They drive it through a Browser that carries the administrator's session. One fixture is
 * shared by the whole collection, so supplier state carries from one test to the next. Each test
 * that enables suppliers ends by disabling them, and the IsActive checks in other tests rely on
 * that. The upload test sends its own multipart request because it needs a raw body; the token
 * test calls the 9724 site directly to authorize a nonce.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Newtonsoft.Json.Linq;
using UiTests;
using Xunit;

namespace CatalogManagement.Tests
{
    /// <summary>Catalog management (012) at /catalogmanagement with IDS and the PartCatalog and TME stand-ins.</summary>
    public class CatalogFixture : UiFixture
    {
        /// <summary>
        /// Supplier GUIDs are the keys of the object returned by Suppliers, and the tests index
        /// suppliers by them.
        /// </summary>
        public const string Mouser = "EE86B5C4-A32E-11E2-BFC2-8B1C6288709B";
        public const string Odbc = "F8BE0E48-A32E-11E2-B08D-A31C6288709B";

        /// <summary>
        /// Both helper sites start in the constructor and are stopped in Dispose before the base
        /// site.
        /// </summary>
        private readonly Cassini.Server partCatalog, tme;

        public CatalogFixture() : base("012_CatalogManagement", "catalogmanagement", 9722)
        {
            partCatalog = Site("stubs/PartCatalog", "partcatalog", 9723, "App_Data");
            tme = Site("stubs/Tme", "tme", 9724, "App_Data");
        }

        public Browser Browser()
        {
            // Returns a new Browser rooted at the site and bound to the administrator's session,
            // so every request runs with admin rights.
            return new Browser("http://localhost:9722/catalogmanagement/", Admin.SessionId);
        }

        /// <summary>The suppliers as the page's Web API lists them, by GUID.</summary>
        public JObject Suppliers(Browser browser)
        {
            var list = JArray.Parse(browser.Send("GET", "api/suppliers"));
            // Turns the array into an object keyed by each entry's GUID. Duplicate GUIDs would
            // make the JObject constructor throw.
            return new JObject(list.Select(s => new JProperty((string)s["GUID"], s)));
        }

        public override void Dispose()
        {
            // Stops the sites in reverse order of starting, then lets the base fixture stop the
            // main site.
            tme.Stop();
            partCatalog.Stop();
            base.Dispose();
        }
    }

    /// <summary>
    /// Tests in this collection share one CatalogFixture instance and run one after another.
    /// </summary>
    [CollectionDefinition("CatalogManagement")]
    public class CatalogCollection : ICollectionFixture<CatalogFixture>
    {
    }

    [Collection("CatalogManagement")]
    public class CatalogManagementTests
    {
        private readonly CatalogFixture fixture;

        public CatalogManagementTests(CatalogFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void ThePageListsTheSuppliersWithTheirSettings()
        {
            var page = fixture.Browser().Send("GET", "");
            Assert.Contains("id=\"gvSuppliers\"", page);
            Assert.Contains("Mouser", page);
            // Each supplier row carries its view model type name; EditSupplier later posts this
            // name back as ModelType.
            Assert.Contains("value=\"CatalogManagement.ViewModel.TMEViewModel\"", page);
            Assert.Contains("<option value=\"Germany\"", page);
        }

        [Fact]
        public void SomeOrAllSuppliersAreEnabledAndDisabled()
        {
            var browser = fixture.Browser();
            // A single GUID in Guids enables only that supplier, so the second supplier must still
            // be inactive.
            Assert.Contains("\"Ok\"", browser.Send("POST", "Home/EnableAllSuppliers", form: "Guids=" + CatalogFixture.Mouser));
            var suppliers = fixture.Suppliers(browser);
            Assert.True((bool)suppliers[CatalogFixture.Mouser]["IsActive"]);
            Assert.False((bool)suppliers[CatalogFixture.Odbc]["IsActive"]);

            // An empty Guids value applies the action to every supplier, so all must end up
            // active, and after the next call all inactive.
            browser.Send("POST", "Home/EnableAllSuppliers", form: "Guids=");
            Assert.All(fixture.Suppliers(browser).Properties(), s => Assert.True((bool)s.Value["IsActive"]));
            browser.Send("POST", "Home/DisableAllSuppliers", form: "Guids=");
            Assert.All(fixture.Suppliers(browser).Properties(), s => Assert.False((bool)s.Value["IsActive"]));
        }

        [Fact]
        public void ASuppliersSettingsAreSavedAsIniTextInItsOptions()
        {
            var browser = fixture.Browser();
            // IsActive is posted twice, "true" then "false", as an MVC checkbox does with its
            // hidden field; the checked value must win. The reply is the grid markup.
            var grid = browser.Send("POST", "Home/EditSupplier", form: "ModelType=CatalogManagement.ViewModel.MouserViewModel&GUID=" + CatalogFixture.Mouser +
                "&IsActive=true&IsActive=false&UserName=jane&Password=secret&Region=Germany&Currency=EUR&Language=German");
            Assert.Contains("id=\"gvSuppliers\"", grid);

            var mouser = fixture.Suppliers(browser)[CatalogFixture.Mouser];
            Assert.Equal("Germany", (string)mouser["Region"]);
            Assert.True((bool)mouser["IsActive"]);
            // Reads the saved options straight from the part catalog service with a filter on
            // SUPPLIERGUID. Single also asserts there is exactly one options row.
            var options = new PartCatalogClient(AppsServerConfigWrapper.Instance.CatalogServerUrl, fixture.Admin.SessionId)
                .GetSupplierOptions("SUPPLIERGUID = '" + CatalogFixture.Mouser + "'").Single();
            // The options are INI text: a section named after the supplier, then UserName, then
            // Locale, which carries the posted Region. [\s\S]* spans line breaks, so only the
            // order of these keys is checked.
            Assert.Matches(@"\[Mouser\][\s\S]*UserName = jane[\s\S]*Locale = Germany", options.Data);
            // Leaves the supplier disabled, so later tests start from the state they expect.
            browser.Send("POST", "Home/DisableAllSuppliers", form: "Guids=" + CatalogFixture.Mouser);
        }

        [Fact]
        public void ADbLinkFileIsUploadedInspectedAndItsConnectionTested()
        {
            // A DbLink file is INI-like: a DatabaseLinks section holds the connection string, and
            // a field-map section maps a database field to a parameter name.
            var dbLink = "[DatabaseLinks]\r\nConnectionString=Provider=Microsoft.Jet.OLEDB.4.0;Data Source=C:\\parts.mdb;\r\n" +
                         "[Table1 FieldMap1]\r\nOptions=FieldName=PartNo|ParameterName=Part Number\r\n";
            // The random boundary keeps the separator from appearing inside the file content.
            var boundary = "----catalog" + Guid.NewGuid().ToString("N");
            var body = Encoding.UTF8.GetBytes("--" + boundary + "\r\nContent-Disposition: form-data; name=\"uc\"; filename=\"parts.DbLink\"\r\n" +
                "Content-Type: application/octet-stream\r\n\r\n" + dbLink + "\r\n--" + boundary + "--\r\n");
            var request = (HttpWebRequest)WebRequest.Create("http://localhost:9722/catalogmanagement/Home/CallbacksImageUpload");
            request.Method = "POST";
            request.ContentType = "multipart/form-data; boundary=" + boundary;
            // This request bypasses Browser, so the session cookie is set here by hand.
            request.Headers[HttpRequestHeader.Cookie] = "ALU_SID_1=" + fixture.Admin.SessionId;
            using (var stream = request.GetRequestStream())
                stream.Write(body, 0, body.Length);
            string callbackData;
            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
                callbackData = reader.ReadToEnd();
            // The reply begins with the uploaded file name and "; ". The whole string is passed
            // unchanged to FileInfoCP as fileNameAndFilePath.
            Assert.StartsWith("parts.DbLink; ", callbackData);

            var browser = fixture.Browser();
            var info = browser.Send("POST", "Home/FileInfoCP", form: "fileNameAndFilePath=" + Uri.EscapeDataString(callbackData));
            // The reply is HTML-decoded first so the connection string can be compared as plain
            // text.
            Assert.Contains("Data Source=C:\\parts.mdb;", WebUtility.HtmlDecode(info));
            Assert.Contains("<td>PartNo</td><td>Part Number</td>", info);

            // The test never creates this database path, so the check must return a non-empty
            // message other than the success text.
            var test = JToken.Parse(browser.Send("POST", "Home/CheckDBConnection", form: "connectionString=" + Uri.EscapeDataString("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=/tmp/none.mdb;")));
            Assert.NotEqual("The connection is successful", (string)test);
            Assert.False(string.IsNullOrEmpty((string)test));
        }

        [Fact]
        public void ATmeApiTokenIsGotForAnAuthorizedNonceOnly()
        {
            var browser = fixture.Browser();
            // The nonce comes from the hidden input on the page, so the token request matches this
            // page's nonce.
            var nonce = Regex.Match(browser.Send("GET", ""), "name=\"nonce\" value=\"([^\"]+)\"").Groups[1].Value;
            Assert.NotEmpty(nonce);

            // A token the 9724 site never issued is refused with Response "Error" and a fixed
            // message.
            var refused = JToken.Parse(browser.Send("POST", "Home/GetTMEApiKey", form: "nonce=" + nonce + "&tempToken=wrong"));
            Assert.Equal("Error", (string)refused["Response"]);
            Assert.Equal("The temporary token is not valid for this nonce.", (string)refused["Message"]);

            // The 9724 site's Authorize call returns, as its whole body, a temporary token valid
            // for this nonce; only with that token does GetTMEApiKey answer "Ok".
            var tempToken = new WebClient().DownloadString("http://localhost:9724/tme/Authorize?Nonce=" + nonce);
            var token = JToken.Parse(browser.Send("POST", "Home/GetTMEApiKey", form: "nonce=" + nonce + "&tempToken=" + tempToken));
            Assert.Equal("Ok", (string)token["Response"]);
            Assert.False(string.IsNullOrEmpty((string)token["Token"]));
        }
    }
}
