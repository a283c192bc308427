/*
 * Describes a licence for display and JSON output. Start and expiry dates go through a converter
 * that writes date-only day, month and year text, or Never. A numeric expiry sort key is derived
 * from the expiry date. An enum with alias names classifies how a licence's lease can be released.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Melnotro.DxpAppServer.LicenseManagerUI.ViewModels
{
    public class LicenseDateTimeConverter : Newtonsoft.Json.Converters.IsoDateTimeConverter
    {
        public LicenseDateTimeConverter()
        {
            // Date only: two-digit day, abbreviated month name and four-digit year, with no time
            // part.
            DateTimeFormat = "dd-MMM-yyyy";   
        }

        public override bool CanConvert(Type objectType)
        {
            // Only nullable DateTime qualifies, which matches the properties the attribute is
            // placed on.
            return objectType == typeof (DateTime?);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var v = (DateTime?) value;
            // An absent date and DateTime.MinValue both print Never instead of a formatted date.
            if (!v.HasValue || v.Value == DateTime.MinValue)
            {
                writer.WriteValue("Never");
            }
            else
            {
                base.WriteJson(writer, value, serializer);
            }
        }
    }
    
    public class LicenseViewModel
    {
        public string Id { get; set; }
        public string ProductName { get; set; }
        public string ActivationCode { get; set; }
        public string UserCount { get; set; }

        [JsonConverter(typeof (LicenseDateTimeConverter))]
        public DateTime? StartDate { get; set; }

        [JsonConverter(typeof (LicenseDateTimeConverter))]
        public DateTime? ExpirityDate { get; set; }

        public double ExpirityDateValue
        {
            get
            {
                if (!ExpirityDate.HasValue ||
                    ExpirityDate == DateTime.MinValue)
                {
                    // A missing expiry becomes int.MaxValue, so licences without expiry sort last
                    // in ascending order. Real dates become OLE Automation day counts, with the
                    // time of day as the fraction.
                    return int.MaxValue;
                }
                return ExpirityDate.Value.ToOADate();
            }
        }
        public string SubscriptionStatus { get; set; }
        public string Activated { get; set; }
        public bool ImportEnabled { get; set; }
        public bool HaveActiveLeases { get; set; }
        public LeaseReleasePossibility CanBeReleased { get; set; }
        public string PermissionSetId { get; set; }
        public IEnumerable<LicenseLeaseViewModel> Leases { get; set; }

    }
    public enum LeaseReleasePossibility
    {
        None,
        ByKillSession,
        ByRelease,
        // The names the repository and the real-time report use: a Vault licence's seat ends with the user's
        // session (its client instance), any other floating licence's lease is released.
        NoPossibility = None,
        Admin = ByKillSession,
        ClientInstance = ByKillSession,
        Self = ByRelease,
        FloatingLicense = ByRelease
    }
}
