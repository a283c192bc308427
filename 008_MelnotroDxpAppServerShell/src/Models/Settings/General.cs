using System.Collections.Generic;
using Melnotro.Sdk.DxpAppServer.Extentions;
using Constants = Melnotro.Sdk.DxpAppServer.Settings.Constants;

namespace Melnotro.DxpAppServer.Shell.Models.Settings
{
    /// <summary>
    /// The auto-update account on the maker's cloud (NIS). The stored password is never sent out: a saved account
    /// shows "********", which the save takes as "unchanged".
    /// </summary>
    public class General
    {
        public string RemoteUser { get; set; }

        public string RemotePassword { get; set; }

        public static General Apply(Dictionary<string, string> settings)
        {
            var remoteUser = settings.GetValue(Constants.AutoUpdate.RemoteUser);
            return new General
            {
                RemoteUser = remoteUser,
                RemotePassword = string.IsNullOrEmpty(remoteUser) ? string.Empty : "********"
            };
        }
    }
}
