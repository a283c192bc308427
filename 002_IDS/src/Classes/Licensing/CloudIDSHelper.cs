/*
 * An IIDSHelper whose licensing and lease methods do nothing. Space checks always pass, lease and
 * session updates are always refused, and the session lifetime is a fixed default.
 */
using Melnotro.Sdk.DxpAppServer.Settings;
using Enyim.Caching;
using IDS.Contract;
using IDS.Interfaces;

namespace IDS.Classes.Licensing
{
    /// <summary>
    /// Cloud IDS Specific Implementation
    /// </summary>
    public class CloudIDSHelper : IIDSHelper
    {
        /// <summary>
        /// Filled on the first GetSessionLifetime call and reused by this instance afterwards.
        /// </summary>
        private int? sessionLifetime = null;
        
        public void SetLicenseFeatures(IDS_LoginResult sessionInfo, int leaseDurationInSec)
        {
        }

        public void ReleaseLease(string sessionId)
        {
        }
        public void RefreshLicensing(string sessionId)
        {
        }


        public bool CheckSpaces()
        {
            return true;
        }

        public bool CheckSystemLease()
        {
            return false; // Do not allow IDS to update lease time when Cloud IDS
        }

        public bool AllowUpdateSession()
        {
            return false; // Do not allow IDS to update session
        }

        /// <summary>
        /// userGuid is ignored, so every user gets the same value: the default multiplied by 3600,
        /// e.g. 8 gives 28800.
        /// </summary>
        public int GetSessionLifetime(string userGuid)
        {
            if (!sessionLifetime.HasValue)
            {
                sessionLifetime = Melnotro.Sdk.DxpAppServer.Settings.Constants.IDS.DefaultSessionLifetime * 60 * 60;
            }
            return sessionLifetime.Value;
        }

        public void GetSystemFeatures(IDS_LoginResult sessionInfo, int leaseDurationInSec)
        {
        }
    }
}
