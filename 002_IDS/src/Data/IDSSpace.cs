/*
 * Holds one space record as plain settable properties, which SpacesMap maps to the IDS_SPACE
 * table. Flags such as IsPublic and Active are Int16 values rather than booleans. Hrid and
 * CreatedByGuid are backed by fields that start as empty strings, and their getters turn a null
 * back into an empty string, so callers never read null from those two.
 */
using System;
using IDS.Interfaces;
using IDS.Classes;
using IDS.Data.Map;


namespace IDS.Data
{
    public class IDSSpace : IALUObject
    {
        public string Name { get; set; }
        public Int16 IsPublic { get; set; }
        public string Domain { get; set; }
        public string ParentSpaceGuid { get; set; }
        public Int16 Active { get; set; }
        public string OrganisationGuid { get; set; }
        public string GroupGuid { get; set; }
        public string DefaultLanguage { get; set; }
        public string Parameters { get; set; }

        #region IALUObject properties
        public string Guid { get; set; }
        public string Hrid { get { return this.hrid ?? string.Empty; } set { this.hrid = value; } }
        public string CreatedByGuid { get { return this.createdByGuid ?? string.Empty; } set { this.createdByGuid = value; } }
        public DateTime CreatedAt { get; set; }
        public string LastModifiedByGuid { get; set; }
        public DateTime LastModifiedAt { get; set; }
        private string createdByGuid = string.Empty;
        private string hrid = string.Empty;
        #endregion

    }
}
