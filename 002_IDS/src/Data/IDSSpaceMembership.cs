/*
 * Links one user to one space through SpaceGuid and UserGuid, with an Int16 Active flag, and
 * carries the same audit fields as the other IALUObject records; SpaceMembershipMap maps it to
 * IDS_SPACEMEMBERSHIP.
 */
using System;
using IDS.Interfaces;
using IDS.Classes;
using IDS.Data.Map;

namespace IDS.Data
{
    public class IDSSpaceMembership : IALUObject
    {
        public Int16 Active { get; set; }
        public string SpaceGuid { get; set; }
        public string UserGuid { get; set; }

        #region IALUObject Properties
        public String Guid { get; set; }
        /// <summary>
        /// Assigning null is allowed, but the getter then returns an empty string.
        /// </summary>
        public String Hrid { get { return this.hrid ?? string.Empty; } set { this.hrid = value; } }
        public String CreatedByGuid { get { return this.createdByGuid ?? string.Empty; } set { this.createdByGuid = value; } }
        public DateTime CreatedAt { get; set; }
        public String LastModifiedByGuid { get; set; }
        public DateTime LastModifiedAt { get; set; }
        #endregion

        private string createdByGuid = string.Empty;
        private string hrid = string.Empty;
    }
}
