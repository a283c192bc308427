/*
 * Ensures an IIS site has two HTTPS bindings on a given port: one for localhost and one for the
 * machine's fully qualified host name. Both bindings use a self-signed certificate kept in the
 * local machine's personal store. ConfigureHttpsBindings looks up that certificate and has
 * X509CertBuilder create it when it is absent. It then scans the site's bindings and passes each
 * wanted binding to ProcceedBinding, which adds it or replaces it when its certificate hash
 * differs. IIS changes are committed only when at least one binding was added. ExecuteCmd is a
 * separate helper that runs a shell command and reads back its redirected output.
 */
using System.IO;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Web.Administration;
using System.Collections.Generic;


namespace CertificateMaker
{
    public static class CertInstaller
    {
        public static void ConfigureHttpsBindings(int httpsPort, string siteName)
        {
            IPGlobalProperties properties = IPGlobalProperties.GetIPGlobalProperties();
            bool hasChanges_Localhost, hasChanges_HostName;

            string domainName = "localhost";

            // Host name "web01" with DNS domain "corp.local" becomes "web01.corp.local"; with an
            // empty domain it stays "web01".
            string hostName = properties.HostName;
            string dnsDomain = properties.DomainName;
            if (!string.IsNullOrEmpty(dnsDomain))
                hostName = string.Format("{0}.{1}", hostName, dnsDomain);
           

            // Both strings hold the same upper-cased name, such as "CN=WEB01.CORP.LOCAL": the
            // first acts as issuer, subject and search key, the second as an extra subject
            // alternative name.
            string certLocExp = string.Format("CN={0}", hostName).ToUpper();
            string strCertificateName = string.Format("CN={0}", hostName).ToUpper();

            Binding binding_Localhost = null;
            Binding binding_HostName = null;

            ServerManager serverManager = new ServerManager();
            X509Store certStore = new X509Store(StoreName.My, StoreLocation.LocalMachine);

            certStore.Open(OpenFlags.ReadWrite | OpenFlags.OpenExistingOnly);
            X509Certificate2 certificate = null;
            // The first certificate whose issuer and friendly name both match the upper-cased host
            // is reused; without a match a new one is made and stored.
            foreach (X509Certificate2 certItem in certStore.Certificates)
                if (certItem.IssuerName.Name.Equals(certLocExp) && certItem.FriendlyName.Equals(hostName.ToUpper()))
                {
                    certificate = certItem;
                    break;
                }

            if (certificate == null)
            {
                // Issuer and subject are both certLocExp, so the certificate is self-signed with a
                // 2048-bit key and is valid for ten years.
                X509CertBuilder builder = new X509CertBuilder(new[] { strCertificateName }, certLocExp, CertStrength.bits_2048);
                certificate = builder.MakeCertificate("<certificate-password>", certLocExp, 10);
                certStore.Add(certificate);
            }
            // Only certStore.Name is needed after this point, to tell IIS which store holds the
            // certificate.
            certStore.Close();

            if (certificate == null)
            {
                throw new System.ApplicationException(string.Format("Error occured:{0}{1}", System.Environment.NewLine,
                    "Can't create certificate"));
            }

            Site site = serverManager.Sites[siteName];
            foreach (Binding binding in site.Bindings)
                if (binding["protocol"].Equals("https"))
                {
                    // Binding information has the form "*:port:host", all addresses on that port
                    // for that host header, e.g. "*:443:localhost".
                    if (binding.BindingInformation.Equals(string.Format("*:{0}:{1}", httpsPort, domainName)))
                        binding_Localhost = binding;
                    else
                        if (binding.BindingInformation.Equals(string.Format("*:{0}:{1}", httpsPort, hostName)))
                            binding_HostName = binding;
                    // The scan stops once both wanted bindings have been found.
                    if (binding_Localhost != null && binding_HostName != null)
                        break;
                }

            // Each binding is handled independently, so either one changing is enough to trigger
            // the commit.
            hasChanges_Localhost = ProcceedBinding(site, binding_Localhost, string.Format("*:{0}:{1}", httpsPort, domainName), certificate, certStore.Name);
            hasChanges_HostName = ProcceedBinding(site, binding_HostName, string.Format("*:{0}:{1}", httpsPort, hostName), certificate, certStore.Name);
            if (hasChanges_Localhost || hasChanges_HostName)
                serverManager.CommitChanges();
        }

        /// <summary>
        /// Runs the arguments through "cmd /C" and redirects standard output to CertInstaller.log
        /// in currentDir, which Result then receives. The "runas" verb asks for elevation. Only
        /// standard output is captured, so stderr text does not appear in Result. Returns true when
        /// the exit code is 0.
        /// </summary>
        public static bool ExecuteCmd(string arguments, string currentDir, out string Result)
        {
            string logFile = Path.Combine(currentDir, "CertInstaller.log");

            var startInfo = new ProcessStartInfo("cmd", string.Format("/C {0} > {1}", arguments, logFile));
            startInfo.Verb = "runas";
            startInfo.WindowStyle = ProcessWindowStyle.Hidden;

            var process = new Process();
            process.StartInfo = startInfo;
            process.Start();
            process.WaitForExit();

            Result = File.ReadAllText(logFile);

            return process.ExitCode == 0;
        }

        /// <summary>
        /// An existing binding whose certificateHash differs from the certificate's hex hash is
        /// removed and recreated with the new hash. A missing binding is added. Returns true only
        /// when a binding was added, so a binding that already matches leaves IIS untouched.
        /// </summary>
        static bool ProcceedBinding(Site site, Binding binding, string bindingInformation, X509Certificate2 certificate, string storeName)
        {
            bool hasChanges = false;
            if (binding != null && !binding["certificateHash"].Equals(certificate.GetCertHashString()))
            {
                site.Bindings.Remove(binding);
                binding = null;
            }
            if (binding == null)
            {
                binding = site.Bindings.Add(bindingInformation, certificate.GetCertHash(), storeName);
                binding.Protocol = "https";
                hasChanges = true;
            }
            return hasChanges;
        }
    }
}
