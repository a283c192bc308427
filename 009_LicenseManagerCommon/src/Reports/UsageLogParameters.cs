/*
 * Carries the filter, sort and paging criteria for a usage log query. It has the same GUID and
 * date filters as the history report parameters but no exclude flags, grouping or count option.
 * The constructor sets the same defaults: empty strings, a one-year UTC window from now, and page
 * 1 of 10.
 */
using System;

namespace LicenseManager.Common.Reports
{
    public class UsageLogParameters
    {
        public string OwnerAccountGuid { get; set; }
        
        public string LicenseTypeGuid { get; set; }
        
        public string LicenseGuids { get; set; }

        public string GroupGuids { get; set; }
        
        public string UserGuids { get; set; }
        
        public DateTime DateFrom { get; set; }
        
        public DateTime DateTo { get; set; }

        public string SortFields { get; set; }

        public string SortOrder { get; set; }

        public int PageIndex { get; set; }

        public int PageSize { get; set; }

        public UsageLogParameters()
        {
            OwnerAccountGuid = string.Empty;
            LicenseTypeGuid = string.Empty;
            LicenseGuids = string.Empty;
            GroupGuids = string.Empty;
            UserGuids = string.Empty;
            // With these defaults the date window runs from construction time to one year later.
            DateFrom = DateTime.UtcNow;
            DateTo = DateTime.UtcNow.AddYears(1);
            SortFields = string.Empty;
            SortOrder = string.Empty;
            PageIndex = 1;
            PageSize = 10;
        }
    }
}
