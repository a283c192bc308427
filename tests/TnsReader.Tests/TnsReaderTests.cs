/*
 * Runs TnsReader.exe as a child process under mono and checks its exit code, standard output and
 * side effects. Run can point the program at a temporary IIS-style host config through the
 * APPLICATIONHOST_CONFIG variable. The certconfig test shares the machine's LocalMachine My
 * certificate store with everything else on the host. It finds the new certificate by diffing
 * thumbprints taken before and after the run, and removes that certificate at the end. One test
 * calls the program's CertificateMaker directly instead of starting the exe.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;
using Xunit;

namespace TnsReader.Tests
{
    /// <summary>TnsReader.exe run as the installer runs it, under Mono.</summary>
    public class TnsReaderTests
    {
        private static string Exe
        {
            // The exe is looked up in the folder the test assembly was loaded from.
            get { return Path.Combine(Path.GetDirectoryName(typeof(TnsReaderTests).Assembly.Location), "TnsReader.exe"); }
        }

        private static int Run(string hostConfig, out string output, params string[] args)
        {
            // Each argument is wrapped in double quotes, so a value with spaces such as
            // "sitename=Default Web Site" reaches the program as one argument.
            var info = new ProcessStartInfo("mono", "\"" + Exe + "\" " + string.Join(" ", args.Select(a => "\"" + a + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            // With null, the variable is not set here, and the child sees the test process's
            // environment.
            if (hostConfig != null)
                info.EnvironmentVariables["APPLICATIONHOST_CONFIG"] = hostConfig;
            using (var process = Process.Start(info))
            {
                // The output is read to the end before WaitForExit, so the child cannot stall on a
                // full output pipe while the parent waits.
                output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        [Fact]
        public void CertconfigMakesTheHostsCertificateAndBindsItToTheSitesHttpsBindings()
        {
            // A unique temporary name keeps concurrent runs from sharing a host config; the outer
            // finally deletes it.
            var hostConfig = Path.Combine(Path.GetTempPath(), "TnsReader.Tests." + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(hostConfig, "<sites><site name=\"Default Web Site\"><binding protocol=\"https\" bindingInformation=\"*:9443:localhost\" certificateHash=\"00\" /></site></sites>");
            var properties = IPGlobalProperties.GetIPGlobalProperties();
            // For host h in domain d this gives "h.d" and the expected subject "CN=H.D"; with no
            // domain name it is just "h".
            var hostName = string.IsNullOrEmpty(properties.DomainName) ? properties.HostName : properties.HostName + "." + properties.DomainName;
            var subject = ("CN=" + hostName).ToUpper();
            string output;
            var store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadWrite);
            // This snapshot lets the new certificate be found as a thumbprint missing from the
            // list. Assert.Single fails if none or several appeared during the run.
            var before = store.Certificates.Cast<X509Certificate2>().Select(c => c.Thumbprint).ToList();
            store.Close();
            try
            {
                Assert.Equal(0, Run(hostConfig, out output, "certconfig", "sitename=Default Web Site", "port=9443"));

                store.Open(OpenFlags.ReadWrite);
                try
                {
                    var made = store.Certificates.Cast<X509Certificate2>().Where(c => !before.Contains(c.Thumbprint)).ToList();
                    var certificate = Assert.Single(made);
                    Assert.Equal(subject, certificate.Subject);
                    Assert.Equal(subject, certificate.Issuer);
                    Assert.Equal(2048, certificate.PublicKey.Key.KeySize);
                    // The validity is expected to run from midnight UTC today to the same date ten
                    // years later.
                    Assert.Equal(DateTime.UtcNow.Date, certificate.NotBefore.ToUniversalTime());
                    Assert.Equal(DateTime.UtcNow.Date.AddYears(10), certificate.NotAfter.ToUniversalTime());

                    // The stale localhost binding is replaced, and one for the host name is added, both on the new certificate.
                    var bindings = XDocument.Load(hostConfig).Descendants("binding").ToList();
                    Assert.Equal(new[] { "*:9443:localhost", "*:9443:" + hostName }, bindings.Select(b => (string)b.Attribute("bindingInformation")).ToArray());
                    Assert.All(bindings, b => Assert.Equal(certificate.GetCertHashString(), (string)b.Attribute("certificateHash")));
                    Assert.All(bindings, b => Assert.Equal("https", (string)b.Attribute("protocol")));
                    // Removing the made certificate returns the store to its earlier contents.
                    made.ForEach(store.Remove);
                }
                finally
                {
                    store.Close();
                }
            }
            finally
            {
                File.Delete(hostConfig);
            }
        }

        [Fact]
        public void MadeCertificatesAreSignedWithSha256()
        {
            var certificate = new CertificateMaker.X509CertBuilder(new[] { "CN=TNSREADER.TESTS" }, "CN=TNSREADER.TESTS", CertificateMaker.CertStrength.bits_2048)
                .MakeCertificate("password", "CN=TNSREADER.TESTS", 1);
            Assert.Equal("sha256RSA", certificate.SignatureAlgorithm.FriendlyName);
        }

        [Fact]
        public void CertconfigWithoutAPortAndACallWithoutParametersEndWithTheErrorExit()
        {
            string output;
            // A missing port and an empty argument list both end with exit code 1 and a message on
            // standard output.
            Assert.Equal(1, Run(null, out output, "certconfig", "sitename=Default Web Site"));
            Assert.Contains("parameter port is not specified", output);
            Assert.Equal(1, Run(null, out output));
            Assert.Contains("Parameters is not specified", output);
        }

        [Fact]
        public void AnAliasTheOracleProviderDoesNotKnowPrintsNoAddress()
        {
            // The provider is found through TnsReader.exe.config; with no TNS alias known, nothing is printed.
            string output;
            // An unknown alias is not an error: the exit code is 0 and the output is empty.
            Assert.Equal(0, Run(null, out output, "ORCL"));
            Assert.Equal(string.Empty, output);
        }
    }
}
