/*
 * Describes one lease of a licence for display and JSON output. Nullable dates go through a
 * converter that writes fixed day, month, year and time text, or the word Never. Read-only numeric
 * properties turn the dates into sort keys and into an elapsed-hours figure, which is recomputed
 * on every read.
 */
using System;
using Newtonsoft.Json;

namespace Melnotro.DxpAppServer.LicenseManagerUI.ViewModels
{
    internal class LicenseLeaseDateTimeConverter : Newtonsoft.Json.Converters.IsoDateTimeConverter
    {
        public LicenseLeaseDateTimeConverter()
        {
            // Two-digit day, abbreviated month name, four-digit year, then 12-hour clock time with
            // an AM/PM designator.
            DateTimeFormat = "dd-MMM-yyyy hh:mm tt";
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof (DateTime?);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var v = (DateTime?) value;
            // An absent date and DateTime.MinValue both count as no date, so neither reaches the
            // base formatter.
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


    public class LicenseLeaseViewModel
    {
        public string Id { get; set; }
        public string ParentLicenseId { get; set; }
        
        public string ContactId { get; set; }
        public string ContactName { get; set; }
        [JsonConverter(typeof(LicenseLeaseDateTimeConverter))]
        public DateTime? StartDate { get; set; }
        public double StartDateValue
        {
            get
            {
                if (!StartDate.HasValue ||
                    StartDate == DateTime.MinValue)
                {
                    // A missing start maps to int.MinValue so it sorts ahead of every real OLE
                    // Automation value in ascending order.
                    return int.MinValue;
                }
                return StartDate.Value.ToOADate();
            }
        }

        public double UsedHours
        {
            get
            {
                if (!StartDate.HasValue)
                {
                    return 0;
                }

                var now = DateTime.UtcNow;
                // Raw ticks are compared with UtcNow, so StartDate is taken to be UTC. For
                // example, 90 elapsed minutes give 1.5, and a start in the future gives a negative
                // value.
                return Math.Round((new TimeSpan(now.Ticks - StartDate.Value.Ticks)).TotalHours, 1);
            }
        }

        [JsonConverter(typeof(LicenseLeaseDateTimeConverter))]
        public DateTime? ExpirityDate { get; set; }

        public double ExpirityDateValue
        {
            get
            {
                if (!ExpirityDate.HasValue ||
                    ExpirityDate == DateTime.MinValue)
                {
                    // A missing expiry maps to int.MaxValue so it sorts after every real expiry in
                    // ascending order.
                    return int.MaxValue;
                }
                return ExpirityDate.Value.ToOADate();
            }
        }

    }
}
