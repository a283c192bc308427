/*
 * Reads the cloud service URLs and the help and tab description texts from appSettings once, when
 * the singleton is first used, and exposes them as read-only properties. A key missing from
 * appSettings leaves its property null.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;

namespace Melnotro.DxpAppServer.NIS.UI.Classes
{
    public sealed class WebConfigManager
    {
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode builds the instance only once, even when several
        /// threads access it first at the same moment.
        /// </summary>
        private static readonly Lazy<WebConfigManager> Lazy =
            new Lazy<WebConfigManager>(() => new WebConfigManager());

        public static WebConfigManager Instance { get { return Lazy.Value; } }

        /// <summary>
        /// Values are copied here a single time and are never re-read through these properties.
        /// </summary>
        private WebConfigManager()
        {
            IdentityServiceUrlCloud = ConfigurationManager.AppSettings["IdentityServiceUrlCloud"];
            AppRegistryServiceUrlCloud = ConfigurationManager.AppSettings["AppRegistryServiceUrlCloud"];
            VaultServiceUrlCloud = ConfigurationManager.AppSettings["VaultServiceUrlCloud"];
            SettingsLocalCredentialsHelp = ConfigurationManager.AppSettings["SettingsLocalCredentialsHelp"];
            SettingsRemoteCredentialsHelp = ConfigurationManager.AppSettings["SettingsRemoteCredentialsHelp"];
            SettingsUpdatesIntervalHelp = ConfigurationManager.AppSettings["SettingsUpdatesIntervalHelp"];
            TabProductAndExtensionsDescription = ConfigurationManager.AppSettings["TabProductAndExtensionsDescription"];
            TabDeploymentDescription = ConfigurationManager.AppSettings["TabDeploymentDescription"];
            TabUpdatesDescription = ConfigurationManager.AppSettings["TabUpdatesDescription"];
            TabLocalVaultDescription = ConfigurationManager.AppSettings["TabLocalVaultDescription"];
            TabSettingsDescription = ConfigurationManager.AppSettings["TabSettingsDescription"];
            TabTasksDescription = ConfigurationManager.AppSettings["TabTasksDescription"];
        }

        public string IdentityServiceUrlCloud { get; private set; }
        public string AppRegistryServiceUrlCloud { get; private set; }
        public string VaultServiceUrlCloud { get; private set; }

        public string TabProductAndExtensionsDescription { get; private set; }
        public string TabDeploymentDescription { get; private set; }
        public string TabUpdatesDescription { get; private set; }
        public string TabLocalVaultDescription { get; private set; }
        public string TabSettingsDescription { get; private set; }
        public string TabTasksDescription { get; private set; }

        public string SettingsLocalCredentialsHelp { get; private set; }
        public string SettingsRemoteCredentialsHelp { get; private set; }
        public string SettingsUpdatesIntervalHelp { get; private set; }

        /// <summary>
        /// Unlike the properties, this reads appSettings on every call and accepts any key name; an
        /// unknown key returns null.
        /// </summary>
        public string GetDeploymentHelp(string paramName)
        {
            return ConfigurationManager.AppSettings[paramName];
        }
    }
}
