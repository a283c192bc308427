namespace LicenseManager.DataService.Models
{
    using System;
    using System.Globalization;

    /// <summary>
    /// Helper class to show data on License Management WEb client.
    /// </summary>
    public sealed class LicenseUsageView
    {
        /// <summary>
        /// Delimiter using for CSV export.
        /// </summary>
        public static readonly string Delimiter = CultureInfo.CurrentCulture.TextInfo.ListSeparator;

        /// <summary>
        /// Gets or sets entity Id.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets associated License Id.
        /// </summary>
        public string LicenseId { get; set; }

        /// <summary>
        /// Gets or sets license activation code.
        /// </summary>
        public string ActivationCode { get; set; }

        /// <summary>
        /// Gets or sets user name (FirstName LastName).
        /// </summary>
        public string UserName { get; set; }
        
        /// <summary>
        /// Gets or sets user Id.
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// Gets or sets group name.
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// Gets or sets group Id.
        /// </summary>
        public string GroupId { get; set; }

        /// <summary>
        /// Gets or sets start usage time.
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// Gets or sets return usage time.
        /// </summary>
        public DateTime ReturnTime { get; set; }

        /// <summary>
        /// Converts object to CSV string.
        /// </summary>
        /// <returns>
        /// CSV string.
        /// </returns>
        public string ToCsvString()
        {
#pragma warning disable SA1118 // Parameter should not span multiple lines
            // Fields are joined with the current culture's list separator, which is "," for en-US
            // and ";" for many European cultures. Values are not quoted or escaped, so a name that
            // contains the separator shifts the columns. The dates are also formatted with the
            // current culture.
            return this.ActivationCode + Delimiter
                   + this.UserName + Delimiter
                   + this.GroupName + Delimiter
                   + this.StartTime + Delimiter
                   + this.ReturnTime;
#pragma warning restore SA1118 // Parameter should not span multiple lines
        }
    }
}
