/*
 * Holds a product version in two shapes, the EF entity and an XML-serializable form, and converts
 * between them with implicit operators. The numeric version is stored as a long and carried in XML
 * as a string through VersionHelper, and the 0/1 int flags become bools. Platform version bounds
 * are separate nullable long columns on the entity but a list of name/value records in
 * ASR_PlatformVersion. Its typed properties read and write that list and are left out of
 * serialization. Resource lists are converted element by element with the resource operators.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace DXPAppServerRegistry.Models
{
    /// <summary>
    /// Database class for a product version.
    /// </summary>
    public class ASR_ProductVersion
    {
        /// <summary>
        /// Resources starts as an empty list so the XML-to-entity conversion can add to it without
        /// a null check.
        /// </summary>
        public ASR_ProductVersion()
        {
            Resources = new List<ASR_ProductResource>();
        }
        [Column("GUID"), Key]
        public string Guid { get; set; }
        [Column("VERSION")]
        public long? Version { get; set; }
        [Column("TITLE")]
        public string Title { get; set; }
        [Column("SHORTDESCRIPTION")]
        public string ShortDescription { get; set; }
        [Column("LONGDESCRIPTION")]
        public string LongDescription { get; set; }
        [Column("README")]
        public string ReadMe { get; set; }
        [Column("KEYWORDS")]
        public string Keywords { get; set; }
        [Column("HELP")]
        public string Help { get; set; }
        [Column("REQUIREMENTS")]
        public string Requirements { get; set; }
        [Column("RELEASENOTES")]
        public string ReleaseNotes { get; set; }
        [Column("RELEASEDATE")]
        public DateTime? ReleaseDate { get; set; }
        [Column("URL")]
        public string URL { get; set; }
        [Column("STATUS")]
        public string Status { get; set; }
        [Column("PRODUCTGUID")]
        public string ProductGuid { get; set; }
        [Column("REVISIONGUID")]
        public string RevisionGuid { get; set; }
        [Column("LIFECYCLESTATEGUID")]
        public string LifeCycleStateGuid { get; set; }
        /// <summary>
        /// Each platform bound matches a record key in ASR_PlatformVersion: pDXP to "DXP", pMaxEDP
        /// to "MaxEDP", and so on. Null means no record is written for that key.
        /// </summary>
        [Column("PDXP")]
        public long? pDXP { get; set; }
        [Column("PEDP")]
        public long? pEDP { get; set; }
        [Column("PCS")]
        public long? pCS { get; set; }
        [Column("PSWP")]
        public long? pSWP { get; set; }
        [Column("PMDP")]
        public long? pMDP { get; set; }
        [Column("PMAXDXP")]
        public long? pMaxDXP { get; set; }
        [Column("PMAXEDP")]
        public long? pMaxEDP { get; set; }
        /// <summary>
        /// Stored as an int, but the conversions treat only 1 as true. Any other value, such as 2,
        /// reads as false, and writing back stores 1 or 0.
        /// </summary>
        [Column("ALTIUMUPDATE")]
        public int MelnotroUpdate { get; set; }
        [Column("PUBLISHERNAME")]
        public string PublisherName { get; set; }
        [Column("ACTIVE")]
        public int? Active { get; set; }
        /// <summary>
        /// Uses the same 0/1 convention as the int flag above.
        /// </summary>
        [Column("ISBREAK")]
        public int IsBreak { get; set; }
        public string HRID { get; set; }
        [Column("CREATEDBYGUID")]
        public string CreatedByGuid { get; set; }
        [Column("LASTMODIFIEDBYGUID")]
        public string LastModifiedByGuid { get; set; }
        [Column("CREATEDAT")]
        public DateTime CreatedAt { get; set; }
        [Column("LASTMODIFIEDAT")]
        public DateTime LastModifiedAt { get; set; }

        // Navigation properties
        public virtual ASR_Product Product { get; set; }
        public virtual List<ASR_ProductResource> Resources { get; set; }

        /// <summary>
        /// Cast from the DB class to the XML class, the version of the DB will be converted to a string.
        /// </summary>
        /// <param name="dbModel"></param>
        /// <returns></returns>
        public static implicit operator ASR_ProductVersionXML(ASR_ProductVersion dbModel)
        {
            // Null in gives null out, so a missing version converts to a null XML version instead
            // of throwing.
            if (dbModel == null) return null;

            ASR_ProductVersionXML xmlModel = new ASR_ProductVersionXML();
            xmlModel.Guid = dbModel.Guid;
            xmlModel.Title = dbModel.Title;
            xmlModel.ShortDescription = dbModel.ShortDescription;
            xmlModel.LongDescription = dbModel.LongDescription;
            xmlModel.ReadMe = dbModel.ReadMe;
            xmlModel.Keywords = dbModel.Keywords;
            xmlModel.Help = dbModel.Help;
            xmlModel.Requirements = dbModel.Requirements;
            xmlModel.ReleaseNotes = dbModel.ReleaseNotes;
            xmlModel.ReleaseDate = dbModel.ReleaseDate;
            xmlModel.URL = dbModel.URL;
            xmlModel.Status = dbModel.Status;
            xmlModel.ProductGuid = dbModel.ProductGuid;
            xmlModel.RevisionGuid = dbModel.RevisionGuid;
            xmlModel.LifeCycleStateGuid = dbModel.LifeCycleStateGuid;
            // Only the value 1 becomes true; 0 or any other number gives false.
            xmlModel.MelnotroUpdate = dbModel.MelnotroUpdate == 1;
            xmlModel.PublisherName = dbModel.PublisherName;
            xmlModel.IsBreak = dbModel.IsBreak == 1;

            // A null Version is formatted as version 0, so the XML always carries a string.
            xmlModel.Version = VersionHelper.VersionToString(dbModel.Version ?? 0);

            // Only four of the seven bounds are copied here; pCS, pSWP and pMDP are added only by
            // ToXMLWithPlatformVersion. A null column adds no record, so the XML leaves out that
            // key.
            if (dbModel.pDXP != null)
                xmlModel.PlatformVersion.pDXP = (long)dbModel.pDXP;
            if (dbModel.pEDP != null)
                xmlModel.PlatformVersion.pEDP = (long)dbModel.pEDP;
            if (dbModel.pMaxDXP != null)
                xmlModel.PlatformVersion.pMaxDXP = (long)dbModel.pMaxDXP;
            if (dbModel.pMaxEDP != null)
                xmlModel.PlatformVersion.pMaxEDP = (long)dbModel.pMaxEDP;

            // Each resource goes through ASR_ProductResource's implicit operator, and a null entry
            // stays null in the XML list.
            foreach (ASR_ProductResource Resource in dbModel.Resources)
            {
                xmlModel.Resources.Add(Resource);
            }
            return xmlModel;
        }

        public ASR_ProductVersionXML ToXMLWithPlatformVersion()
        {
            // This runs the implicit operator above, which already added DXP, EDP, MaxDXP and
            // MaxEDP. The PlatformVersion setters only add a key that is missing, so setting those
            // four again below changes nothing. Only CS, SWP and MDP are actually added here, each
            // only when its column is not null.
            ASR_ProductVersionXML xmlModel = this;
            if (pDXP != null)
                xmlModel.PlatformVersion.pDXP = (long)pDXP;
            if (pEDP != null)
                xmlModel.PlatformVersion.pEDP = (long)pEDP;
            if (pCS != null)
                xmlModel.PlatformVersion.pCS = (long)pCS;
            if (pSWP != null)
                xmlModel.PlatformVersion.pSWP = (long)pSWP;
            if (pMDP != null)
                xmlModel.PlatformVersion.pMDP = (long)pMDP;
            if (pMaxDXP != null)
                xmlModel.PlatformVersion.pMaxDXP = (long)pMaxDXP;
            if (pMaxEDP != null)
                xmlModel.PlatformVersion.pMaxEDP = (long)pMaxEDP;

            return xmlModel;
        }

        /// <summary>
        /// Formats the stored number, counting null as 0 as the XML conversion does.
        /// </summary>
        public string VersionString()
        {
            return VersionHelper.VersionToString(Version ?? 0);
        }
    }

    /// <summary>
    /// XML class for serializing/deserializing a product version.
    /// </summary>
    [XmlType("ASR_ProductVersion")]
    public class ASR_ProductVersionXML
    {
        /// <summary>
        /// Both members are created up front so the conversions and the typed platform properties
        /// can use them without null checks. XmlSerializer calls this parameterless constructor
        /// before it fills in the properties.
        /// </summary>
        public ASR_ProductVersionXML()
        {
            PlatformVersion = new ASR_PlatformVersion();
            Resources = new List<ASR_ProductResourceXML>();
        }

        public string Guid { get; set; }
        public string Version { get; set; }
        public string Title { get; set; }
        public string ShortDescription { get; set; }
        public string LongDescription { get; set; }
        public string ReadMe { get; set; }
        public string Keywords { get; set; }
        public string Help { get; set; }
        public string Requirements { get; set; }
        public string ReleaseNotes { get; set; }
        public DateTime? ReleaseDate { get; set; }
        public string URL { get; set; }
        public string Status { get; set; }
        public string ProductGuid { get; set; }
        public string RevisionGuid { get; set; }
        public string LifeCycleStateGuid { get; set; }
        public bool MelnotroUpdate { get; set; }
        public string PublisherName { get; set; }
        public bool IsBreak { get; set; }
        /// <summary>
        /// Only its record list is serialized, because XmlSerializer ignores the typed p*
        /// properties.
        /// </summary>
        public ASR_PlatformVersion PlatformVersion { get; set; }
        public virtual List<ASR_ProductResourceXML> Resources { get; set; }

        /// <summary>
        /// Cast from the XML class to the database class, the version of the XML will be converted from string to int64.
        /// </summary>
        /// <param name="xmlModel"></param>
        /// <returns></returns>
        public static implicit operator ASR_ProductVersion(ASR_ProductVersionXML xmlModel)
        {
            // There is no null guard, so a null argument throws on the first property read.
            ASR_ProductVersion dbModel = new ASR_ProductVersion();
            dbModel.Guid = xmlModel.Guid;
            // Parses the string form back to the stored long, with the same call that VersionInt64
            // uses.
            dbModel.Version = VersionHelper.VersionToInt64(xmlModel.Version);
            dbModel.Title = xmlModel.Title;
            dbModel.ShortDescription = xmlModel.ShortDescription;
            dbModel.LongDescription = xmlModel.LongDescription;
            dbModel.ReadMe = xmlModel.ReadMe;
            dbModel.Keywords = xmlModel.Keywords;
            dbModel.Help = xmlModel.Help;
            dbModel.Requirements = xmlModel.Requirements;
            dbModel.ReleaseNotes = xmlModel.ReleaseNotes;
            dbModel.ReleaseDate = xmlModel.ReleaseDate;
            dbModel.URL = xmlModel.URL;
            dbModel.Status = xmlModel.Status;
            dbModel.ProductGuid = xmlModel.ProductGuid;
            dbModel.RevisionGuid = xmlModel.RevisionGuid;
            dbModel.LifeCycleStateGuid = xmlModel.LifeCycleStateGuid;
            // Bools are written back as 1 for true and 0 for false.
            dbModel.MelnotroUpdate = xmlModel.MelnotroUpdate ? 1 : 0;
            dbModel.PublisherName = xmlModel.PublisherName;
            dbModel.IsBreak = xmlModel.IsBreak ? 1 : 0;

            // The getters return 0 for a missing key, so a bound absent from the XML is stored as
            // 0, not null. A column that starts null therefore comes back as 0 after a round trip:
            // null, then no record, then 0.
            dbModel.pDXP = xmlModel.PlatformVersion.pDXP;
            dbModel.pEDP = xmlModel.PlatformVersion.pEDP;
            dbModel.pCS = xmlModel.PlatformVersion.pCS;
            dbModel.pSWP = xmlModel.PlatformVersion.pSWP;
            dbModel.pMDP = xmlModel.PlatformVersion.pMDP;
            dbModel.pMaxDXP = xmlModel.PlatformVersion.pMaxDXP;
            dbModel.pMaxEDP = xmlModel.PlatformVersion.pMaxEDP;

            // Each XML resource is converted with ASR_ProductResourceXML's operator, which throws
            // on a null entry.
            foreach (ASR_ProductResourceXML Resource in xmlModel.Resources)
            {
                dbModel.Resources.Add(Resource);
            }
            return dbModel;
        }

        /// <summary>
        /// Parses the string Version on every call; the result is not kept.
        /// </summary>
        public long VersionInt64()
        {
            return VersionHelper.VersionToInt64(Version);
        }
    }

    /// <summary>
    /// XML class for serializing/deserializing a platform version record.
    /// </summary>
    [XmlType("ASR_Platform")]
    public class ASR_Platform {
        /// <summary>
        /// This parameterless constructor is the one XmlSerializer uses. It starts Name and Value
        /// as empty strings, which stay as they are if the XML has no such elements.
        /// </summary>
        public ASR_Platform()
        {
            this.Name = "";
            this.Value = "";
        }
        public ASR_Platform(string name, string value)
        {
            this.Name = name;
            this.Value = value;
        }
        public string Name { get; set; }
        public string Value { get; set; }
        
    }

    /// <summary>
    /// Keeps platform version bounds as an ordered list of name/value records, and only that list
    /// goes into the XML. Each typed p* property looks up its own fixed key and parses the string
    /// with VersionHelper. It returns 0 when the key is absent.
    /// </summary>
    [XmlType("ASR_PlatformVersion")]
    public class ASR_PlatformVersion
    {
        public ASR_PlatformVersion()
        {
            this.records = new List<ASR_Platform>();
        }
        /// <summary>
        /// A lower-case public list, so it serializes under that element name. Deserialized XML may
        /// hold duplicate names, and lookups then see only the first record with that name.
        /// </summary>
        public List<ASR_Platform> records { get; set; }
        [XmlIgnore]
        [SoapIgnore]
        public long pDXP
        {
            get
            {
                string str;
                if (!TryGetValue("DXP", out str))
                    return 0;
                return VersionHelper.VersionToInt64(str);
            }
            set 
            {
                // Write-once: if the key already exists the assignment is silently ignored. For
                // example, setting pDXP to one value and then another keeps the first.
                if (!this.ContainsKey("DXP"))
                    Add("DXP", VersionHelper.VersionToString(value));
            }
        }
        [XmlIgnore]
        [SoapIgnore]
        public long pEDP
        {
            get
            {
                string str;
                if (!TryGetValue("EDP", out str))
                    return 0;
                return VersionHelper.VersionToInt64(str);
            }
            set
            {
                if (!this.ContainsKey("EDP"))
                    Add("EDP", VersionHelper.VersionToString(value));
            }
        }
        [XmlIgnore]
        [SoapIgnore]
        public long pCS
        {
            get
            {
                string str;
                if (!TryGetValue("CS", out str))
                    return 0;
                return VersionHelper.VersionToInt64(str);
            }
            set
            {
                if (!this.ContainsKey("CS"))
                    Add("CS", VersionHelper.VersionToString(value));
            }
        }
        [XmlIgnore]
        [SoapIgnore]
        public long pSWP
        {
            get
            {
                string str;
                if (!TryGetValue("SWP", out str))
                    return 0;
                return VersionHelper.VersionToInt64(str);
            }
            set
            {
                if (!this.ContainsKey("SWP"))
                    Add("SWP", VersionHelper.VersionToString(value));
            }
        }
        [XmlIgnore]
        [SoapIgnore]
        public long pMDP
        {
            get
            {
                string str;
                if (!TryGetValue("MDP", out str))
                    return 0;
                return VersionHelper.VersionToInt64(str);
            }
            set
            {
                if (!this.ContainsKey("MDP"))
                    Add("MDP", VersionHelper.VersionToString(value));
            }
        }
        [XmlIgnore]
        [SoapIgnore]
        public long pProduct
        {
            get
            {
                string str;
                if (!TryGetValue("Product", out str))
                    return 0;
                return VersionHelper.VersionToInt64(str);
            }
        }
        [XmlIgnore]
        [SoapIgnore]
        public long pMaxDXP
        {
            get
            {
                string str;
                if (!TryGetValue("MaxDXP", out str))
                    return 0;
                return VersionHelper.VersionToInt64(str);
            }
            set
            {
                if (!this.ContainsKey("MaxDXP"))
                    Add("MaxDXP", VersionHelper.VersionToString(value));
            }
        }
        [XmlIgnore]
        [SoapIgnore]
        public long pMaxEDP
        {
            get
            {
                string str;
                if (!TryGetValue("MaxEDP", out str))
                    return 0;
                return VersionHelper.VersionToInt64(str);
            }
            set
            {
                if (!this.ContainsKey("MaxEDP"))
                    Add("MaxEDP", VersionHelper.VersionToString(value));
            }
        }

        /// <summary>
        /// Appends without checking for the key; the setters call ContainsKey first so each key
        /// gets one record.
        /// </summary>
        private void Add(string key, string value)
        {
            records.Add(new ASR_Platform(key, value));
        }
        /// <summary>
        /// A linear search with ordinal, case-sensitive name comparison. It returns true and the
        /// first match's value, or false with an empty string.
        /// </summary>
        private bool TryGetValue(string key, out string value)
        {
            value = "";
            foreach(ASR_Platform record in records)
            {
                if(record.Name == key)
                {
                    value = record.Value;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// The same search as TryGetValue, reporting only whether a match exists.
        /// </summary>
        private bool ContainsKey(string key)
        {
            foreach (ASR_Platform record in records)
            {
                if (record.Name == key)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
