/*
 * Models real-time license usage: RealTimeUsageModel holds one license's live totals plus a list
 * of per-user and per-group rows of type RealTimeUserGroupUsageModel. Both constructors set every
 * number to zero, every string to empty and every nested object or list to a new instance, so a
 * model built but never filled renders as empty rather than failing on null.
 */
using System.Collections.Generic;

namespace Melnotro.DxpAppServer.LicenseManagerUI.Models.License
{
    public class RealTimeUsageModel
    {
        public RealTimeLicenseModel LicenseInfo { get; set; }

        public int ActiveGroupsCount { get; set; }
        
        public int ActiveUsersCount { get; set; }

        public int ActiveSessions { get; set; }

        /// <summary>
        /// A double so fractional percentages pass through from the report; RealTimeViewModel
        /// copies the value unchanged.
        /// </summary>
        public double LicenseUsageInPercents { get; set; }

        public List<RealTimeUserGroupUsageModel> UserGroupUsage { get; set; }

        public RealTimeUsageModel()
        {
            LicenseInfo                 = new RealTimeLicenseModel();
            ActiveGroupsCount           = 0;
            ActiveUsersCount            = 0;
            ActiveSessions              = 0;
            LicenseUsageInPercents      = 0;
                
            // Created empty so callers can Add rows without a null check; RealTimeViewModel does
            // not fill it.
            UserGroupUsage = new List<RealTimeUserGroupUsageModel>();
        }
    }

    public class RealTimeUserGroupUsageModel
    {
        public string UserGUID { get; set; }

        public string GroupGUID { get; set; }

        /// <summary>
        /// Date and the time totals are kept as strings, so any formatting has to happen before
        /// they are assigned.
        /// </summary>
        public string Date { get; set; }
        
        public string MinStartTime { get; set; }
        
        public string MaxReturnTime { get; set; }
        
        public string SumStartTime { get; set; }
        
        public string SumUseTime { get; set; }
        
        public int CountDays { get; set; }
        
        public string SumCalendarUseTime { get; set; }
        
        public int ActiveSessionsCount { get; set; }
        
        public double LicenseUsageInPercents { get; set; }

        public LicenseUserModel IdsUser { get; set; }

        public LicenseGroupModel IdsGroup { get; set; }

        public RealTimeUserGroupUsageModel()
        {
            UserGUID                = string.Empty;
            GroupGUID               = string.Empty;
            Date                    = string.Empty;
            MinStartTime            = string.Empty;
            MaxReturnTime           = string.Empty;
            SumStartTime            = string.Empty;
            SumUseTime              = string.Empty;
            CountDays               = 0;
            SumCalendarUseTime      = string.Empty;
            ActiveSessionsCount     = 0;
            LicenseUsageInPercents  = 0;

            IdsUser                 = new LicenseUserModel();
            IdsGroup                = new LicenseGroupModel();
        }
    }
}
