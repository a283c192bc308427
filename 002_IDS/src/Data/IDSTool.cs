/*
 * Describes one tool entry that belongs to a space through SpaceGuid, with a URL, a category, a
 * language and an integer Order, plus Int16 flags for Active, Visibility and IsFooterItem.
 * ToolsMap maps it to IDS_Tool and marks every column except PARAMETERS as required.
 */
using System;
using IDS.Interfaces;
using IDS.Classes;
using IDS.Data.Map;


namespace IDS.Data
{
    public class IDSTool : IALUObject
    {
        #region Tool properties
        public string Name { get; set; }
        public string Url { get; set; }
        public string Category { get; set; }
        public string SpaceGuid { get; set; }
        public int Order { get; set; }
        public Int16 Active { get; set; }
        public Int16 Visibility { get; set; }
        public string Language { get; set; }
        public Int16 IsFooterItem { get; set; }
        public string Parameters { get; set; }
        #endregion

        #region IALUObject Properties
        public string Guid { get; set; }
        /// <summary>
        /// ToolsMap marks HRID and CREATEDBYGUID as required, and these getters coalesce null to an
        /// empty string, so neither property ever reads as null.
        /// </summary>
        public string Hrid { get { return this.hrid ?? string.Empty; } set { this.hrid = value; } }
        public string CreatedByGuid { get { return this.createdByGuid ?? string.Empty; } set { this.createdByGuid = value; } }
        public DateTime CreatedAt { get; set; }
        public DateTime LastModifiedAt { get; set; }
        public string LastModifiedByGuid { get; set; }
        private string createdByGuid = string.Empty;
        private string hrid = string.Empty;
        #endregion

    }
}
