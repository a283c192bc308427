using System.Collections.Generic;
using Melnotro.Sdk.DxpAppServer.Extentions;
using Constants = Melnotro.Sdk.DxpAppServer.Settings.Constants;

namespace Melnotro.DxpAppServer.Shell.Models.Settings
{
    /// <summary>How often (minutes) NIS looks for updates.</summary>
    public class Network
    {
        /// <summary>NIS's own default when nothing is stored.</summary>
        private const int DefaultInterval = 120;

        public int Interval { get; set; }

        public static Network Apply(Dictionary<string, string> settings)
        {
            return new Network { Interval = settings.GetValue(Constants.AutoUpdate.CheckInterval, DefaultInterval) };
        }
    }
}
