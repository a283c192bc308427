using System;

namespace Melnotro.NetConfiguration.Classes.SSL
{
    /// <summary>
    /// Hands out App Server URLs with the preferred protocol.
    /// </summary>
    public static class SslUrlHelper
    {
        /// <summary>
        /// With PreferredProtocol Https and an HttpsPort set, an http URL on the App Server's port becomes https on
        /// HttpsPort; any other URL is returned as it is.
        /// </summary>
        public static string ApplyPreferredProtocol(string url, AppsServerConfig config)
        {
            Uri uri;
            if (config.PreferredProtocol != PreferredProtocol.Https || string.IsNullOrEmpty(config.HttpsPort)
                || !Uri.TryCreate(url, UriKind.Absolute, out uri) || uri.Scheme != Uri.UriSchemeHttp || uri.Port.ToString() != config.Port)
            {
                return url;
            }
            return new UriBuilder(uri) { Scheme = Uri.UriSchemeHttps, Port = int.Parse(config.HttpsPort) }.Uri.ToString();
        }
    }
}
