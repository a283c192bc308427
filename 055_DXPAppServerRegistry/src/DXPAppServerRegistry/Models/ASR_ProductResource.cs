/*
 * Maps a product resource row for EF and converts it to and from an XML-serializable form through
 * two implicit operators, so code can assign one type to the other directly. Only the identifying
 * and descriptive fields cross over. Active, the audit columns and the ProductVersion navigation
 * exist only on the entity side.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Xml.Serialization;

namespace DXPAppServerRegistry.Models
{
    public class ASR_ProductResource
    {
        [Key]
        [Column("GUID")]
        public string Guid { get; set; }
        [Column("PRODUCTVERSIONGUID")]
        public string ProductVersionGuid { get; set; }
        [Column("MEDIATYPE")]
        public string MediaType { get; set; }
        [Column("DISPLAYORDER")]
        public int? DisplayOrder { get; set; }
        [Column("DESCRIPTION")]
        public string Description { get; set; }
        /// <summary>
        /// Has no Column attribute, so EF maps it, like HRID below, by the property name itself.
        /// </summary>
        public string URL { get; set; }
        [Column("THUMBNAILURL")]
        public string ThumbnailURL { get; set; }
        [Column("ACTIVE")]
        public int? Active { get; set; }
        public string HRID { get; set; }
        [Column("CREATEDBYGUID")]
        public string CreatedByGuid { get; set; }
        [Column("CREATEDAT")]
        public DateTime CreatedAt { get; set; }
        [Column("LASTMODIFIEDAT")]
        public DateTime LastModifiedAt { get; set; }
        [Column("LASTMODIFIEDBYGUID")]
        public string LastModifiedByGuid { get; set; }

        /// <summary>
        /// Navigation to the owning version; EF's naming convention pairs it with
        /// ProductVersionGuid, which is the navigation name plus the version's Guid key.
        /// </summary>
        public virtual ASR_ProductVersion ProductVersion { get; set; }

        public static implicit operator ASR_ProductResourceXML(ASR_ProductResource dbModel)
        {
            // A null entity gives a null XML object, so converting a list of loaded resources
            // passes null entries through instead of throwing.
            if (dbModel == null) return null;

            ASR_ProductResourceXML xmlModel = new ASR_ProductResourceXML() {
                Guid = dbModel.Guid,
                ProductVersionGuid = dbModel.ProductVersionGuid,
                MediaType = dbModel.MediaType,
                DisplayOrder = dbModel.DisplayOrder,
                Description = dbModel.Description,
                URL = dbModel.URL,
                ThumbnailURL = dbModel.ThumbnailURL,
                HRID = dbModel.HRID
            };
            return xmlModel;
        }
    }

    /// <summary>
    /// XML class for serializing/deserializing a product resource.
    /// </summary>
    [XmlType("ASR_ProductResource")]
    public class ASR_ProductResourceXML
    {
        public string Guid { get; set; }
        public string ProductVersionGuid { get; set; }
        public string MediaType { get; set; }
        public int? DisplayOrder { get; set; }
        public string Description { get; set; }
        public string URL { get; set; }
        public string ThumbnailURL { get; set; }
        public string HRID { get; set; }

        /// <summary>
        /// Cast from the XML class to the database class.
        /// </summary>
        /// <param name="xmlModel"></param>
        /// <returns></returns>
        public static implicit operator ASR_ProductResource(ASR_ProductResourceXML xmlModel)
        {
            // There is no null guard here, so a null argument throws on the first member read. The
            // new entity keeps null Active and user GUIDs and DateTime.MinValue timestamps until
            // something sets them.
            ASR_ProductResource dbModel = new ASR_ProductResource() {
                Guid = xmlModel.Guid,
                ProductVersionGuid = xmlModel.ProductVersionGuid,
                MediaType = xmlModel.MediaType,
                DisplayOrder = xmlModel.DisplayOrder,
                Description = xmlModel.Description,
                URL = xmlModel.URL,
                ThumbnailURL = xmlModel.ThumbnailURL,
                HRID = xmlModel.HRID
            };
            return dbModel;
        }
    }
}
