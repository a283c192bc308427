using System;

namespace Melnotro.NetConfiguration.Classes
{
    /// <summary>
    /// The App Server's configuration of this process: LocalVault.ini, found by <see cref="IniFileHelpers.IniFilePath"/>,
    /// read once on first use.
    /// </summary>
    public class AppsServerConfigWrapper : AppsServerConfig
    {
        private static readonly Lazy<AppsServerConfigWrapper> instance =
            new Lazy<AppsServerConfigWrapper>(() => new AppsServerConfigWrapper(IniFileHelpers.IniFilePath()));

        private AppsServerConfigWrapper(string iniFilePath)
            : base(iniFilePath)
        {
        }

        public static AppsServerConfigWrapper Instance
        {
            get { return instance.Value; }
        }

        /// <summary>
        /// When set, the service URLs are handed out with the preferred protocol (https on HttpsPort when
        /// PreferredProtocol is Https).
        /// </summary>
        public static bool CheckSSL { get; set; }

        /// <summary>
        /// The configuration as the named product sees it: the URLs of its section [Services.&lt;product&gt;] where it
        /// has one, the common ones otherwise. An empty name gives <see cref="Instance"/>.
        /// </summary>
        public static AppsServerConfig ForProduct(string productName)
        {
            return string.IsNullOrEmpty(productName) ? Instance : new AppsServerConfig(Instance, productName);
        }
    }
}
