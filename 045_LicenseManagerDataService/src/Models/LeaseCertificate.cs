/*
 * Represents one license lease as a data-service entity and moves it between three forms: the
 * LIC_LicenseLeaseCertificate data model through CopyFromModel and CopyToModel, INI-style
 * Common-section text from LeaseToString, and a parsed property set keyed by section and then key.
 * GenerateFromPropertySet builds a lease from such a set. Validate relies on SetEncryptedData
 * having stored a Base64 payload first. GetPropertySet decodes that payload through
 * LeasedLicense.GetPropertySet, and Validate checks the decoded values against the entity's own
 * fields. The section and key constants are the vocabulary shared by the writer and both readers.
 */
using System;
using System.Collections.Generic;
using System.Text;

using LicenseManager.Contracts.Data;

using LicenseManager.Crypto;

namespace LicenseManager.DataService.Models
{
    public sealed class LeaseCertificate : NamedEntity, IReadableEntity<LIC_LicenseLeaseCertificate>, IWritableEntity<LIC_LicenseLeaseCertificate>
    {
        /// <summary>
        /// Section and key names of the property-set layout. LeaseToString writes these exact keys,
        /// and GenerateFromPropertySet and Validate read them, so renaming one breaks the round
        /// trip.
        /// </summary>
        public static readonly string CommonSection = "Common";
        public static readonly string GuidSection = "GUID";
        public static readonly string SerialNumberSection = "SerialNumber";
        public static readonly string ContactIdSection = "ContactId";
        public static readonly string AssignmentIdSection = "AssignmentId";
        public static readonly string ReturnedTimeSection = "ReturnedTime";
        public static readonly string ExpiryTimeSection = "ExpiryTime";
        public static readonly string StartTimeSection = "StartTime";
        public static readonly string BorrowedSection = "Borrowed";

        /// <summary>
        /// Number of 100-nanosecond DateTime ticks in one second (10,000,000). Validate divides
        /// tick counts by it so that times compare at whole-second precision.
        /// </summary>
        private readonly int ticksInSecond = 10 * 1000 * 1000;

