/*
 * Obtains and tracks license-manager leases that decide which features each IDS session may use.
 * The first CheckLicenseChannel call starts a background check that repeats every 60 seconds. That
 * check builds the service channel from stored settings, reads the authentication mode, and holds
 * one server ("system") lease made of one child lease per license type; the children's combined
 * features form the application lease. Remote client sessions lease a seat each, cached in
 * LicenseLeases and trimmed to the application lease's features, while localhost sessions copy the
 * application lease. Static state is shared under two monitors, and every service call opens and
 * closes its own channel through InvokeFunction.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using IDS.Classes.Managers;
using IDS.Contract;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using LicenseManager.Contracts.Messages;
using Melnotro.NetConfiguration.Classes;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.Settings.Constants;
using LicenseManager.Crypto;
using IDS.Interfaces;
using LoginRequest = LicenseManager.Contracts.Messages.LoginRequest;


namespace IDS.Classes.Licensing
{
    /// <summary>
    /// Implements IIDSHelper. All lease state is static, so every instance shares the same channel,
    /// caches and application lease.
    /// </summary>
    public class EVSIDSHelper : IIDSHelper
    {
        #region License managment

        /// <summary>
        /// Held around reads and writes of currentLicenseManagerChannel, applicationLease and
        /// isSimpleAuthenticationMode. The holders shown keep it only for field copies and checks,
        /// not across service calls.
        /// </summary>
        private static readonly object LicenseManagerVariablesLock = new object();
        /// <summary>
        /// Serializes whole runs of CheckLicenseChannel, so the background thread and callers of
        /// GetLicenseChannel or RefreshLicensing do not rebuild the channel or system lease at the
        /// same time. LicenseManagerVariablesLock is only ever taken nested inside it, not the
        /// other way round.
        /// </summary>
        private static readonly object LicenseManagerChannelLock = new object();

        #region Lease management

        #region Fields

        /// <summary>
        /// One lease as this class sees it: the LM handle and contact used in requests, the
        /// assignment leased, its expiry and the features it grants. It serves as a client seat, a
        /// child of the system lease, a localhost copy, or the combined system lease itself.
        /// </summary>
        private class LeaseInfo
        {
            /// <summary>
            /// Handle sent to the license manager. In simple mode it comes from SimpleLogin;
            /// otherwise it is an IDS session id.
            /// </summary>
            public string LmSessionId { get; set; }
            public string UserId { get; set; }
            /// <summary>
            /// The IDS user id, kept even in simple mode where UserId becomes the LM contact GUID.
            /// ReturnLease uses it to deactivate the session.
            /// </summary>
            public string OriginalUserId { get; set; }
            /// <summary>
            /// Compared with Helper.DateTimeUtcNow. For client seats it is decoded from the lease's
            /// Common section; for the system lease it is the earliest child expiry.
            /// </summary>
            public DateTime ExpiryTime { get; set; }
            /// <summary>
            /// Features granted now. For client seats this is CALFeatures limited to the
            /// application lease's features, and UpdateSystemLease recomputes it when the server
            /// features change.
            /// </summary>
            public _StringList FeaturesBundle { get; set; }
            /// <summary>
            /// Unfiltered permission keys of a client seat. It stays null for system leases and
            /// localhost copies, which is how UpdateSystemLease tells them apart.
            /// </summary>
            public _StringList CALFeatures { get; set; }
            /// <summary>
            /// Group license assignment GUID of the seat. It is empty for the combined system lease
            /// and localhost copies.
            /// </summary>
            public string AssignmentId { get; set; }
            /// <summary>
            /// Starts at construction time, so a new lease is not revalidated until the validation
            /// period has passed.
            /// </summary>
            public DateTime LastValidated { get; set; }
            /// <summary>
            /// Set by ExtendOrVerifySystemLease on child leases the server rejected, so they can be
            /// dropped from systemLeases after the loop.
            /// </summary>
            public bool NeedsReturn { get; set; }
            public LeaseInfo()
            {
                LastValidated = Helper.DateTimeUtcNow;
                NeedsReturn = false;
                CALFeatures = null;
            }
        }

        /// <summary>
        /// Section and key names inside the decoded lease property set. UpdateLeaseInfo requires
        /// all three and rejects the lease otherwise.
        /// </summary>
        private static readonly string CommonSection = "Common";
        private static readonly string PermissionsSection = "Rights";
        private static readonly string CommonExpiryDateSection = "LeaseExpiryTime";
        /// <summary>
        /// Values passed as RequestedFeature: the server feature for the system lease and the
        /// client feature for per-session seats.
        /// </summary>
        private static readonly string MelnotroVaultServerFeature = "Melnotro_Vault_Server";
        private static readonly string MelnotroVaultClientFeature = "Melnotro_Vault_Client";

        /// <summary>
        /// Interval of the background channel check, in seconds.
        /// </summary>
        private static readonly int ValidateLmUrlPeriodSec = 60;
        /// <summary>
        /// Client seats are revalidated with the server only after more than 90000 seconds (25
        /// hours) have passed since LastValidated.
        /// </summary>
        private static readonly int ValidateLeasePeriodSec = 90000;
        private static readonly int ValidateSystemLeasePeriodSec = 300; //5 Minutes
        /// <summary>
        /// System child leases are requested for 86400 seconds. ExtendOrVerifySystemLease renews
        /// once less than a quarter of this, 21600 seconds, remains.
        /// </summary>
        private static readonly int SystemLicenseLeaseDurationSec = 24 * 60 * 60;

        /// <summary>
        /// Per-session lease cache keyed by IDS session id. It holds client seats and localhost
        /// copies of the application lease.
        /// </summary>
        private static readonly ConcurrentDictionary<string, LeaseInfo> LicenseLeases = new ConcurrentDictionary<string, LeaseInfo>();
        /// <summary>
        /// Child leases making up the system lease, at most one per license type. It is a plain
        /// List, changed by the system-lease methods that run under CheckLicenseChannel.
        /// </summary>
        private static readonly List<LeaseInfo> systemLeases = new List<LeaseInfo>();
        /// <summary>
        /// Maps an LM session handle to the IDS session id it was created for. LoginToLM fills it
        /// in simple mode when the two differ.
        /// </summary>
        private static readonly ConcurrentDictionary<string, string> SessionsMap = new ConcurrentDictionary<string, string>();

        /// <summary>
        /// Product line sent in every lease and license query.
        /// </summary>
        private static readonly string VaultProductLineGuid = "38AF0B7B-4126-4BC9-9680-2D2137B715CB";

        /// <summary>
        /// Same epoch that DateTime.FromOADate uses. Lease durations are sent as this value plus
        /// the duration, so 900 seconds becomes 00:15 on the epoch day, OA value 0.0104.
        /// </summary>
        private static readonly DateTime DelphiZeroDate = new DateTime(1899, 12, 30, 0, 0, 0);

        #endregion

        #region Private Methods

        /// <summary>
        /// Looks up the session log row and then its user, returning null if either is missing. The
        /// result carries only the ids and user name; Domain stays unset, so LoginToLM in simple
        /// mode prefixes the computer name.
        /// </summary>
        private static IDS_LoginResult GetSessionInfoBySessionId(string sessionId)
        {
            using (var dc = new IDS.Data.DataContext(ConfigWrapper.Helper().GetConnection()))
            {
                var foundSession = dc.SessionLog.FirstOrDefault(x => x.Guid.Equals(sessionId));
                if (foundSession != null)
                {
                    var sessionUserGuid = foundSession.UserGuid;
                    var manager = new UserManager();
                    var user = manager.GetUserByGuid(sessionUserGuid, true, true, true, true);
                    if (user != null)
                    {
                        return new IDS_LoginResult { SessionId = sessionId, User = new IDS_User { UserId = sessionUserGuid, UserName = user.UserName} };
                    }
                }
            }
            return null;
        }

        private static string GetVaultVersion()
        {
            if (AppsServerConfigWrapper.Instance.Products.ContainsKey("Melnotro Vault"))
            {
                return AppsServerConfigWrapper.Instance.Products["Melnotro Vault"];
            }
            // Used as the Version field in lease requests when no "Melnotro Vault" product entry
            // is configured.
            return "unknown version";
        }

        /// <summary>
        /// Requests a USE lease for one assignment and fills licenseLease from the reply, using the
        /// channel returned by GetLicenseChannel(). With checkSystemBundle true (client seats) it
        /// first requires an application lease, and UpdateLeaseInfo then trims the features to it.
        /// A Message in the reply is thrown as an exception.
        /// </summary>
        private static void LeaseOnDemand(ChannelFactory<ILicenseManagerService> licenseManagerChannel, LeaseInfo licenseLease, DateTime leaseDuration, string licenseAssignmentGuid, bool checkSystemBundle)
        {
            if (checkSystemBundle)
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(LicenseManagerVariablesLock, ref lockTaken);
                    // A client seat is refused before any service call when no server lease
                    // exists.
                    if (applicationLease == null)
                    {
                        throw new Exception("Server license not set.");
                    }
                }
                finally
                {
                    if (lockTaken)
                        Monitor.Exit(LicenseManagerVariablesLock);
                }

            }


            var lease = InvokeFunction(GetLicenseChannel(), (proxy) =>
                proxy.LeaseOnDemandLicense(new LeaseOnDemandLicenseRequest
                {
                    ApiVersion = "2.0",
                    Handle = licenseLease.LmSessionId,
                    Borrowed = false,
                    ProductLineGuid = VaultProductLineGuid,
                    NodeDetails = licenseLease.UserId,
                    Version = GetVaultVersion(),
                    LeaseKind = "USE",
                    LicenseAssignmentGUID = licenseAssignmentGuid,
                    LeaseDuration = leaseDuration
                }));

            // A non-empty Message is the service's error, and the lease object is left unchanged.
            if (!string.IsNullOrEmpty(lease.Message))
            {
                throw new Exception(lease.Message);
            }


            UpdateLeaseInfo(licenseLease, lease, checkSystemBundle);
        }

        /// <summary>
        /// Returns the cached lease or null. An expired entry is removed so the caller leases
        /// again: with ExpiryTime 10:00 and the time now 10:01, the entry is dropped and null
        /// returned.
        /// </summary>
        private static LeaseInfo GetCachedLease(string sessionId)
        {
            LeaseInfo licenseLease = null;

            if (LicenseLeases.TryGetValue(sessionId, out licenseLease))
            {
                if (licenseLease.ExpiryTime < Helper.DateTimeUtcNow)
                {
                    LicenseLeases.TryRemove(sessionId, out licenseLease);
                    licenseLease = null;
                }
            }

            return licenseLease;
        }

        /// <summary>
        /// Queries the licenses, assignments, usage and lease certificates visible to the contact
        /// behind licenseLease.LmSessionId, so LoginToLM or SystemLoginToLM must have set the
        /// handle first. Callers pass an empty feature for their fallback query. A Message in the
        /// response is thrown.
        /// </summary>
        private static LIC_AvailableLicenseExDetails GetLicenses(ChannelFactory<ILicenseManagerService> licenseManagerChannel, LeaseInfo licenseLease, string requestedFeature)
        {
            LIC_AvailableLicenseExDetails licenses;

            var response = InvokeFunction(GetLicenseChannel(), (proxy) =>
               proxy.GetLIC_AvailableLicenses_ForContactEx(new GetLIC_AvailableLicenses_ForContactExRequest
               {
                   ApiVersion = "2.0",
                   Handle = licenseLease.LmSessionId,
                   ProductLineGuid = VaultProductLineGuid,
                   RequestedFeature = requestedFeature
               }));

            if (!string.IsNullOrEmpty(response.Message))
            {
                throw new Exception(response.Message);
            }

            licenses = response.LicenseAssignmentExDetails;

            return licenses;
        }

        /// <summary>
        /// Copies the assignment GUID and decodes the encrypted property set. The expiry comes from
        /// Common/LeaseExpiryTime and the features are the keys of the Rights section.
        /// </summary>
        private static void UpdateLeaseInfo(LeaseInfo licenseLease, LeaseOnDemandLicenseResponse lease, bool checkSystemBundle)
        {
            licenseLease.AssignmentId = lease.LeasedLicense.LicenseAssignmentGUID;

            var encryptedData = DecodeLease(lease.LeasedLicense.EncryptedData);

            if (encryptedData.ContainsKey(CommonSection) && encryptedData[CommonSection].ContainsKey(CommonExpiryDateSection) && encryptedData.ContainsKey(PermissionsSection))
            {
                var leaseExpiryTimeString = encryptedData[CommonSection][CommonExpiryDateSection];
                // The string is an OA date counted in days from the same epoch as DelphiZeroDate.
                // Invariant culture keeps a value such as "45000.5" from being misread where the
                // decimal separator is a comma.
                licenseLease.ExpiryTime = DateTime.FromOADate(Convert.ToDouble(leaseExpiryTimeString, System.Globalization.CultureInfo.InvariantCulture));
                licenseLease.FeaturesBundle = new _StringList();
                licenseLease.FeaturesBundle.AddRange(encryptedData[PermissionsSection].Keys);
                // Client seats keep the raw list in CALFeatures and expose only features the
                // application lease also has, so a seat is limited to what the server license
                // grants.
                if (checkSystemBundle)
                {
                    licenseLease.CALFeatures = new _StringList();
                    licenseLease.CALFeatures.AddRange(encryptedData[PermissionsSection].Keys);
                    bool lockTaken = false;
                    try
                    {
                        Monitor.Enter(LicenseManagerVariablesLock, ref lockTaken);
                        if (applicationLease == null)
                        {
                            throw new Exception("Server license not set.");
                        }
                        licenseLease.FeaturesBundle.RemoveAll(s => !applicationLease.FeaturesBundle.Contains(s));
                    }
                    finally
                    {
                        if (lockTaken)
                            Monitor.Exit(LicenseManagerVariablesLock);
                    }
                }
            }
            else
            {
                // A reply missing any required section is rejected, and callers treat that like a
                // failed lease.
                throw new Exception("Encrypted data is invalid.");
            }
        }

        /// <summary>
        /// Sets the LM handle and contact for a session. In simple mode it logs in to the license
        /// manager under the user name, prefixed with the computer name when there is no domain.
        /// Otherwise the IDS session id and user id are used directly. OriginalUserId is set in
        /// both cases.
        /// </summary>
        private void LoginToLM(IDS_LoginResult sessionInfo, LeaseInfo licenseLease)
        {
            if (IsSimpleAuthenticationMode())
            {
                // Login as a "super-user" to the license manager
                var username = string.IsNullOrEmpty(sessionInfo.User.Domain) ? Helper.CompName.Value + ":" + sessionInfo.User.UserName : sessionInfo.User.UserName;
                var simpleLogin = InvokeFunction(GetLicenseChannel(), (proxy) =>
                    proxy.SimpleLogin(new LoginRequest
                    {
                        ApiVersion = "2.0",
                        Username = username,
                        Password = Helper.CompName.Value
                    }));

                licenseLease.LmSessionId = simpleLogin.LoginResult.SessionHandle;
                licenseLease.UserId = simpleLogin.LoginResult.ContactGuid;

                if (licenseLease.LmSessionId != sessionInfo.SessionId)
                {
                    // Lets ReturnLease find the IDS session from the LM handle later.
                    SessionsMap.AddOrUpdate(licenseLease.LmSessionId, sessionInfo.SessionId, (k, v) => sessionInfo.SessionId);
                }

            }
            else
            {
                licenseLease.LmSessionId = sessionInfo.SessionId;
                licenseLease.UserId = sessionInfo.User.UserId;
            }

            licenseLease.OriginalUserId = sessionInfo.User.UserId;

        }

        /// <summary>
        /// Renews a seat once half or less of the requested duration remains. With 3600 requested
        /// and 1700 seconds left, 1700 &lt;= 1800, so the same assignment is re-leased for 3600
        /// seconds. The check uses the caller's value before it is raised to 900. If renewal
        /// throws, the cache entry is dropped and a new seat is leased from scratch.
        /// </summary>
        private LeaseInfo ExtendLease(IDS_LoginResult sessionInfo, int leaseDurationInSec, LeaseInfo licenseLease)
        {
            if ((licenseLease.ExpiryTime - Helper.DateTimeUtcNow).TotalSeconds <= leaseDurationInSec / 2)
            {
                // Durations under 900 seconds are raised to 900 for the request.
                leaseDurationInSec = leaseDurationInSec < 900 ? 900 : leaseDurationInSec;
                try
                {
                    LeaseOnDemand(GetLicenseChannel(), licenseLease, DelphiZeroDate.AddSeconds(leaseDurationInSec), licenseLease.AssignmentId, true);
                }
                catch
                {
                    LicenseLeases.TryRemove(sessionInfo.SessionId, out licenseLease);
                    licenseLease = LeaseLicense(sessionInfo, leaseDurationInSec);
                }
            }
            return licenseLease;
        }

        /// <summary>
        /// Revalidates a cached seat with the server once ValidateLeasePeriodSec has passed. A
        /// message, forced release or reacquire request returns the seat and leases a new one;
        /// otherwise only LastValidated moves forward.
        /// </summary>
        private LeaseInfo ValidateLease(IDS_LoginResult sessionInfo, int leaseDurationInSec, LeaseInfo licenseLease)
        {
            if ((Helper.DateTimeUtcNow - licenseLease.LastValidated).TotalSeconds > ValidateLeasePeriodSec)
            {
                var validateResponse = InvokeFunction(GetLicenseChannel(), (proxy) =>
                    proxy.ValidateLicenseLease(new ValidateLicenseLeaseRequest
                    {
                        ApiVersion = "2.0",
                        Handle = licenseLease.LmSessionId,
                        NodeDetails = licenseLease.UserId,
                        LicenseAssignmentGUID = licenseLease.AssignmentId,
                        SeatCountWasExceeded = false
                    }));
                if (!string.IsNullOrEmpty(validateResponse.Message) || validateResponse.ForceReleaseSeat || validateResponse.ReacquireSeat)
                {
                    ReturnLease(licenseLease);
                    LicenseLeases.TryRemove(sessionInfo.SessionId, out licenseLease);
                    licenseLease = LeaseLicense(sessionInfo, leaseDurationInSec);
                }
                else
                {
                    licenseLease.LastValidated = Helper.DateTimeUtcNow;
                }
            }
            return licenseLease;
        }

        /// <summary>
        /// Leases a new client seat and caches it under the IDS session id. A certificate the
        /// contact already holds is reused if its assignment is still in the filtered set;
        /// otherwise it is returned to the server. Without a usable certificate, each assignment
        /// with free certificates is tried in turn. If every assignment is full, the first one is
        /// tried anyway. All paths that find no seat end in "No more seats available.".
        /// </summary>
        private LeaseInfo LeaseLicense(IDS_LoginResult sessionInfo, int leaseDurationInSec)
        {
            leaseDurationInSec = leaseDurationInSec < 900 ? 900 : leaseDurationInSec;

            var licenseLease = new LeaseInfo();
            // GetClientLicenses also logs in, which sets licenseLease.UserId, the value used in
            // the certificate lookup below.
            var licenses = GetClientLicenses(sessionInfo, licenseLease, GetLicenseChannel());
            var assignmentsIds = licenses.GroupLicenseAssignments.Select(a => a.Id);
            var licenseLeaseCertificate = licenses.LeaseCertificates.FirstOrDefault(c => c.ContactGUID == licenseLease.UserId);
            // A certificate for an assignment outside the filtered set is returned to the server
            // rather than reused.
            if (licenseLeaseCertificate != null && !assignmentsIds.Contains(licenseLeaseCertificate.GroupLicenseAssignmentGUID))
            {
                ReturnLeaseInvoke(GetLicenseChannel(), licenseLease, licenseLeaseCertificate.GroupLicenseAssignmentGUID);
                licenseLeaseCertificate = null;
            }
            if (licenseLeaseCertificate == null)
            {
                foreach (var u in licenses.AssignmentsUsage.Where(u => u.CertificatesAvailable > 0))
                {
                    try
                    {
                        LeaseOnDemand(GetLicenseChannel(), licenseLease, DelphiZeroDate.AddSeconds(leaseDurationInSec), u.GroupLicenseAssignmentID, true);
                        LicenseLeases.AddOrUpdate(sessionInfo.SessionId, licenseLease, (k, v) => licenseLease);
                        return licenseLease;
                    }
                    catch (Exception ex)
                    {
                        NLogHelper.Warn("Can't lease seat. Error message : " + ex.Message);
                        // This error depends only on the application lease and would repeat for
                        // every assignment, so it is rethrown instead of trying the rest.
                        if(ex.Message == "Server license not set.")
                            throw;
                    }
                }
                // The first assignment is tried regardless only when assignments exist and none
                // reports free certificates. If some had free certificates but all failed, control
                // goes straight to the final throw.
                if (licenses.AssignmentsUsage.Count > 0 && licenses.AssignmentsUsage.Where(u => u.CertificatesAvailable > 0).Count() == 0)
                {
                    try
                    {
                        LeaseOnDemand(GetLicenseChannel(), licenseLease, DelphiZeroDate.AddSeconds(leaseDurationInSec), licenses.AssignmentsUsage[0].GroupLicenseAssignmentID, true);
                        LicenseLeases.AddOrUpdate(sessionInfo.SessionId, licenseLease, (k, v) => licenseLease);
                        return licenseLease;
                    }
                    catch
                    {
                        throw new Exception("No more seats available.");
                    }
                }
                throw new Exception("No more seats available.");
            }
            // Re-leases the assignment the contact already holds a certificate for.
            LeaseOnDemand(GetLicenseChannel(), licenseLease, DelphiZeroDate.AddSeconds(leaseDurationInSec), licenseLeaseCertificate.GroupLicenseAssignmentGUID, true);
            LicenseLeases.AddOrUpdate(sessionInfo.SessionId, licenseLease, (k, v) => licenseLease);
            return licenseLease;
        }

        /// <summary>
        /// Logs in first, because GetLicenses needs the handle set by LoginToLM. It asks for the
        /// client feature. If nothing matches, it falls back to bundles whose permission set name
        /// contains both "CAL" and "Melnotro Vault".
        /// </summary>
        private LIC_AvailableLicenseExDetails GetClientLicenses(IDS_LoginResult sessionInfo, LeaseInfo licenseLease, ChannelFactory<ILicenseManagerService> licenseManagerChannel)
        {
            LoginToLM(sessionInfo, licenseLease);

            var licenses = GetLicenses(licenseManagerChannel, licenseLease, MelnotroVaultClientFeature);

            if (!licenses.Licenses.Any())
            {
                // try to get standalone bundles

                licenses = GetLicenses(licenseManagerChannel, licenseLease, "");

                licenses.Licenses.RemoveAll(l => !l.PermissionSetName.Contains("CAL"));
                licenses.Licenses.RemoveAll(l => !l.PermissionSetName.Contains("Melnotro Vault"));

                // Cascades the filter: assignments of removed licenses are dropped, then their
                // usage and certificates, so LeaseLicense sees only the kept bundles.
                licenses.GroupLicenseAssignments.RemoveAll(a => !licenses.Licenses.Select(l => l.Id).Contains(a.LicenseId));

                var assignmentsIds = licenses.GroupLicenseAssignments.Select(a => a.Id);
                licenses.AssignmentsUsage.RemoveAll(u => !assignmentsIds.Contains(u.GroupLicenseAssignmentID));
                licenses.LeaseCertificates.RemoveAll(c => !assignmentsIds.Contains(c.GroupLicenseAssignmentGUID));
            }

            return licenses;
        }

        #endregion

        #region License Manager channel support

        /// <summary>
        /// Factory built by SetupNewChannel and published by CheckLicenseChannel; null while no
        /// channel exists.
        /// </summary>
        private static ChannelFactory<ILicenseManagerService> currentLicenseManagerChannel = null;
        private static string currentLicenseManagerUrl = null;
        /// <summary>
        /// Text GetLicenseChannel throws when no channel could be built.
        /// </summary>
        private static string licenseManagerChannelError = "";
        private static DateTime lastLMChannelChecked = DateTime.UtcNow;
        /// <summary>
        /// The combined system lease. It is null while there is no channel or no server license,
        /// which makes client leasing fail and CheckSystemLease return false.
        /// </summary>
        private static LeaseInfo applicationLease = null;
        /// <summary>
        /// Created on the first CheckLicenseChannel run as a background thread with an endless
        /// loop.
        /// </summary>
        private static Thread checkChannelThread = null;
        /// <summary>
        /// Mode read from the service. In simple mode LoginToLM and SystemLoginToLM log in to the
        /// license manager directly.
        /// </summary>
        private static bool isSimpleAuthenticationMode;
        /// <summary>
        /// True for the local license path; SystemLoginToLM then uses an IDS login even in simple
        /// mode.
        /// </summary>
        private static bool isLocalPLS;
        /// <summary>
        /// Set by every GetSettings call; GetSessionLifetime compares against it.
        /// </summary>
        private static string systemUserGuid;

        /// <summary>
        /// Chooses the license endpoint from settings. When the "use for vault licensing" setting
        /// is true, it takes the local pipe URL or else a URL built from the configured service
        /// URL. Otherwise the remote service must be switched on and have URL and port set, giving
        /// url + ":" + port + relative path, so "host" and "8080" give "host:8080" followed by the
        /// path. Missing settings return null and set licenseManagerChannelError; Boolean.Parse
        /// throws on values other than true or false.
        /// </summary>
        private static string GetLicenseManagerUrl(out bool isLocalPLS)
        {
            System.Collections.Generic.Dictionary<string, string> settings = GetSettings(
                    LicenseManagerConstants.LicenseManagerMode,
                    LicenseManagerConstants.LicenseManagerPort,
                    LicenseManagerConstants.LicenseServiceAvailabilityState,
                    LicenseManagerConstants.LicenseManagerUrl,
                    LicenseManagerConstants.LicenseManagerUseForVaultLicensing);

            if (settings.ContainsKey(LicenseManagerConstants.LicenseManagerUseForVaultLicensing)
                 && Boolean.Parse(settings[LicenseManagerConstants.LicenseManagerUseForVaultLicensing]) == true)
            {
                // LocalPLS
                string licenseServiceEndpointUrl = AppsServerConfigWrapper.Instance.LMPipeUrl;

                // Without a pipe URL, the endpoint is built from the scheme and authority of the
                // TORBETOR service URL plus the relative LM path.
                if (string.IsNullOrEmpty(licenseServiceEndpointUrl))
                {
                    Uri torbetorEndPointUri = new Uri(AppsServerConfigWrapper.Instance.EVSLMServiceUrl);
                    licenseServiceEndpointUrl = String.Concat(torbetorEndPointUri.Scheme, "://", torbetorEndPointUri.Authority, AppsServerConfigWrapper.Instance.LMServiceRelativeUrl);
                }
                isLocalPLS = true;
                return licenseServiceEndpointUrl;
            }
            else
            {
                // PLS
                isLocalPLS = false;
                if (!settings.ContainsKey(LicenseManagerConstants.LicenseServiceAvailabilityState) ||
                    Boolean.Parse(settings[LicenseManagerConstants.LicenseServiceAvailabilityState]) != true)
                {
                    licenseManagerChannelError = "License manager is switched off. Please check \'Use local license manager for vault licensing\' in the License Manager settings.";
                    return null;
                }
                if (!settings.ContainsKey(LicenseManagerConstants.LicenseManagerUrl) || !settings.ContainsKey(LicenseManagerConstants.LicenseManagerPort))
                {
                    licenseManagerChannelError = "License manager url and port is not configured.";
                    return null;
                }

                return settings[LicenseManagerConstants.LicenseManagerUrl] + ":" + settings[LicenseManagerConstants.LicenseManagerPort]  + AppsServerConfigWrapper.Instance.LMServiceRelativeUrl;
            }
        }

        /// <summary>
        /// Logs in as the configured system user on each call, records its id in systemUserGuid,
        /// and reads the named settings through the settings service with that session.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string,string> GetSettings(params string[] settings)
        {
            var usrManager = new UserManager();
            var loginResult = usrManager.DoLogin(AppsServerConfigWrapper.Instance.SystemUserName, AppsServerConfigWrapper.Instance.SystemUserPassword, true);
            systemUserGuid = loginResult.User.UserId;
            usrManager.OnLogin(new ActionRequest { CurrentUserGuid = systemUserGuid }, loginResult);
            SettingsClient settingsClient = new SettingsClient(AppsServerConfigWrapper.Instance.SettingsServicePipeUrl, loginResult.SessionId);
            var result = settingsClient.GetSettings(settings);
            return result;
        }

        /// <summary>
        /// Runs one full check of the channel and system lease, on the background thread or
        /// synchronously from GetLicenseChannel and RefreshLicensing. It copies the shared fields,
        /// works on local copies and publishes them together at the end. It rebuilds when there is
        /// no channel, no system lease or a new URL; otherwise a changed auth mode forces a
        /// re-lease and an unchanged one extends or verifies. Every exception is logged here and
        /// not passed on.
        /// </summary>
        private static void CheckLicenseChannel()
        {
            try
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(LicenseManagerChannelLock, ref lockTaken);

                    if (checkChannelThread == null)
                    {
                        // The loop sleeps first, because the call that created the thread is
                        // already doing the initial check.
                        checkChannelThread = new Thread(() =>
                        {
                            while (true)
                            {
                                Thread.Sleep(ValidateLmUrlPeriodSec * 1000);
                                CheckLicenseChannel();
                            }
                        });
                        checkChannelThread.IsBackground = true;
                        checkChannelThread.Start();
                    }

                    ChannelFactory<ILicenseManagerService> licenseManagerChannel = null;
                    LeaseInfo licenseLease = null;
                    bool newIsSimpleAuthenticationMode = false;
                    bool lockTaken2 = false;
                    try
                    {
                        Monitor.Enter(LicenseManagerVariablesLock, ref lockTaken2);
                        licenseManagerChannel = currentLicenseManagerChannel;
                        licenseLease = applicationLease;
                        newIsSimpleAuthenticationMode = isSimpleAuthenticationMode;
                    }
                    finally
                    {
                        if (lockTaken2)
                            Monitor.Exit(LicenseManagerVariablesLock);
                    }

                    lastLMChannelChecked = DateTime.UtcNow;
                    bool newIsLocalPLS;
                    var newLicenseManagerUrl = GetLicenseManagerUrl(out newIsLocalPLS);

                    if (!string.IsNullOrEmpty(newLicenseManagerUrl))
                    {
                        if (licenseManagerChannel == null || licenseLease == null || String.Compare(currentLicenseManagerUrl, newLicenseManagerUrl, StringComparison.InvariantCulture) != 0)
                        {
                            // Returns the old channel's system leases before replacing it. With a
                            // null channel or lease this only clears systemLeases.
                            ReturnSystemLease(licenseManagerChannel, licenseLease, newIsSimpleAuthenticationMode);

                            bool lockTaken3 = false;
                            try
                            {
                                Monitor.Enter(LicenseManagerVariablesLock, ref lockTaken3);
                                applicationLease = null;
                            }
                            finally
                            {
                                if (lockTaken3)
                                    Monitor.Exit(LicenseManagerVariablesLock);
                            }

                            licenseManagerChannel = SetupNewChannel(licenseManagerChannel, newLicenseManagerUrl);
                            if (licenseManagerChannel != null)
                            {
                                try
                                {
                                    newIsSimpleAuthenticationMode = SetupAuthenticationMode(licenseManagerChannel);
                                }
                                catch (Exception ex)
                                {
                                    licenseManagerChannelError = "Can't create License API channel : " + ex.Message;
                                    licenseManagerChannel = null;
                                    // Rethrowing skips the final publish, so applicationLease
                                    // stays null from the step above.
                                    throw;
                                }

                                // The channel is published before LeaseSystemLicense because
                                // LeaseOnDemand and GetLicenses fetch it through
                                // GetLicenseChannel(); with the field still null those calls would
                                // run CheckLicenseChannel again. isLocalPLS must also be set
                                // before SystemLoginToLM reads it.
                                bool lockTaken4 = false;
                                try
                                {
                                    Monitor.Enter(LicenseManagerVariablesLock, ref lockTaken4);
                                    currentLicenseManagerChannel = licenseManagerChannel;
                                    isSimpleAuthenticationMode = newIsSimpleAuthenticationMode;
                                    isLocalPLS = newIsLocalPLS;
                                }
                                finally
                                {
                                    if (lockTaken4)
                                        Monitor.Exit(LicenseManagerVariablesLock);
                                }

                                licenseLease = LeaseSystemLicense(licenseManagerChannel, newIsSimpleAuthenticationMode);
                            }
                        }
                        else
                        {
                            // The auth mode is re-read on every run. A change means the system
                            // lease must be taken again under the other login method.
                            bool isSimpleMode = newIsSimpleAuthenticationMode;

                            newIsSimpleAuthenticationMode = SetupAuthenticationMode(licenseManagerChannel);
                            if (isSimpleMode != newIsSimpleAuthenticationMode)
                            {
                                ReturnSystemLease(licenseManagerChannel, licenseLease, isSimpleMode);
                                licenseLease = LeaseSystemLicense(licenseManagerChannel, newIsSimpleAuthenticationMode);
                            }
                            else
                            {
                                ExtendOrVerifySystemLease(licenseManagerChannel, ref licenseLease, newIsSimpleAuthenticationMode);
                            }
                        }
                    }
                    else
                    {
                        // An empty URL drops both the channel and the system lease, and
                        // GetLicenseChannel then throws the URL error.
                        ReturnSystemLease(licenseManagerChannel, licenseLease, newIsSimpleAuthenticationMode);
                        licenseManagerChannelError = "Can't create License API channel : URL is empty";
                        licenseManagerChannel = null;
                        licenseLease = null;
                    }

                    bool lockTaken5 = false;
                    try
                    {
                        // Publishes the results together; applicationLease may be null when no
                        // server seat could be leased.
                        Monitor.Enter(LicenseManagerVariablesLock, ref lockTaken5);
                        currentLicenseManagerChannel = licenseManagerChannel;
                        applicationLease = licenseLease;
                        isSimpleAuthenticationMode = newIsSimpleAuthenticationMode;
                    }
                    finally
                    {
                        if (lockTaken5)
                            Monitor.Exit(LicenseManagerVariablesLock);
                    }
                }
                finally
                {
                    if (lockTaken)
                        Monitor.Exit(LicenseManagerChannelLock);
                }
            }
            catch (Exception ex)
            {
                NLogHelper.Warn("Error in CheckLicenseChannel thread : " + ex.Message);
            }
        }

        /// <summary>
        /// Keeps the system lease current and replaces it through the ref parameter. With no lease
        /// it leases one; with less than 21600 seconds left it returns and re-leases all children.
        /// Otherwise it validates each child, returns and drops the rejected ones, and lets
        /// AddSystemLeases lease the missing types. Any error is logged and the lease is taken
        /// again from scratch.
        /// </summary>
        private static void ExtendOrVerifySystemLease(ChannelFactory<ILicenseManagerService> licenseManagerChannel, ref LeaseInfo systemLease, bool isSimpleMode)
        {
            if (systemLease == null)
            {
                systemLease = LeaseSystemLicense(licenseManagerChannel, isSimpleMode);
                return;
            }
            try
            {
                if ((systemLease.ExpiryTime - Helper.DateTimeUtcNow).TotalSeconds < SystemLicenseLeaseDurationSec / 4)
                {
                    ReturnSystemLease(licenseManagerChannel, systemLease, isSimpleMode);
                    systemLease = LeaseSystemLicense(licenseManagerChannel, isSimpleMode);
                }
                else if ((systemLease.LastValidated - Helper.DateTimeUtcNow).TotalSeconds < ValidateSystemLeasePeriodSec)
                {
                    systemLease.LastValidated = Helper.DateTimeUtcNow;

                    foreach (var lease in systemLeases)
                    {
                        // Every child uses the system session's handle and contact; only the
                        // assignment differs between children.
                        var sessionId = systemLease.LmSessionId;
                        var userId = systemLease.UserId;
                        var validateResponse = InvokeFunction(licenseManagerChannel, (proxy) =>
                            proxy.ValidateLicenseLease(new ValidateLicenseLeaseRequest
                            {
                                ApiVersion = "2.0",
                                Handle = sessionId,
                                NodeDetails = userId,
                                LicenseAssignmentGUID = lease.AssignmentId,
                                SeatCountWasExceeded = false
                            }));
                        if (!string.IsNullOrEmpty(validateResponse.Message) || validateResponse.ForceReleaseSeat || validateResponse.ReacquireSeat)
                        {
                            lease.NeedsReturn = true;
                            // Dropping a child changes the feature union, so UpdateSystemLease
                            // must recompute the client features.
                            featuresUpdateRequired = true;
                            ReturnLeaseInvoke(licenseManagerChannel, systemLease, lease.AssignmentId);
                        }
                    }

                    systemLeases.RemoveAll(l => l.NeedsReturn);

                    systemLease = AddSystemLeases(licenseManagerChannel, isSimpleMode, systemLease);
                }
            }
            catch (Exception ex)
            {
                NLogHelper.Warn("System lease extension error : " + ex.Message);
                // LeaseSystemLicense clears systemLeases without returning its entries.
                systemLease = LeaseSystemLicense(licenseManagerChannel, isSimpleMode);
            }
        }

        /// <summary>
        /// Starts a fresh system lease with no handle, so AddSystemLeases logs in again, and with
        /// an empty feature list for UpdateSystemLease to fill.
        /// </summary>
        private static LeaseInfo LeaseSystemLicense(ChannelFactory<ILicenseManagerService> licenseManagerChannel, bool isSimpleMode)
        {
            systemLeases.Clear();

            var systemLease = new LeaseInfo() { FeaturesBundle = new _StringList() };

            return AddSystemLeases(licenseManagerChannel, isSimpleMode, systemLease);
        }

        /// <summary>
        /// Makes sure systemLeases holds one child per license type (PermissionSetGuid) that has an
        /// assignment, leasing only the types not yet covered. Per type it prefers the system
        /// contact's existing certificate; otherwise it tries assignments with free certificates
        /// until one succeeds, only logging failures. It returns null with "No Server license" when
        /// no child exists; otherwise it refreshes the lease's expiry and features and returns it.
        /// </summary>
        private static LeaseInfo AddSystemLeases(ChannelFactory<ILicenseManagerService> licenseManagerChannel, bool isSimpleMode, LeaseInfo systemLease)
        {
            var licenses = GetSystemLicenses(licenseManagerChannel, systemLease, isSimpleMode);
            // Licenses without any assignment are dropped before grouping by type.
            var allowedlicenses = licenses.GroupLicenseAssignments.Select(a => a.LicenseId).Distinct();

            licenses.Licenses.RemoveAll(l => !allowedlicenses.Contains(l.Id));
            var licenseTypes = licenses.Licenses.Select(l => l.PermissionSetGuid).Distinct();
            foreach (var licenseType in licenseTypes)
            {
                var licenseInstances = licenses.Licenses.Where(l => l.PermissionSetGuid == licenseType).Select(l => l.Id);
                var licenseTypeAssignmentIds = licenses.GroupLicenseAssignments.Where(a => licenseInstances.Contains(a.LicenseId)).Select(a => a.Id);

                var leasedBundleIds = systemLeases.Select(a => a.AssignmentId);
                // A type counts as leased when any child holds one of its assignments: for type A
                // with assignments a1 and a2 and a child on a2, type A is skipped.
                bool alreadyLeased = leasedBundleIds.Count(a => licenseTypeAssignmentIds.Contains(a)) > 0;
                if (!alreadyLeased)
                {
                    featuresUpdateRequired = true;

                    var licenseLeaseCertificate = licenses.LeaseCertificates.FirstOrDefault(c => c.ContactGUID == systemLease.UserId && licenseInstances.Contains(c.ParentLicenseGUID));
                    // A certificate on a license of this type but for an assignment not in its
                    // list is returned and treated as absent.
                    if (licenseLeaseCertificate != null && !licenseTypeAssignmentIds.Contains(licenseLeaseCertificate.GroupLicenseAssignmentGUID))
                    {
                        ReturnLeaseInvoke(licenseManagerChannel, systemLease, licenseLeaseCertificate.GroupLicenseAssignmentGUID);
                        licenseLeaseCertificate = null;
                    }
                    if (licenseLeaseCertificate == null)
                    {
                        foreach (var u in licenses.AssignmentsUsage.Where(u => u.CertificatesAvailable > 0 && licenseTypeAssignmentIds.Contains(u.GroupLicenseAssignmentID)))
                        {
                            try
                            {
                                GetLease(licenseManagerChannel, systemLease, u.GroupLicenseAssignmentID);
                                break;
                            }
                            catch (Exception ex)
                            {
                                NLogHelper.Warn("Can't lease system seat. Error message : " + ex.Message);
                            }
                        }
                    }
                    else
                    {
                        try
                        {
                            GetLease(licenseManagerChannel, systemLease, licenseLeaseCertificate.GroupLicenseAssignmentGUID);
                        }
                        catch (Exception ex)
                        {
                            NLogHelper.Warn("Can't lease existing system seat. Error message : " + ex.Message);
                        }
                    }
                }
            }

            if (systemLeases.Count() == 0)
            {
                licenseManagerChannelError = "No Server license";
                return null;
            }

            UpdateSystemLease(systemLease);

            return systemLease;
        }

        /// <summary>
        /// Sets the system expiry to the earliest child expiry, so children expiring at 10:00 and
        /// 12:00 give 10:00. When flagged, it rebuilds the feature union without duplicates and
        /// pushes it to every cached session lease. Seats with CALFeatures get those features
        /// limited to the union, and localhost copies get the whole union.
        /// </summary>
        private static void UpdateSystemLease(LeaseInfo systemLease)
        {
            systemLease.ExpiryTime = systemLeases.Min(l => l.ExpiryTime);
            if (featuresUpdateRequired)
            {
                _StringList featuresBundle = new _StringList();
                foreach (var lease in systemLeases)
                {
                    featuresBundle.AddRange(lease.FeaturesBundle);
                }
                systemLease.FeaturesBundle.Clear();
                systemLease.FeaturesBundle.AddRange(featuresBundle.Distinct());
                foreach (var user in LicenseLeases.Keys)
                {
                    LeaseInfo lease = null;
                    if (LicenseLeases.TryGetValue(user, out lease))
                    {
                        if (lease != systemLease)
                        {
                            lease.FeaturesBundle.Clear();
                            if (lease.CALFeatures != null)
                            {
                                lease.FeaturesBundle.AddRange(lease.CALFeatures);
                                lease.FeaturesBundle.RemoveAll(s => !systemLease.FeaturesBundle.Contains(s));
                            }
                            else
                            {
                                lease.FeaturesBundle.AddRange(systemLease.FeaturesBundle);
                            }
                            LicenseLeases.AddOrUpdate(user, lease, (k, v) => lease);
                        }
                    }
                }
                featuresUpdateRequired = false;
            }
        }

        /// <summary>
        /// Leases one child on the system handle and contact for 86400 seconds. With
        /// checkSystemBundle false it needs no application lease, which is null during a rebuild.
        /// The child is added to systemLeases only after leasing succeeds.
        /// </summary>
        private static void GetLease(ChannelFactory<ILicenseManagerService> licenseManagerChannel, LeaseInfo systemLease, string groupLicenseAssignmentID)
        {
            var licenseLease = new LeaseInfo();
            licenseLease.LmSessionId = systemLease.LmSessionId;
            licenseLease.UserId = systemLease.UserId;
            LeaseOnDemand(licenseManagerChannel, licenseLease, DelphiZeroDate.AddSeconds(SystemLicenseLeaseDurationSec), groupLicenseAssignmentID, false);
            systemLeases.Add(licenseLease);
        }

        /// <summary>
        /// Asks for the server feature. If nothing matches, it falls back to "Melnotro Vault"
        /// bundles whose name does not contain "CAL", the opposite filter to GetClientLicenses.
        /// </summary>
        private static LIC_AvailableLicenseExDetails GetSystemLicenses(ChannelFactory<ILicenseManagerService> licenseManagerChannel, LeaseInfo systemLease, bool isSimpleMode)
        {
            // Logs in only when there is no handle yet, so repeated AddSystemLeases calls reuse
            // the same session.
            if (string.IsNullOrEmpty(systemLease.LmSessionId))
            {
                SystemLoginToLM(licenseManagerChannel, systemLease, isSimpleMode);
            }

            var licenses = GetLicenses(licenseManagerChannel, systemLease, MelnotroVaultServerFeature);
            if (licenses.Licenses.Count() == 0)
            {
                // try to get standalone bundles

                licenses = GetLicenses(licenseManagerChannel, systemLease, "");

                licenses.Licenses.RemoveAll(l => l.PermissionSetName.Contains("CAL"));
                licenses.Licenses.RemoveAll(l => !l.PermissionSetName.Contains("Melnotro Vault"));

                // Same cascade as in GetClientLicenses: assignments, usage and certificates of
                // removed licenses are dropped.
                licenses.GroupLicenseAssignments.RemoveAll(a => !licenses.Licenses.Select(l => l.Id).Contains(a.LicenseId));

                var assignmentsIds = licenses.GroupLicenseAssignments.Select(a => a.Id);
                licenses.AssignmentsUsage.RemoveAll(u => !assignmentsIds.Contains(u.GroupLicenseAssignmentID));
                licenses.LeaseCertificates.RemoveAll(c => !assignmentsIds.Contains(c.GroupLicenseAssignmentGUID));
            }

            return licenses;
        }

        /// <summary>
        /// For simple mode against a remote server, it logs in to the license manager as the
        /// computer-name-prefixed system user. Otherwise it performs an IDS login as the system
        /// user and uses that session id and user id as handle and contact.
        /// </summary>
        private static void SystemLoginToLM(ChannelFactory<ILicenseManagerService> licenseManagerChannel, LeaseInfo systemLease, bool isSimpleMode)
        {
            if (isSimpleMode && !isLocalPLS)
            {
                // Login as a "super-user" to the license manager
                var username = Helper.CompName.Value + ":" + AppsServerConfigWrapper.Instance.SystemUserName;
                var simpleLogin = InvokeFunction(licenseManagerChannel, (proxy) =>
                    proxy.SimpleLogin(new LoginRequest
                    {
                        ApiVersion = "2.0",
                        Username = username
                    }));

                systemLease.LmSessionId = simpleLogin.LoginResult.SessionHandle;
                systemLease.UserId = simpleLogin.LoginResult.ContactGuid;
            }
            else
            {
                var usrManager = new UserManager();
                var loginResult = usrManager.DoLogin(AppsServerConfigWrapper.Instance.SystemUserName, AppsServerConfigWrapper.Instance.SystemUserPassword, true);
                usrManager.OnLogin(new ActionRequest { CurrentUserGuid = loginResult.User.UserId }, loginResult);

                systemLease.LmSessionId = loginResult.SessionId;
                systemLease.UserId = loginResult.User.UserId;
            }
        }

        /// <summary>
        /// Returns true when the service reports "Simple", compared case-insensitively; any other
        /// value selects the IDS-session login.
        /// </summary>
        private static bool SetupAuthenticationMode(ChannelFactory<ILicenseManagerService> licenseManagerChannel)
        {
            var authMode = InvokeFunction(licenseManagerChannel, (proxy) =>
                proxy.GetAuthenticationMode().AuthenticationMode);

            return String.Compare(authMode, "Simple", StringComparison.OrdinalIgnoreCase) == 0;
        }

        /// <summary>
        /// Opens a new channel from the factory for a single call and tries to close it afterward.
        /// Close errors are caught and logged, so they do not replace the call's own result or
        /// exception.
        /// </summary>
        private static TResult InvokeFunction<TResult>(ChannelFactory<ILicenseManagerService> licenseManagerChannel, Func<ILicenseManagerService, TResult> func)
        {
            ILicenseManagerService channelHandle = null;
            try
            {
                channelHandle = licenseManagerChannel.CreateChannel();
                return func(channelHandle);
            }
            finally
            {
                try
                {
                    ((ICommunicationObject)channelHandle).Close();
                }
                catch (Exception ex)
                {
                    NLogHelper.Warn(ex.Message);
                }
            }
        }

        private static ChannelFactory<ILicenseManagerService> SetupNewChannel(ChannelFactory<ILicenseManagerService> licenseManagerChannel, string newLicenseManagerUrl)
        {
            if (licenseManagerChannel != null)
            {
                if (String.Compare(currentLicenseManagerUrl, newLicenseManagerUrl, StringComparison.InvariantCulture) == 0)
                {
                    return licenseManagerChannel;
                }

                licenseManagerChannel.Close();
            }

            try
            {
                Binding binding;
                string url = newLicenseManagerUrl;
                if (!url.ToLower().StartsWith("http") && !url.ToLower().StartsWith("net.pipe"))
                {
                    url = "http://" + url;
                }
                Uri licenseManagerUri = new Uri(url);
                // A net.pipe URL gets a named-pipe binding and https a basic binding with
                // transport security. Anything else uses plain HTTP, and every binding allows
                // maximum message sizes.
                if (licenseManagerUri.Scheme == Uri.UriSchemeNetPipe)
                {
                    binding = new NetNamedPipeBinding()
                    {
                        MaxBufferPoolSize = int.MaxValue,
                        MaxReceivedMessageSize = int.MaxValue,
                        MaxBufferSize = int.MaxValue,
                    };
                }
                else
                {
                    binding = new BasicHttpBinding(licenseManagerUri.Scheme == Uri.UriSchemeHttps ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None)
                    {
                        MaxBufferPoolSize = int.MaxValue,
                        MaxReceivedMessageSize = int.MaxValue,
                        MaxBufferSize = int.MaxValue,
                    };
                }
                var result = new ChannelFactory<ILicenseManagerService>(binding, url);

                currentLicenseManagerUrl = newLicenseManagerUrl;

                return result;
            }
            catch (Exception ex)
            {
                licenseManagerChannelError = "Can't create License API channel : " + ex.Message;
                NLogHelper.Error(licenseManagerChannelError);
                return null;
            }
        }

        /// <summary>
        /// Returns every child lease using the system handle, logging in first if there is none. An
        /// unsuccessful WebResult is retried once after a single fresh login. Errors for one child
        /// are logged and the loop continues. systemLeases is cleared in every case, even when the
        /// channel or lease is null.
        /// </summary>
        private static void ReturnSystemLease(ChannelFactory<ILicenseManagerService> licenseManagerChannel, LeaseInfo systemLease, bool isSimpleMode)
        {
            if (licenseManagerChannel != null && systemLease != null)
            {
                bool isLoggedIn = false;
                if (string.IsNullOrEmpty(systemLease.LmSessionId))
                {
                    SystemLoginToLM(licenseManagerChannel, systemLease, isSimpleMode);
                    isLoggedIn = true;
                }

                foreach (var lease in systemLeases)
                {
                    try
                    {
                        var response = ReturnLeaseInvoke(licenseManagerChannel, systemLease, lease.AssignmentId);
                        if (!response.WebResult.Success)
                        {
                            if (!isLoggedIn)
                            {
                                SystemLoginToLM(licenseManagerChannel, systemLease, isSimpleMode);
                                isLoggedIn = true;
                            }
                            response = ReturnLeaseInvoke(licenseManagerChannel, systemLease, lease.AssignmentId);
                        }
                    }
                    catch (Exception ex)
                    {
                        NLogHelper.Error("Try return system lease : " + ex.Message);
                    }
                }
            }
            systemLeases.Clear();
        }

        /// <summary>
        /// Returns one assignment under the given lease's handle and contact, passing the response
        /// back so callers can check WebResult.
        /// </summary>
        private static ReturnLeaseResponse ReturnLeaseInvoke(ChannelFactory<ILicenseManagerService> licenseManagerChannel, LeaseInfo lease, string assignmentId)
        {
            return InvokeFunction(licenseManagerChannel, (proxy) =>
                    proxy.ReturnLease(new ReturnLeaseRequest
                    {
                        ApiVersion = "2.0",
                        Handle = lease.LmSessionId,
                        NodeDetails = lease.UserId,
                        LicenseAssignmentGUID = assignmentId
                    }));
        }

        #endregion

        #region Service methods

        /// <summary>
        /// Calls GetLicenseChannel first so the mode has been read; this throws when no channel can
        /// be built.
        /// </summary>
        private bool IsSimpleAuthenticationMode()
        {
            GetLicenseChannel();
            bool lockTaken = false;
            try
            {
                Monitor.Enter(LicenseManagerVariablesLock, ref lockTaken);
                return isSimpleAuthenticationMode;
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(LicenseManagerVariablesLock);
            }
        }

        /// <summary>
        /// Returns the current factory, running CheckLicenseChannel synchronously when there is
        /// none, and throws licenseManagerChannelError if it is still null. The variables lock is
        /// released before the check, which takes the channel lock first.
        /// </summary>
        private static ChannelFactory<ILicenseManagerService> GetLicenseChannel()
        {
            bool lockTaken1 = false;
            try
            {
                Monitor.Enter(LicenseManagerVariablesLock, ref lockTaken1);
                if (currentLicenseManagerChannel != null)
                {
                    return currentLicenseManagerChannel;
                }
            }
            finally
            {
                if (lockTaken1)
                    Monitor.Exit(LicenseManagerVariablesLock);
            }

            CheckLicenseChannel();

            bool lockTaken2 = false;
            try
            {
                Monitor.Enter(LicenseManagerVariablesLock, ref lockTaken2);
                if (currentLicenseManagerChannel != null)
                {
                    return currentLicenseManagerChannel;
                }
                throw new Exception(licenseManagerChannelError);
            }
            finally
            {
                if (lockTaken2)
                    Monitor.Exit(LicenseManagerVariablesLock);

            }
        }

        #endregion

        #region Convenience

        /// <summary>
        /// Counts whole days from the epoch, so 1 gives the day after it.
        /// </summary>
        static DateTime FromDeplhiDate(int integerDate)
        {
            return new DateTime(1899, 12, 30).AddDays(integerDate);
        }

        /// <summary>
        /// Decrypts a lease's EncryptedData into a section, key and value map through
        /// LeasedLicense.GetPropertySet.
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> DecodeLease(string encryptedData)
        {
            var lease = new LeasedLicense { EncryptedData = encryptedData };
            var encryptedSet = lease.GetPropertySet(new CryptoServiceNET(new HardcodedKeySet()));

            return encryptedSet;
        }

        /// <summary>
        /// Gives a seat back to the server. A lease without an assignment, such as a localhost
        /// copy, instead deactivates the IDS session found through SessionsMap and the cached
        /// lease's OriginalUserId. A lease matching the application lease's assignment and user is
        /// left alone.
        /// </summary>
        private void ReturnLease(LeaseInfo licenseLease)
        {
            if (string.IsNullOrEmpty(licenseLease.AssignmentId))
            {
                if (string.IsNullOrEmpty(licenseLease.LmSessionId))
                {
                    return;
                }
                string originalSessionId;
                if (SessionsMap.TryGetValue(licenseLease.LmSessionId, out originalSessionId))
                {
                    LeaseInfo originalLease;
                    if (LicenseLeases.TryGetValue(originalSessionId, out originalLease))
                    {
                        if (!string.IsNullOrEmpty(originalLease.OriginalUserId))
                        {
                            new SessionManager().DeactivateSession(new ActionRequest { CurrentUserGuid = originalLease.OriginalUserId }, originalLease.OriginalUserId);
                        }
                    }
                }
                return;
            }

            bool lockTaken = false;
            try
            {
                Monitor.Enter(LicenseManagerVariablesLock, ref lockTaken);
                if (applicationLease != null && applicationLease.AssignmentId == licenseLease.AssignmentId && applicationLease.UserId == licenseLease.UserId)
                {
                    return;
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(LicenseManagerVariablesLock);
            }

            InvokeFunction(GetLicenseChannel(), (proxy) =>
            proxy.ReturnLease(new ReturnLeaseRequest
            {
                ApiVersion = "2.0",
                Handle = licenseLease.LmSessionId,
                NodeDetails = licenseLease.UserId,
                LicenseAssignmentGUID = licenseLease.AssignmentId
            }));
        }

        /// <summary>
        /// Remote-session path: it reuses the cached seat after revalidating and possibly renewing
        /// it, or leases a new one, then appends the seat's features to AllowedFeatures. Leasing
        /// errors propagate to the caller.
        /// </summary>
        private void GetClientFeatures(IDS_LoginResult sessionInfo, int leaseDurationInSec)
        {
            var licenseLease = GetCachedLease(sessionInfo.SessionId);
            if (licenseLease == null)
            {
                licenseLease = LeaseLicense(sessionInfo, leaseDurationInSec);
            }
            else
            {
                licenseLease = ValidateLease(sessionInfo, leaseDurationInSec, licenseLease);
                licenseLease = ExtendLease(sessionInfo, leaseDurationInSec, licenseLease);
            }
            sessionInfo.AllowedFeatures.AddRange(licenseLease.FeaturesBundle);
        }

        /// <summary>
        /// Localhost path: it caches a pseudo lease that copies the application lease's features
        /// and expires after max(900, duration) seconds, so 600 gives 900. It has no AssignmentId,
        /// so ReturnLease never sends it to the server. A missing channel only logs a warning, and
        /// a missing application lease leaves the session without features.
        /// </summary>
        private void UseApplicationLease(IDS_LoginResult sessionInfo, int leaseDurationInSec)
        {
            var licenseLease = new LeaseInfo();
            licenseLease.ExpiryTime = Helper.DateTimeUtcNow.AddSeconds(leaseDurationInSec < 900 ? 900 : leaseDurationInSec);
            licenseLease.FeaturesBundle = new _StringList();
            try
            {
                GetLicenseChannel();
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(LicenseManagerVariablesLock, ref lockTaken);
                    if (applicationLease != null)
                    {
                        licenseLease.FeaturesBundle.AddRange(applicationLease.FeaturesBundle);
                        licenseLease.LmSessionId = sessionInfo.SessionId;
                        sessionInfo.AllowedFeatures.AddRange(licenseLease.FeaturesBundle);
                        LicenseLeases.AddOrUpdate(sessionInfo.SessionId, licenseLease, (k, v) => licenseLease);
                    }
                }
                finally
                {
                    if (lockTaken)
                        Monitor.Exit(LicenseManagerVariablesLock);
                }
            }
            catch
            {
                NLogHelper.Warn("No server license for localhost connection.");
            }
        }

        #endregion

        #region Interface methods

        /// <summary>
        /// Reuses a still-valid cached lease's features, otherwise copies the application lease.
        /// </summary>
        public void GetSystemFeatures(IDS_LoginResult sessionInfo, int leaseDurationInSec)
        {
            var licenseLease = GetCachedLease(sessionInfo.SessionId);
            if (licenseLease == null)
            {
                UseApplicationLease(sessionInfo, leaseDurationInSec);
            }
            else
            {
                sessionInfo.AllowedFeatures.AddRange(licenseLease.FeaturesBundle);
            }
        }

        /// <summary>
        /// Resets AllowedFeatures, then fills it by request origin: localhost gets server features,
        /// other hosts a client seat. Users whose parameters hold IsAdmin with the exact value
        /// "True" get the empty list and take no seat.
        /// </summary>
        public void SetLicenseFeatures(IDS_LoginResult sessionInfo, int leaseDurationInSec)
        {
            sessionInfo.AllowedFeatures = new _StringList();
            if (!sessionInfo.User.Parameters.Records.Any(p => p.Name == "IsAdmin" && p.Value == "True"))
            {
                if (Helper.IsLocalHost(Helper.GetRequestIdentity()))
                {
                    GetSystemFeatures(sessionInfo, leaseDurationInSec);
                }
                else
                {
                    GetClientFeatures(sessionInfo, leaseDurationInSec);
                }
            }
        }

        /// <summary>
        /// For localhost it removes and returns a cached lease, doing nothing if there is none. For
        /// remote sessions without a cached lease it logs in, queries all bundles and returns the
        /// certificate held by the session's contact, if any. Any error is logged and the cache
        /// entry removed.
        /// </summary>
        public void ReleaseLease(string sessionId)
        {
            LeaseInfo licenseLease = GetCachedLease(sessionId);
            try
            {
                if (Helper.IsLocalHost(Helper.GetRequestIdentity()))
                {
                    if (licenseLease != null)
                    {
                        LicenseLeases.TryRemove(sessionId, out licenseLease);
                        ReturnLease(licenseLease);
                    }
                    return;
                }

                if (licenseLease == null)
                {
                    // Rebuilds enough of the lease (handle, contact, assignment) for ReturnLease.
                    licenseLease = new LeaseInfo();
                    var sessionInfo = GetSessionInfoBySessionId(sessionId);
                    LoginToLM(sessionInfo, licenseLease);
                    var licenses = GetLicenses(GetLicenseChannel(), licenseLease, "");
                    var licenseLeaseCertificate = licenses.LeaseCertificates.FirstOrDefault(c => c.ContactGUID == licenseLease.UserId);
                    if (licenseLeaseCertificate == null)
                    {
                        return;
                    }
                    licenseLease.AssignmentId = licenseLeaseCertificate.GroupLicenseAssignmentGUID;
                }
                else
                {
                    LicenseLeases.TryRemove(sessionId, out licenseLease);
                }
                ReturnLease(licenseLease);
            }
            catch (Exception ex)
            {
                NLogHelper.Error("LicenseRelease : " + ex.Message);
                if (licenseLease != null)
                { 
                    LicenseLeases.TryRemove(sessionId, out licenseLease);
                }
            }
        }

        /// <summary>
        /// Forces a fresh look at licensing. The session lifetime is re-read on next use, the
        /// application lease's LastValidated is reset, and a channel check runs now.
        /// </summary>
        public void RefreshLicensing(string sessionId)
        {
            sessionLifetime = null;

            bool lockTaken = false;
            try
            {
                Monitor.Enter(LicenseManagerVariablesLock, ref lockTaken);
                if (applicationLease != null)
                {
                    applicationLease.LastValidated = DateTime.MinValue;
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(LicenseManagerVariablesLock);
            }

            CheckLicenseChannel();
        }

        public bool CheckSpaces()
        {
            return false;
        }

        /// <summary>
        /// Returns true while a server license (application lease) is held.
        /// </summary>
        public bool CheckSystemLease()
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(LicenseManagerVariablesLock, ref lockTaken);
                return applicationLease != null;
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(LicenseManagerVariablesLock);
            }

        }

        public bool AllowUpdateSession()
        {
            return true;
        }

        /// <summary>
        /// Session lifetime setting in hours, cached after the first read; null means it has not
        /// been read yet.
        /// </summary>
        private static int? sessionLifetime = null;

        #endregion

        /// <summary>
        /// Returns a lifetime in seconds. The system user, and any user before systemUserGuid is
        /// known, gets the default. Others get the stored setting, or the default when it is
        /// missing or not numeric, multiplied by 3600, so 8 gives 28800.
        /// </summary>
        public int GetSessionLifetime(string userGuid)
        {
            if (string.IsNullOrEmpty(systemUserGuid) || userGuid.Equals(systemUserGuid, StringComparison.OrdinalIgnoreCase))
            {
                return Melnotro.Sdk.DxpAppServer.Settings.Constants.IDS.DefaultSessionLifetime * 60 * 60;
            }
            if (!sessionLifetime.HasValue)
            {
                var settings = GetSettings(Melnotro.Sdk.DxpAppServer.Settings.Constants.IDS.SessionLifetime);
                var s = default(int);
                if (settings.ContainsKey(Melnotro.Sdk.DxpAppServer.Settings.Constants.IDS.SessionLifetime) && int.TryParse(settings[Melnotro.Sdk.DxpAppServer.Settings.Constants.IDS.SessionLifetime], out s))
                {
                    sessionLifetime = s;
                }
                else
                {
                    sessionLifetime = Melnotro.Sdk.DxpAppServer.Settings.Constants.IDS.DefaultSessionLifetime;
                }
            }
            return sessionLifetime.Value * 60 * 60;
        }

        /// <summary>
        /// Set when system children are added or dropped; UpdateSystemLease acts on it and clears
        /// it.
        /// </summary>
        private static bool featuresUpdateRequired = false;

        #endregion

        #endregion
    }
}
