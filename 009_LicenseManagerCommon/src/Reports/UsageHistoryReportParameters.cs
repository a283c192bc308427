/*
 * Carries the filter, grouping, sort and paging criteria for a usage history report as plain
 * settable properties. The constructor gives each string an empty value, opens a one-year UTC date
 * window starting now, and sets the first page of ten rows. GroupByDateEnum turns the free-text
 * GroupByDate into an enum value and falls back to Year for anything it does not recognise.
 */
using System;
using LicenseManager.Contracts.Data;

namespace LicenseManager.Common.Reports
{
    public class UsageHistoryReportParameters
    {
        public string OwnerAccountGuid { get; set; }

        public string LicenseTypeGuid { get; set; }

        /// <summary>
        /// Each GUID list comes with an IsExclude flag beside it; this class only stores the pair
        /// and never reads either value itself.
        /// </summary>
        public string LicenseGuids { get; set; }

        public bool IsExcludeLicenseGuids { get; set; }

        public string GroupGuids { get; set; }

        public bool IsExcludeGroupGuids { get; set; }
              
        public string UserGuids { get; set; }

        public bool IsExcludeUserGuids { get; set; }

        public DateTime DateFrom { get; set; }
        
        public DateTime DateTo { get; set; }

        public string GroupFields { get; set; }
        
        public string GroupByDate { get; set; }
        
        /// <summary>
        /// The match is exact and case-sensitive, so "month", null or an empty string all give
        /// Year, the same as an explicit "Year".
        /// </summary>
        public GroupByDateEnum GroupByDateEnum
        {
            get
            {
                switch (GroupByDate)
                {
                    case "Year": return GroupByDateEnum.Year;
                    case "Quarter": return GroupByDateEnum.Quarter;
                    case "Month": return GroupByDateEnum.Month;
                    case "Week": return GroupByDateEnum.Week;
                    case "Day": return GroupByDateEnum.Day;

                    default:
                        return GroupByDateEnum.Year;                   
                }
            }
        }

        public string SortFields { get; set; }

        public string SortOrder { get; set; }

        public int PageIndex { get; set; }

        public int PageSize { get; set; }

        public bool NeedCount { get; set; }


        /// <summary>
        /// GroupFields and GroupByDate are not set here and stay null, so GroupByDateEnum returns
        /// Year until a caller sets GroupByDate.
        /// </summary>
        public UsageHistoryReportParameters()
        {
            OwnerAccountGuid = string.Empty;
            LicenseTypeGuid = string.Empty;
            LicenseGuids = string.Empty;
            IsExcludeLicenseGuids = false;
            GroupGuids = string.Empty;
            IsExcludeGroupGuids = false;
            UserGuids = string.Empty;
            IsExcludeUserGuids = false;
            // DateFrom and DateTo each read the clock separately, so the window runs from the
            // construction time to the same moment a year later.
            DateFrom = DateTime.UtcNow;
            DateTo = DateTime.UtcNow.AddYears(1);
            SortFields = string.Empty;
            SortOrder = string.Empty;
            // Paging starts at index 1 with a page size of 10, and NeedCount is false.
            PageIndex = 1;
            PageSize = 10;
            NeedCount = false;
        }
    }
}