        public string LicenseGUID { get; set; }
        public string ContactGUID { get; set; }
        public string PermissionSetGUID { get; set; }
        public string GroupLicenseAssignmentGUID { get; set; }
        public string SessionGUID { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime? ExpiryTime { get; set; }
        public DateTime? ReturnedTime { get; set; }
        public string MACAddress { get; set; }
        public string ADVersion { get; set; }
        public string ActivatingSoftware { get; set; }
        public int IsActive { get; set; }
        /// <summary>
        /// These nullable int flags mirror the model's nullable booleans. CopyFromModel stores 1 or
        /// 0, and CopyToModel treats only 1 as true.
        /// </summary>
        public int? ForceReleased { get; set; }
        public int? Borrowed { get; set; }
        public string ForceReleasedByGUID { get; set; }
        public string ForceReleasedComment { get; set; }
        public string TimezoneUTCOffset { get; set; }
        public string Comments { get; set; }
        public int SerialNumber { get; set; }
        public int MadeByLM { get; set; }
        public int Processed { get; set; }

        /// <summary>
        /// Base64 text set by SetEncryptedData and read only by GetPropertySet. It stays null until
        /// SetEncryptedData is called.
        /// </summary>
        private string encryptedData;

        /// <summary>
        /// Builds an active lease from a parsed property set and returns null when there is no
        /// Common section. Any missing key throws KeyNotFoundException, and a non-numeric value
        /// throws from int.Parse or long.Parse. Times are tick counts, so a stored 0 becomes
        /// DateTime.MinValue rather than null. Name, license and permission-set fields are left
        /// unset.
        /// </summary>
        public static LeaseCertificate GenerateFromPropertySet(Dictionary<string, Dictionary<string, string>> propertySet)
        {
            if (!propertySet.ContainsKey(CommonSection))
            {
                return null;
            }
            return new LeaseCertificate
            {
                IsActive = 1,
                Id = propertySet[CommonSection][GuidSection],
                SerialNumber = int.Parse(propertySet[CommonSection][SerialNumberSection]),
                ContactGUID = propertySet[CommonSection][ContactIdSection],
                GroupLicenseAssignmentGUID = propertySet[CommonSection][AssignmentIdSection],
                StartTime = new DateTime(long.Parse(propertySet[CommonSection][StartTimeSection])),
                ExpiryTime = new DateTime(long.Parse(propertySet[CommonSection][ExpiryTimeSection])),
                ReturnedTime = new DateTime(long.Parse(propertySet[CommonSection][ReturnedTimeSection])),
                Borrowed = int.Parse(propertySet[CommonSection][BorrowedSection]),
            };

        }
        public void SetEncryptedData(string encryptedData)
        {
            this.encryptedData = encryptedData;
        }

        public void CopyFromModel(LIC_LicenseLeaseCertificate model)
        {
            base.CopyFromModel(model);
            this.Name = model.LeaseCertificateID;
            this.LicenseGUID = model.ParentLicenseGUID;
            this.PermissionSetGUID = model.LicensePermissionSetGUID;
            this.ContactGUID = model.ContactGUID;
            this.GroupLicenseAssignmentGUID = model.GroupLicenseAssignmentGUID;
            this.MACAddress = model.MACAddress;
            this.StartTime = model.StartTime;
            this.ExpiryTime = model.ExpiryTime;
            this.ReturnedTime = model.ReturnedTime;
            // A null Borrowed and a false Borrowed on the model both become 0, so CopyToModel
            // writes false back rather than null. ForceReleased below follows the same rule.
            this.Borrowed = model.Borrowed.HasValue ? (model.Borrowed.Value ? 1 : 0) : 0;
            this.ADVersion = model.ADVersion;
            this.ActivatingSoftware = model.ActivatingSoftware;
            this.ForceReleased = model.ForceReleased.HasValue ? (model.ForceReleased.Value ? 1 : 0) : 0;
            this.ForceReleasedByGUID = model.ForceReleasedByGUID;
            this.ForceReleasedComment = model.ForceReleasedComment;
            this.TimezoneUTCOffset = model.TimezoneUTCOffset;
            this.Comments = model.Comment;
            this.SessionGUID = model.SessionGUID;
            // Processed is reset to 0 on every load, and CopyToModel does not write it back.
            this.Processed = 0;
        }

        public void CopyToModel(LIC_LicenseLeaseCertificate model)
        {
            base.CopyToModel(model);

            model.LeaseCertificateID = this.Name;
            model.ParentLicenseGUID = this.LicenseGUID;
            model.LicensePermissionSetGUID = this.PermissionSetGUID;
            model.ContactGUID = this.ContactGUID;
            model.GroupLicenseAssignmentGUID = this.GroupLicenseAssignmentGUID;
            model.MACAddress = this.MACAddress;
            model.StartTime = this.StartTime;
            model.ExpiryTime = this.ExpiryTime;
            model.ReturnedTime = this.ReturnedTime;
            model.Borrowed = this.Borrowed == 1;
            model.ADVersion = this.ADVersion;
            model.ActivatingSoftware = this.ActivatingSoftware;
            model.ForceReleased = this.ForceReleased == 1;
            model.ForceReleasedByGUID = this.ForceReleasedByGUID;
            model.ForceReleasedComment = this.ForceReleasedComment;
            model.TimezoneUTCOffset = this.TimezoneUTCOffset;
            model.Comment = this.Comments;
            model.SessionGUID = this.SessionGUID;

            // An ID is generated only when Name is empty. It is built from CreatedAt as yyyyMMdd
            // plus the serial number cut to its last eight digits and zero-padded. For example,
            // serial 123456789 becomes 23456789, and serial 42 becomes 00000042, giving
            // LIC-LL-<yyyyMMdd>-00000042.
            if (string.IsNullOrEmpty(model.LeaseCertificateID))
            {
                var serialNumber = this.SerialNumber;
                // Repeated subtraction keeps a non-negative serial below 100,000,000, so the
                // padded part is at most eight digits.
                while (serialNumber >= 100000000)
                {
                    serialNumber -= 100000000;
                }
                var serialNumberString = serialNumber.ToString();
                while (serialNumberString.Length < 8)
                {
                    serialNumberString = "0" + serialNumberString;
                }

                model.LeaseCertificateID = string.Format("LIC-LL-{0}-{1}", CreatedAt.ToString("yyyyMMdd"), serialNumberString);
            }
        }

        public Dictionary<string, Dictionary<string, string>> GetPropertySet()
        {
            // Base64-decodes the stored payload and reads the bytes as ASCII before parsing. It
            // throws if SetEncryptedData was never called or if the text is not valid Base64.
            var encryptedBinaryData = Encoding.ASCII.GetString(Convert.FromBase64String(this.encryptedData));
            return LeasedLicense.GetPropertySet(encryptedBinaryData);
        }

        /// <summary>
        /// Writes the Common section as key=value lines in the layout GenerateFromPropertySet
        /// reads. Times are written as raw tick counts, and a null ReturnedTime, ExpiryTime or
        /// Borrowed is written as 0. A fixed CRC section follows.
        /// </summary>
        public string LeaseToString()
        {
            var sb = new StringBuilder();

            sb.AppendLine("[" + CommonSection + "]");
            sb.AppendLine("{0}={1}", GuidSection, this.Id);
            sb.AppendLine("{0}={1}", LeaseCertificate.SerialNumberSection, SerialNumber);
            sb.AppendLine("{0}={1}", ContactIdSection, ContactGUID);
            sb.AppendLine("{0}={1}", AssignmentIdSection, GroupLicenseAssignmentGUID);
            sb.AppendLine("{0}={1}", StartTimeSection, StartTime.Ticks);
            sb.AppendLine("{0}={1}", ReturnedTimeSection, this.ReturnedTime == null ? 0 : ReturnedTime.Value.Ticks);
            sb.AppendLine("{0}={1}", ExpiryTimeSection, ExpiryTime == null ? 0 : ExpiryTime.Value.Ticks);
            sb.AppendLine("{0}={1}", LeaseCertificate.BorrowedSection, Borrowed.HasValue ? Borrowed.Value : 0);
            sb.AppendLine("[CRC]");
            sb.AppendLine("CRC");
            return sb.ToString();
        }

        /// <summary>
        /// Returns true only if every Common-section value decoded from the encrypted data equals
        /// the matching field. Times are divided by ticksInSecond before comparing, so 12:00:00.2
        /// and 12:00:00.9 match. A null ExpiryTime or ReturnedTime matches only a stored value
        /// under one second, such as 0. A missing key or an unparsable number throws instead of
        /// returning false.
        /// </summary>
        public bool Validate()
        {
            var licenseProps = this.GetPropertySet();

            if (!licenseProps.ContainsKey(CommonSection))
            {
                return false;
            }

            if (this.Id == licenseProps[CommonSection][GuidSection] &&
                this.SerialNumber == int.Parse(licenseProps[CommonSection][SerialNumberSection]) &&
                this.ContactGUID == licenseProps[CommonSection][ContactIdSection] &&
                this.GroupLicenseAssignmentGUID == licenseProps[CommonSection][AssignmentIdSection] &&
                this.StartTime.Ticks / ticksInSecond == long.Parse(licenseProps[CommonSection][StartTimeSection]) / ticksInSecond &&
                (this.ExpiryTime == null ? 0 : this.ExpiryTime.Value.Ticks) / ticksInSecond == (long.Parse(licenseProps[CommonSection][ExpiryTimeSection])) / ticksInSecond &&
                (this.ReturnedTime == null ? 0 : this.ReturnedTime.Value.Ticks) / ticksInSecond == long.Parse(licenseProps[CommonSection][ReturnedTimeSection]) / ticksInSecond &&
                (this.Borrowed.HasValue ? this.Borrowed.Value : 0) == int.Parse(licenseProps[CommonSection][BorrowedSection]))
            {
                return true;
            }
            return false;
        }
    }
}
