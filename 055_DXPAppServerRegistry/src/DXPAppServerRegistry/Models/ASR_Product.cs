using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace DXPAppServerRegistry.Models
{
    /// <summary>
    /// Write-side model of a product, mapped to the table TBL_PRODUCTS, while ASR_Product is read
    /// from the view VW_PRODUCTS. Inserts and updates of product rows go through this class.
    /// </summary>
    public class ASR_WriteProduct
    {
        [Key]
        [Column("GUID")]
        public string Guid { get; set; }
        [Column("PRODUCTLINEGUID")]
        public string ProductLineGuid { get; set; }
        [Column("ITEMGUID")]
        public string ItemGuid { get; set; }
        [Column("PUBLISHERGUID")]
        public string PublisherGuid { get; set; }
        [Column("CATEGORYGUID")]
        public string CategoryGuid { get; set; }
        [Column("TECHNOLOGYNAME")]
        public string TechnologyName { get; set; }
        [Column("LICENSINGMODE")]
        public int LicensingMode { get; set; }
        [Column("ACTIVE")]
        public int? Active { get; set; }
        [Column("HRID")]
        public string HRID { get; set; }
        [Column("CREATEDBYGUID")]
        public string CreatedByGuid { get; set; }
        [Column("LASTMODIFIEDBYGUID")]
        public string LastModifiedByGuid { get; set; }
        [Column("CREATEDAT")]
        public DateTime CreatedAt { get; set; }
        [Column("LASTMODIFIEDAT")]
        public DateTime LastModifiedAt { get; set; }
    }
    
    /// <summary>
    /// XML class for serializing/deserializing a product.
    /// The publisher name was added.
    /// </summary>
    [XmlType("ASR_Product")]
    public class ASR_ProductXML
    {
        /// <summary>
        /// Versions starts as an empty list, so the cast operators can loop over it without a null
        /// check.
        /// </summary>
        public ASR_ProductXML()
        {
            Versions = new List<ASR_ProductVersionXML>();
        }
        /// <summary>
        /// GUID of the product.
        /// </summary>
        public string Guid { get; set; }

        public string HRID { get; set; }

        /// <summary>
        /// GUID of the product item.
        /// </summary>
        public string ProductLineGuid { get; set; }
        /// <summary>
        /// Product item of the product.
        /// </summary>
        public string ItemGuid { get; set; }
        /// <summary>
        /// GUID of the product category.
        /// </summary>
        public string CategoryGuid { get; set; }
        /// <summary>
        /// Technology name of the product (licensable technology)
        /// </summary>
        public string TechnologyName { get; set; }
        /// <summary>
        /// Licensign mode of the product.
        /// </summary>
        public int LicensingMode { get; set; }
        /// <summary>
        /// GUID of the product publisher.
        /// </summary>
        public string PublisherGuid { get; set; }
        /// <summary>
        /// Name of the product publisher. This field gets calculated and has no meaning when writing back the XML to the DXP server.
        /// </summary>
        public string PublisherName { get; set; }
        /// <summary>
        /// States whether the product is an own product of the owner account or not.
        /// If the product is an own product, the publisher GUID will be the GUID of the owner account.
        /// If the product is is own product this field has no meaning when writing back the XML to the DXP server.
        /// </summary>
        public bool OwnProduct { get; set; }
        /// <summary>
        /// List of product versions.
        /// If the product has not version, the list has one element containing all blank fields.
        /// </summary>
        public virtual List<ASR_ProductVersionXML> Versions { get; set; }

        /// <summary>
        /// Cast from the XML class to the database class, the version of the XML will be converted from string to int64.
        /// </summary>
        /// <param name="xmlModel"></param>
        /// <returns></returns>
        public static implicit operator ASR_Product(ASR_ProductXML xmlModel)
        {
            // No null check here, so casting a null XML object throws a NullReferenceException.
            // PublisherName and OwnProduct have no counterpart and are dropped.
            ASR_Product dbModel = new ASR_Product() {
                Guid = xmlModel.Guid,
                ProductLineGuid = xmlModel.ProductLineGuid,
                ItemGuid = xmlModel.ItemGuid,
                CategoryGuid = xmlModel.CategoryGuid,
                TechnologyName = xmlModel.TechnologyName,
                PublisherGuid = xmlModel.PublisherGuid,
                HRID = xmlModel.HRID,
                LicensingMode = xmlModel.LicensingMode
            };

            // Each version goes through the implicit ASR_ProductVersionXML to ASR_ProductVersion
            // cast, which also converts its version string to int64.
            foreach (ASR_ProductVersionXML version in xmlModel.Versions)
            {
                dbModel.Versions.Add(version);
            }
            return dbModel;
        }

    /// <summary>
    /// Converts to the write model with scalar fields only. Versions, PublisherName and OwnProduct
    /// are not carried over, and the audit fields keep their defaults, so the caller has to set
    /// them.
    /// </summary>
    public static implicit operator ASR_WriteProduct(ASR_ProductXML xmlModel)
    {
        ASR_WriteProduct dbModel = new ASR_WriteProduct()
        {
            Guid = xmlModel.Guid,
            ProductLineGuid = xmlModel.ProductLineGuid,
            ItemGuid = xmlModel.ItemGuid,
            CategoryGuid = xmlModel.CategoryGuid,
            TechnologyName = xmlModel.TechnologyName,
            LicensingMode = xmlModel.LicensingMode,
            PublisherGuid = xmlModel.PublisherGuid,
            HRID = xmlModel.HRID
        };
        
        return dbModel;
    }
}
}
