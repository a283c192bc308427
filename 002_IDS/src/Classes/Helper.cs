/*
 * Static helpers for a web-hosted service. They check whether a host or address is local using
 * DNS, read the caller's identity and domain from the current HTTP request, build filter strings,
 * generate passwords and upper-case GUID strings, and reject reserved group names. The DNS-based
 * methods catch every exception. Instead of throwing, they log the error or fall back, giving
 * false, the hard-coded loopback list, or a plain string comparison. GetDomain reads
 * HttpContext.Current without a null check, so it needs a live request. GetRequestIdentity returns
 * the first loopback entry when there is no request.
 */
using Melnotro.NetConfiguration.Classes;
using IDS.Classes.Base;
using IDS.Contract;
using IDS.Interfaces;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security;
using System.Security.Principal;
using System.Web;
using System.Web.Hosting;
using System.Web.Profile;
using Membership = System.Web.Security.Membership;

namespace IDS.Classes
{
    public class Helper
    {
        /// <summary>
        /// The machine name is read once, on the first access to Value, and the same string is
        /// returned after that.
        /// </summary>
        public static readonly Lazy<string> CompName = new Lazy<string>(() => Environment.MachineName);

        // hard coded, as when no network connection, Dns.GetHostAddresses(Dns.GetHostName()) query takes long (about 13 sec)
        private static readonly string[] LocalAddress = { "127.0.0.1", "localhost", "0:0:0:0:0:0:0:1", "::1" };
        /// <summary>
        /// PrepareFilter appends this to every non-empty filter and returns it alone for an empty
        /// one, so every prepared filter also requires Active = 1.
        /// </summary>
        private const string DefaultFilter = "Active = 1";

        public static bool IsLocalHost(string host)
        {
            try
            {
                var hostAddresses = Dns.GetHostAddresses(host);
                var localIPs = Dns.GetHostAddresses(Dns.GetHostName());
                return hostAddresses.Any(hostIp => IPAddress.IsLoopback(hostIp) || localIPs.Contains(hostIp));
            }
            catch (Exception e)
            {
                NLogHelper.Error(e);
            }
            return false;
        }
        /// <summary>
        /// Gets the local system addresses.
        /// </summary>
        public static List<string> GetLocalAddresses()
        {
            // The hard-coded entries go in first so the list is still usable when the lookup below
            // fails; duplicates with resolved addresses are not removed.
            var result = new List<string>();
            result.AddRange(LocalAddress);

            try
            {
                var ipAddresses = Dns.GetHostAddresses(Dns.GetHostName());
                result.AddRange(ipAddresses.Select(ipAddress => ipAddress.ToString()));
            }
            catch (Exception e)
            {
                NLogHelper.Error(e);
            }

            return result;
        }

        /// <summary>
        /// Reverse-resolves addressOne to its host name, resolves that name to addresses, and
        /// compares their string forms exactly with addressTwo, so addressTwo must be an IP literal
        /// in the same text form. On any exception it falls back to case-sensitive string equality.
        /// </summary>
        public static bool IsTheSameHost(string addressOne, string addressTwo)
        {
            try
            {
                var ipAddresses = Dns.GetHostAddresses(Dns.GetHostEntry(addressOne).HostName);
                return ipAddresses.Any(ipa => ipa.ToString() == addressTwo);
            }
            catch (Exception)
            {
                return addressOne.Equals(addressTwo);
            }
        }

        public static DateTime DateTimeUtcNow
        {
            get { return DateTime.UtcNow; }
        }

        public static string GeneratePassword(int passwordLength = 8, int numberOfNonAlphanumericCharacters = -1)
        {
            // -1 means a quarter of the length, using integer division: the default 8 gives 2
            // non-alphanumeric characters, and 10 also gives 2.
            if (numberOfNonAlphanumericCharacters == -1)
            {
                numberOfNonAlphanumericCharacters = passwordLength / 4;
            }
            return Membership.GeneratePassword(passwordLength, numberOfNonAlphanumericCharacters);
        }

        /// <summary>
        /// Get the GUID for new records
        /// </summary>
        public static string GetNewGuid()
        {
            return Guid.NewGuid().ToString().ToUpper();
        }

        public static string GetRootDirectory()
        {
            return HostingEnvironment.ApplicationPhysicalPath;
        }

        /// <summary>
        /// The "Identity" header takes priority, then the request's UserHostName; if both are empty
        /// the method throws. Outside a request it returns 127.0.0.1.
        /// </summary>
        public static string GetRequestIdentity()
        {
            if (HttpContext.Current == null)
            {
                return LocalAddress[0]; // localhost IP address
            }

            var identityHeader = HttpContext.Current.Request.Headers["Identity"];
            if (string.IsNullOrEmpty(identityHeader))
            {
                identityHeader = HttpContext.Current.Request.UserHostName;
                if (string.IsNullOrEmpty(identityHeader))
                {
                    throw new Exception("Failed to identify current user.");
                }
            }
            return identityHeader;
        }

        public static bool DateTimeIsSpecified(DateTime dateTime)
        {
            // An unset DateTime equals DateTime.MinValue, so a default value returns false.
            return dateTime > DateTime.MinValue;
        }

        public static string GetDomain()
        {
            var host = HttpContext.Current.Request.Url.Host;
            return GetDomain(host);
        }

        public static string PrepareFilter(string filter)
        {
            if (!string.IsNullOrEmpty(filter))
            {
                // Every occurrence is renamed to the @GUID parameter by plain substring
                // replacement. The last Replace undoes doubling when the input already had the @
                // prefix, e.g. "Guid = x" becomes "@GUID = x" and "@GUID = x" stays the same.
                // Names containing Guid change too: ParentGuid becomes Parent@GUID.
                filter = filter.Replace("Guid", "GUID")
                    .Replace("GUID", "@GUID")
                    .Replace("@@GUID", "@GUID");

                // Brackets keep the caller's filter grouped, e.g. "(@GUID = x) && Active = 1".
                filter = $"({filter}) && {DefaultFilter}";
            }
            else
                filter = DefaultFilter;

            return filter;
        }

        /// <summary>
        /// Rejects four reserved names regardless of case; a null name throws when Equals is called
        /// on it.
        /// </summary>
        public static bool IsValidGroupName(string groupName) => !groupName.Equals("Administrators", StringComparison.OrdinalIgnoreCase)
                && (!(groupName.Equals("Group Administrators", StringComparison.OrdinalIgnoreCase)))
                && (!(groupName.Equals("All Users", StringComparison.OrdinalIgnoreCase)))
                && (!(groupName.Equals("All Account Members", StringComparison.OrdinalIgnoreCase)));


        /// <summary>
        /// Gets the request host name ( without www.)
        /// </summary>
        /// <param name="host">The host.</param>
        private static string GetDomain(string host)
        {
            string[] split = host.ToLower().Replace("http://", string.Empty).Replace("https://", string.Empty).Split('.');
            string retVal = string.Empty;

            for (int i = 1; i < split.Length; i++)
            {
                if ((i < split.Length - 1))
                    retVal = retVal + split[i] + ".";
                else
                    retVal = retVal + split[i];
            }

            return retVal;
        }
    }
}
