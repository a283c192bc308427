/*
 * Maps a database row of a product map to an XML-serializable form that carries only the three
 * GUIDs, and back. The implicit operators convert in each direction, so either type can be
 * assigned where the other is expected.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace DXPAppServerRegistry.Models
{
    /// <summary>
    /// Maps a licence product (LIC_ProductGuid, the License Manager's) to a product of the registry (TBL_PRODUCTMAPS).
    /// </summary>
    public class LIC_ProductMap
    {
        [Key]
        [Column("GUID")]
        public string Guid { get; set; }
        [Column("LIC_PRODUCTGUID")]
        public string LIC_ProductGuid { get; set; }
        [Column("PRODUCTGUID")]
        public string ProductGuid { get; set; }
        [Column("ACTIVE")]
        public int? Active { get; set; }
        [Column("CREATEDBYGUID")]
        public string CreatedByGuid { get; set; }
        [Column("LASTMODIFIEDBYGUID")]
        public string LastModifiedByGuid { get; set; }
        [Column("CREATEDAT")]
        public DateTime CreatedAt { get; set; }
        [Column("LASTMODIFIEDAT")]
        public DateTime LastModifiedAt { get; set; }

        /// <summary>
        /// A null entity converts to null. Active and the audit columns are dropped.
        /// </summary>
        public static implicit operator LIC_ProductMapXML(LIC_ProductMap dbModel)
        {
            if (dbModel == null) return null;
            return new LIC_ProductMapXML
            {
                Guid = dbModel.Guid,
                LIC_ProductGuid = dbModel.LIC_ProductGuid,
                ProductGuid = dbModel.ProductGuid
            };
        }
    }

    /// <summary>
    /// The XML element is named LIC_ProductMap, so it reads the same as the entity's name.
    /// </summary>
    [XmlType(TypeName = "LIC_ProductMap")]
    public class LIC_ProductMapXML
    {
        public string Guid { get; set; }
        public string LIC_ProductGuid { get; set; }
        public string ProductGuid { get; set; }

        /// <summary>
        /// The entity made here has Active null and CreatedAt and LastModifiedAt at the default
        /// DateTime.
        /// </summary>
        public static implicit operator LIC_ProductMap(LIC_ProductMapXML xmlModel)
        {
            return new LIC_ProductMap
            {
                Guid = xmlModel.Guid,
                LIC_ProductGuid = xmlModel.LIC_ProductGuid,
                ProductGuid = xmlModel.ProductGuid
            };
        }
    }
}
