/*
 * Builds the base hierarchy for stored objects: PRT_Object carries modification time, refresh
 * time, identifier and owner, PRT_DBObject adds creation time and creator and modifier
 * identifiers, and IDS_Group adds a name. The constructors fill in empty strings and the current
 * UTC time when an object is created in code. The serializer does not run constructors, so
 * deserialized objects take these values from the message instead. Member Order values run 0 to 3
 * in the base and 4 to 6 in PRT_DBObject.
 */
using System;
using System.Runtime.Serialization;

namespace LicenseManager.Contracts.Data
{
    [DataContract(Namespace = "http://tempuri.org/")]
    public abstract class PRT_Object
    {
        #region Constructors

        protected PRT_Object()
        {
            Id = "";
            LastModifiedAt = DateTime.UtcNow;
        }

        #endregion // end-of Constructors

        #region Properties

        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "LastModifiedDate", Order = 0)]
        public DateTime LastModifiedAt { get; set; }

        /// <summary>
        /// Unlike the other members, LastRefreshed is optional and is left out of the output when
        /// null, so it stays absent until set.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "LastRefreshed", Order = 1)]
        public DateTime? LastRefreshed { get; set; }

        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "GUID", Order = 2)]
        public string Id { get; set; }

        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "OwnerGUID", Order = 3)]
        public string OwnerGUID { get; set; }

        #endregion // end-of Properties
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public abstract class PRT_DBObject :
        PRT_Object
    {
        #region Constructors

        protected PRT_DBObject()
        {
            CreatedBy = "";
            LastModifiedBy = "";
            CreatedAt = DateTime.UtcNow;
        }

        #endregion // end-of Constructors

        #region Properties

        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "CreatedAt", Order = 4)]
        public DateTime CreatedAt { get; set; }

        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "CreatedByGUID", Order = 5)]
        public string CreatedBy { get; set; }

        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "LastModifiedByGUID", Order = 6)]
        public string LastModifiedBy { get; set; }

        #endregion // end-of Properties
    }

    public class IDS_Group :
        PRT_DBObject
    {
        #region Properties

        public string Name { get; set; }

        #endregion // end-of Properties
    }
}
