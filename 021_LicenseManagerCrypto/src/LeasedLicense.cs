/*
 * Holds the fields of a leased license, turns them into sectioned key=value text, and parses and
 * verifies such text. SetParameters fills the private fields that ToString and ToOldStringFormat
 * read, so it must run before either serializer. An instance made by the implicit conversion
 * carries only the encrypted data, serial number and file name. The static GetPropertySet splits
 * decrypted text into a dictionary of sections, each mapping keys to values. The instance
 * GetPropertySet decrypts EncryptedData through the given ICryptoService and, when the service
 * also returns an original license, checks the decrypted lease against it before returning the
 * parsed sections.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using LicenseManager.Contracts;
using System.Linq;
using System.Globalization;

namespace LicenseManager.Crypto
{
    public class LeasedLicense
    {
        /// <summary>
        /// Stands in for the original license's product-line GUID when that license has no
        /// ProductLineGUID entry, so such originals only accept leases carrying this GUID.
        /// </summary>
        public static readonly string VaultProductLineGuid = "38AF0B7B-4126-4BC9-9680-2D2137B715CB";

        /// <summary>
        /// Section and key names shared by the parser, the verifier and ToString; ToOldStringFormat
        /// writes its keys as literals, so renaming a value here leaves that format unchanged.
        /// </summary>
        public static readonly string PermissionsSection = "Rights";
        public static readonly string CommonSection = "Common";
        public static readonly string NodeSection = "Node";
        public static readonly string LeasesSection = "Leases";
        public static readonly string CommonSerialNumberSection = "SerialNumber";
        public static readonly string CommonUserCountSection = "UserCount";
        public static readonly string CommonExpiryDateSection = "ExpiryDate";
        public static readonly string CommonLeaseExpiryTime = "LeaseExpiryTime";

        /// <summary>
        /// Text written instead of an OA date number for an unlimited expiry; verification treats
        /// it as "no limit" only for the original license's lease expiry.
        /// </summary>
        public static readonly string InifinteExpiryDate = "Infinite";

        public static readonly string CommonProductLineGuid = "ProductLineGUID";
        public static readonly string CommonLicenseType = "LicenseType";
        public static readonly string CommonActivationCode = "ActivationCode";
        public static readonly string CommonRightToUpgradeExpiryDate = "RightToUpgradeExpiryDate";
        public static readonly string CommonLicenseGuid = "LicenseGUID";
        public static readonly string CommonBoardUniqueId = "BoardUniqueID";
        public static readonly string CommonProductName = "ProductName";
        public static readonly string CommonCustomerNumber = "TransactorID";
        public static readonly string CommonCustomerName = "TransactorName";
        public static readonly string CommonProductID = "ProductID";
        public static readonly string CommonVersionID = "VersionID";
        public static readonly string CommonLicenseUsage = "LicenseUsage";
        public static readonly string CommonNeedNode = "NeedNode";
        public static readonly string CommonServerType = "ServerType";
        public static readonly string CommonCanRoam = "CanRoam";

        /// <summary>
        /// Written to the text as LicenseVersion only when greater than 6.
        /// </summary>
        public int LicensedVersion { get; private set; }
        public string ActivatingVersion { get; private set; }
        /// <summary>
        /// The only field the instance GetPropertySet reads; it is decrypted there on every call.
        /// </summary>
        public string EncryptedData { get; set; }
        public string LicenseFileName { get; set; }
        public string LeaseSerialNumber { get; set; }

        private string
           activationCode, customerName, usageDescription, productName,
           productLineGuid, enabledFeatures, licenseAssignmentGuid, licenseGuid,
           leaseCertificateGuid, boardUniqueId, nodeDetails;

        private int customerNumber, productId, userCount;
        private bool isOnDemandLicense, isRoaming, isNetworkLicense, isPrimaryServer,
           isNodeLocked, isInfiniteLicense, isInfiniteLease;
        private DateTime? expiryDate, leaseExpiryTime, rightToUpgradeExpiryDate;
        private ICryptoService cryptoService;

        public LeasedLicense()
        {
        }

        /// <summary>
        /// Copies only the three fields the contract type shares; that is enough for
        /// GetPropertySet(ICryptoService), but the serializers still need SetParameters.
        /// </summary>
        public static implicit operator LeasedLicense(Contracts.CloudLicenseManagerAPI.LIC_LeasedLicense license)
        {
            return new LeasedLicense()
            {
                EncryptedData = license.EncryptedData,
                LeaseSerialNumber = license.LeaseSerialNumber,
                LicenseFileName = license.LicenseFileName
            };
        }   

        /// <summary>
        /// Parses text such as "[Common]\r\nUserCount=5\r\nNeedNode=0\r\n[Rights]\r\nA\r\n" into
        /// {Common: {UserCount: "5", NeedNode: "0"}, Rights: {A: ""}}; keys and values are not
        /// trimmed.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> GetPropertySet(string decryptedData)
        {
            var mainDictionary = new Dictionary<string, Dictionary<string, string>>();

            // A section is a word in brackets plus everything up to the next '[', so a '[' inside
            // a value cuts the section short; a header followed directly by another '[' is not
            // matched.
            Regex propertySet = new Regex(@"(\[(?<key>\w+)\](?<value>[^\[]+))");
            // Each non-empty line becomes a key, split at the first '='; a line without '=' gets
            // an empty value because the unmatched group's Value is "".
            Regex propertyAndValue = new Regex(@"(?<key>[^=\r\n]+)(=(?<value>[^\r\n]+))?");

            foreach (Match set in propertySet.Matches(decryptedData))
            {
                var subDictionary = new Dictionary<string, string>();

                foreach (Match prop in propertyAndValue.Matches(set.Groups["value"].Value))
                {
                    // Dictionary.Add throws ArgumentException on a repeated key within one
                    // section.
                    subDictionary.Add(prop.Groups["key"].Value, prop.Groups["value"].Value);
                }
                // A section name appearing twice likewise makes Add throw.
                mainDictionary.Add(set.Groups["key"].Value, subDictionary);
            }

            return mainDictionary;
        }

        /// <summary>
        /// Copies every argument into the matching field, overwriting LeaseSerialNumber too; the
        /// serializers read all of these, and enabledFeatures must be non-null for them.
        /// </summary>
        public void SetParameters(string leaseSerialNumber, string activationCode, int customerNumber, string customerName,
           int productId, bool isOnDemandLicense, bool isRoaming, bool isNetworkLicense,
           bool isPrimaryServer, bool isNodeLocked, int userCount, bool isInfiniteLicense, bool isInfiniteLease,
           DateTime? expiryDate, DateTime? leaseExpiryTime, DateTime? rightToUpgradeExpiryDate, string usageDescription,
           string productName, string productLineGuid,
           int licensedVersion, string enabledFeatures,
           string licenseAssignmentGuid, string licenseGuid, string leaseCertificateGuid,
           string boardUniqueId, string activatingVersion, string nodeDetails, ICryptoService cryptoService)
        {
            this.LeaseSerialNumber = leaseSerialNumber;
            this.activationCode = activationCode;
            this.customerNumber = customerNumber;
            this.customerName = customerName;
            this.productId = productId;
            this.isOnDemandLicense = isOnDemandLicense;
            this.isRoaming = isRoaming;
            this.isNetworkLicense = isNetworkLicense;
            this.isPrimaryServer = isPrimaryServer;
            this.isNodeLocked = isNodeLocked;
            this.userCount = userCount;
            this.isInfiniteLease = isInfiniteLease;
            this.isInfiniteLicense = isInfiniteLicense;
            this.expiryDate = expiryDate;
            this.leaseExpiryTime = leaseExpiryTime;
            this.rightToUpgradeExpiryDate = rightToUpgradeExpiryDate;
            this.usageDescription = usageDescription;
            this.productName = productName;
            this.productLineGuid = productLineGuid;
            LicensedVersion = licensedVersion;
            this.enabledFeatures = enabledFeatures;
            this.licenseAssignmentGuid = licenseAssignmentGuid;
            this.licenseGuid = licenseGuid;
            this.leaseCertificateGuid = leaseCertificateGuid;
            this.boardUniqueId = boardUniqueId;
            this.ActivatingVersion = activatingVersion;
            this.nodeDetails = nodeDetails;
            this.cryptoService = cryptoService;
        }

        /// <summary>
        /// Returns the parsed decrypted lease, or throws ApplicationException if the service also
        /// returned an original license that the lease doesn't match.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> GetPropertySet(ICryptoService cryptoService)
        {
            byte[] originalLicense;
            // Decryption and the first parse sit outside the try block, so their exceptions reach
            // the caller unchanged.
            var currentLicense = GetPropertySet(cryptoService.DecryptLicenseData(EncryptedData, out originalLicense));

            // With no original license, the lease is returned without any checks.
            if (originalLicense != null)
            {
                try
                {
                    // The original bytes are read as ASCII before being parsed like the lease
                    // text.
                    var originalLicenseDictionary = GetPropertySet(Encoding.ASCII.GetString(originalLicense));

                    // Every lookup and parse below throws on a missing section or key or on
                    // non-numeric text; the empty catch turns any such error into the same
                    // verification failure.
                    var currentUsers = Int32.Parse(currentLicense[CommonSection][CommonUserCountSection]);
                    var originalUsers = Int32.Parse(originalLicenseDictionary[CommonSection][CommonUserCountSection]);

                    var currentLicenseGuid = currentLicense[CommonSection][CommonLicenseGuid];
                    var originalLicenseGuid = originalLicenseDictionary[CommonSection][CommonLicenseGuid];

                    var currentPlGuid = currentLicense[CommonSection][CommonProductLineGuid];
                    var originalPlGuid = VaultProductLineGuid;

                    if (originalLicenseDictionary[CommonSection].ContainsKey(CommonProductLineGuid))
                    {
                        originalPlGuid = originalLicenseDictionary[CommonSection][CommonProductLineGuid];
                    }

                    var currentLicenseType = Int32.Parse(currentLicense[CommonSection][CommonLicenseType]);
                    var originalLicenseType = Int32.Parse(originalLicenseDictionary[CommonSection][CommonLicenseType]);

                    var currentProductName = currentLicense[CommonSection][CommonProductName];
                    var originalProductName = originalLicenseDictionary[CommonSection][CommonProductName];

                    var currentActivationCode = currentLicense[CommonSection][CommonActivationCode];
                    var originalActivationCode = originalLicenseDictionary[CommonSection][CommonActivationCode];

                    var lExpiryTime = originalLicenseDictionary[CommonSection][CommonLeaseExpiryTime];

                    // DateTime.MinValue marks an original lease expiry of "Infinite"; any other
                    // value is an OA date, e.g. "45000.50000" is noon of day 45000.
                    var originalLeaseExpiryTime = DateTime.MinValue;
                    if (lExpiryTime != InifinteExpiryDate)
                    {
                        originalLeaseExpiryTime = DateTime.FromOADate(Convert.ToDouble(lExpiryTime, CultureInfo.InvariantCulture));
                    }

                    // The lease's own expiry must be numeric here, so a lease written with
                    // LeaseExpiryTime=Infinite fails verification through the catch.
                    var currentLeaseExpiryTime = DateTime.FromOADate(Convert.ToDouble(currentLicense[CommonSection][CommonLeaseExpiryTime], CultureInfo.InvariantCulture));
                    var currentRightToUpgradeExpiryTime = DateTime.FromOADate(Convert.ToDouble(currentLicense[CommonSection][CommonRightToUpgradeExpiryDate], CultureInfo.InvariantCulture));
                    // Both upgrade dates are parsed before the comparison, so both must be numeric
                    // even when the original's value is "0".
                    var originalRightToUpgradeExpiryTime = DateTime.FromOADate(Convert.ToDouble(originalLicenseDictionary[CommonSection][CommonRightToUpgradeExpiryDate], CultureInfo.InvariantCulture));

                    var featureSet = currentLicense[PermissionsSection].Keys.ToList<string>();
                    var originalFeatureSet = originalLicenseDictionary[PermissionsSection].Keys.ToList<string>();

                    // Symmetric difference of the two Rights key sets, e.g. {A,B} against {B,C}
                    // gives {A,C}; it is empty only when both name the same features, in any
                    // order.
                    var mismatchedFeatures = (from a in featureSet
                                              where !(from a1 in originalFeatureSet where a1 == a select a1).Any()
                                              select a).Union(from a in originalFeatureSet
                                                              where !(from a1 in featureSet where a1 == a select a1).Any()
                                                              select a);

                    // Accepts only a lease of type 3 (on-demand, as ToString writes it) derived
                    // from an original of type 0 (network), with no more users (10 allows 4, not
                    // 11), equal GUIDs, name and activation code, no later lease expiry unless the
                    // original's is infinite, no later upgrade date unless the original's is "0",
                    // and identical features.
                    if (currentUsers <= originalUsers &&
                        currentLicenseGuid == originalLicenseGuid &&
                        currentPlGuid == originalPlGuid &&
                        currentLicenseType == 3 &&
                        originalLicenseType == 0 &&
                        currentProductName == originalProductName &&
                        currentActivationCode == originalActivationCode &&
                        (originalLeaseExpiryTime == DateTime.MinValue || currentLeaseExpiryTime <= originalLeaseExpiryTime) &&
                        (currentRightToUpgradeExpiryTime <= originalRightToUpgradeExpiryTime || originalLicenseDictionary[CommonSection][CommonRightToUpgradeExpiryDate] == "0") &&
                        mismatchedFeatures.Count() == 0)
                    {
                        return currentLicense;
                    }
                }
                catch
                {
                }

                // Reached when any condition fails or any step above threw.
                throw new ApplicationException("Lease verification failed.");
            }

            return currentLicense;
        }

        public override string ToString()
        {
            // Builds the newer text layout, which the static GetPropertySet can read back section
            // by section.
            var stringList = new StringBuilder();
            stringList.AppendLine("[Common]");
            if (LicensedVersion > 6)
            {
                stringList.AppendLine("LicenseVersion={0}", LicensedVersion);
            }
            stringList.AppendLine("{0}={1}", CommonProductName, productName);
            stringList.AppendLine("{0}={1}", CommonProductLineGuid, productLineGuid);
            stringList.AppendLine("{0}={1}", CommonCustomerNumber, customerNumber);
            stringList.AppendLine("{0}={1}", CommonCustomerName, customerName);
            stringList.AppendLine("{0}={1}", CommonProductID, productId);
            // VersionID is always written as 0, whatever the fields hold.
            stringList.AppendLine("{0}={1}", CommonVersionID, 0);
            stringList.AppendLine("{0}={1}", CommonUserCountSection, userCount);
            stringList.AppendLine("{0}={1}", CommonActivationCode, activationCode);
            stringList.AppendLine("{0}={1}", CommonSerialNumberSection, LeaseSerialNumber);
            stringList.AppendLine("{0}={1}", CommonLicenseUsage, usageDescription);
            stringList.AppendLine("{0}={1}", CommonNeedNode, isNodeLocked ? 1 : 0);
            // Subclasses add their server line here, after NeedNode and before LicenseType; the
            // base class adds nothing.
            AddServerSpecificLines(stringList);
            // A network license is written as type 0 even when isOnDemandLicense is also set;
            // on-demand alone gives 3 and anything else 2, the codes verification compares
            // against.
            if (isNetworkLicense)
            {
                stringList.AppendLine(CommonLicenseType + "=0");
            }
            else if (isOnDemandLicense)
            {
                stringList.AppendLine(CommonLicenseType + "=3");
            }
            else
            {
                stringList.AppendLine(CommonLicenseType + "=2");
            }
            if (isInfiniteLicense)
            {
                stringList.AppendLine(CommonExpiryDateSection + "=Infinite");
            }
            else
            {
                // Rounded to the nearest whole OA day, e.g. 45000.6 becomes 45001; no value gives
                // 0.
                stringList.AppendLine("{0}={1}", CommonExpiryDateSection,
                   expiryDate.HasValue ? (int)Math.Round(expiryDate.Value.ToOADate()) : 0);
            }
            if (isInfiniteLease)
            {
                stringList.AppendLine(CommonLeaseExpiryTime + "=Infinite");
            }
            else
            {
                // Keeps the time of day to five decimals with a '.' separator, e.g. 0.25 becomes
                // "0.25000", matching the invariant-culture parse in verification.
                stringList.AppendLine("{0}={1}", CommonLeaseExpiryTime, (leaseExpiryTime.HasValue ? leaseExpiryTime.Value.ToOADate() : 0.0).ToString("F5", CultureInfo.InvariantCulture));
            }

            // Rounded like ExpiryDate; no value writes 0, which verification accepts as "0" for an
            // original license.
            stringList.AppendLine("{0}={1}", CommonRightToUpgradeExpiryDate, rightToUpgradeExpiryDate.HasValue ? (int)Math.Round(rightToUpgradeExpiryDate.Value.ToOADate()) : 0);
            // ServerType is 1 for a primary network server, 2 for any other network license and 0
            // otherwise.
            if (isNetworkLicense)
            {
                if (isPrimaryServer)
                {
                    stringList.AppendLine(CommonServerType + "=1");
                }
                else
                {
                    stringList.AppendLine(CommonServerType + "=2");
                }
            }
            else
            {
                stringList.AppendLine(CommonServerType + "=0");
            }
            // The CanRoam line is omitted, not written as False, when roaming is off.
            if (isRoaming)
            {
                stringList.AppendLine(CommonCanRoam + "=True");
            }
            stringList.AppendLine("LicenseAssignmentGUID={0}", licenseAssignmentGuid);
            stringList.AppendLine("LicenseGUID={0}", licenseGuid);
            stringList.AppendLine("LeaseCertificateGUID={0}", leaseCertificateGuid);
            stringList.AppendLine("BoardUniqueID={0}", boardUniqueId);

            stringList.AppendLine("[Rights]");

            // Features are stored comma-separated, so "A,B" yields two entries; the parser later
            // reads each Rights line as a key.
            var features = enabledFeatures.Split(',');
            stringList.AppendAllLines(features);

            stringList.AppendLine("[Node]");
            // The Node section stays empty unless the license is node-locked.
            if (isNodeLocked)
            {
                stringList.AppendLine(nodeDetails);
            }

            // The Leases section header is written with no entries.
            stringList.AppendLine("[" + LeasesSection + "]");

            // Writes the literal text CRC; nothing here computes a value for it.
            stringList.AppendLine("[CRC]");
            stringList.AppendLine("CRC");

            return stringList.ToString();
        }

        public string ToOldStringFormat()
        {
            // Writes a shorter layout: no ProductLineGUID, server hook, lease or upgrade expiry,
            // CanRoam, GUID lines or Leases section, and only types 0 or 2, so on-demand licenses
            // come out as type 2.
            var stringList = new StringBuilder();
            stringList.AppendLine("[Common]");
            if (LicensedVersion > 6)
            {
                stringList.AppendLine("LicenseVersion={0}", LicensedVersion);
            }
            stringList.AppendLine("ProductName={0}", productName);
            stringList.AppendLine("TransactorID={0}", customerNumber);
            stringList.AppendLine("TransactorName={0}", customerName);
            stringList.AppendLine("ProductID={0}", productId);
            stringList.AppendLine("VersionID={0}", 0);
            stringList.AppendLine("UserCount={0}", userCount);
            stringList.AppendLine("ActivationCode={0}", activationCode);
            stringList.AppendLine("SerialNumber={0}", LeaseSerialNumber);
            stringList.AppendLine("LicenseUsage={0}", usageDescription);
            stringList.AppendLine("NeedNode={0}", isNodeLocked ? 1 : 0);
            if (isNetworkLicense)
            {
                stringList.AppendLine("LicenseType=0");
            }
            else
            {
                stringList.AppendLine("LicenseType=2");
            }
            if (isInfiniteLicense)
            {
                stringList.AppendLine("ExpiryDate=Infinite");
            }
            else
            {
                // The OA date is truncated instead of rounded, so 45000.6 becomes 45000 here but
                // 45001 in ToString.
                stringList.AppendLine("ExpiryDate={0}",
                   !expiryDate.HasValue ? 0 : (int)expiryDate.Value.ToOADate());
            }
            if (isNetworkLicense)
            {
                if (isPrimaryServer)
                {
                    stringList.AppendLine("ServerType=1");
                }
                else
                {
                    stringList.AppendLine("ServerType=2");
                }
            }
            else
            {
                stringList.AppendLine("ServerType=0");
            }
            stringList.AppendLine("[Rights]");

            var features = enabledFeatures.Split(',');
            stringList.AppendAllLines(features);

            stringList.AppendLine("[Node]");
            if (isNodeLocked)
            {
                stringList.AppendLine(nodeDetails);
            }

            stringList.AppendLine("[CRC]");
            stringList.AppendLine("CRC");

            return stringList.ToString();
        }


        /// <summary>
        /// Hook called only by ToString; the base writes nothing.
        /// </summary>
        protected virtual void AddServerSpecificLines(StringBuilder stringList)
        {

        }
    }

    /// <summary>
    /// Marks ToString output with LicenseServerType=TORBETOR; the old format is unaffected.
    /// </summary>
    public class LeasedLicenseTorbetor : LeasedLicense
    {
        protected override void AddServerSpecificLines(StringBuilder stringList)
        {
            stringList.AppendLine("LicenseServerType=TORBETOR");
        }
    }


    /// <summary>
    /// Marks ToString output with LicenseServerType=CLOUD; the old format is unaffected.
    /// </summary>
    public class LeasedLicenseCloud : LeasedLicense
    {
        protected override void AddServerSpecificLines(StringBuilder stringList)
        {
            stringList.AppendLine("LicenseServerType=CLOUD");
        }
    }
}
