/*
 * Maps the IDS session lifetime setting to and from the settings dictionary. Apply reads it
 * through GetValue, passing the default constant as the second argument. ToDictionary writes Hours
 * back as an invariant-culture string, so 12 becomes "12" whatever the server culture.
 */
using System.Collections.Generic;
using System.Globalization;
using Melnotro.Sdk.DxpAppServer.Extentions;
using Constants = Melnotro.Sdk.DxpAppServer.Settings.Constants;

namespace Melnotro.DxpAppServer.Shell.Models.Settings
{
    /// <summary>How long (hours) an IDS session lives (IDS.SessionLifetime).</summary>
    public class SessionLifetime
    {
        public int Hours { get; set; }

        public static SessionLifetime Apply(Dictionary<string, string> settings)
        {
            return new SessionLifetime { Hours = settings.GetValue(Constants.IDS.SessionLifetime, Constants.IDS.DefaultSessionLifetime) };
        }

        public Dictionary<string, string> ToDictionary()
        {
            return new Dictionary<string, string> { { Constants.IDS.SessionLifetime, Hours.ToString(CultureInfo.InvariantCulture) } };
        }
    }
}
