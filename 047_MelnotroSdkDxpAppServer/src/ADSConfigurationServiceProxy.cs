/*
 * Wraps three service proxy records (CMS_CONFIG, CMS_CONFIGITEM, CMS_CONFIGROLE) in classes whose
 * properties read and write straight through to the wrapped record, so the wrapper holds no data
 * of its own. Each wrapper either creates an empty record through its public constructor or takes
 * one handed in by code inside the assembly through its internal constructor. An implicit
 * conversion gives back that same record reference for passing to the service proxy. Because the
 * record is shared, a change made through a wrapper is seen by anyone holding the record, and the
 * other way round. ConfigurationItem also keeps a required flag as an "IsRequired" entry in its
 * attribute array rather than as a field.
 */
using System;
using System.Linq;

namespace Melnotro.Sdk.DxpAppServer
{
    using Melnotro.Sdk.DxpAppServer.TC2ServiceProxy;

    /// <summary>
    /// Wraps a CMS_CONFIG proxy record
    /// </summary>
    public class Configuration
    {
        #region Fields
        /// <summary>
        /// The wrapped record; every property below reads and writes this object, and the implicit
        /// conversion hands it out unchanged.
        /// </summary>
        private CMS_CONFIG item;
        #endregion

        #region Properties
        public string GUID
        {
            get { return item.GUID; }
            set { item.GUID = value; }
        }

        public string HRID
        {
            get { return item.HRID; }
            set { item.HRID = value; }
        }

        public DateTime CreatedAt
        {
            get { return item.CREATEDAT; }
            set { item.CREATEDAT = value; }
        }

        public string CreatedBy
        {
            get { return item.CREATEDBYGUID; }
            set { item.CREATEDBYGUID = value; }
        }

        public DateTime LastModifiedAt
        {
            get { return item.LASTMODIFIEDAT; }
            set { item.LASTMODIFIEDAT = value; }
        }

        public string LastModifiedBy
        {
            get { return item.LASTMODIFIEDBYGUID; }
            set { item.LASTMODIFIEDBYGUID = value; }
        }

        public string Description
        {
            get { return item.DESCRIPTION; }
            set { item.DESCRIPTION = value; }
        }
        #endregion
                
        #region Static
        /// <summary>
        /// Converts Configuration instance to CMS_CONFIG proxy
        /// </summary>
        /// <param name="conf"></param>
        /// <returns></returns>
        public static implicit operator TC2ServiceProxy.CMS_CONFIG(Configuration conf)
        {
            // Returns the wrapped record itself, not a copy, so later edits through this wrapper
            // still affect what was passed on.
            return conf.item;
        }
        #endregion

        #region Connstructor
        /// <summary>
        /// Takes an existing record, such as one returned by the service, without copying it.
        /// </summary>
        internal Configuration(CMS_CONFIG conf)
        {
            item = conf;
        }

        public Configuration()
        {
            item = new CMS_CONFIG();
        }
        #endregion
    }

    public class ConfigurationItem
    {
        #region Fields
        private CMS_CONFIGITEM item;
        #endregion

        #region Properties
        public string GUID
        {
            get { return item.GUID; }
            set { item.GUID = value; }
        }

        public string ConfigurationGUID
        {
            get { return item.CONFIGGUID; }
            set { item.CONFIGGUID = value; }
        }

        public string ItemType
        {
            get { return item.ITEMTYPE; }
            set { item.ITEMTYPE = value; }
        }

        public string VaultRevisionGUID
        {
            get { return item.VAULTREVISIONGUID; }
            set { item.VAULTREVISIONGUID = value; }
        }

        public string VaultRevisionHRID
        {
            get { return item.VAULTREVISIONHRID; }
            set { item.VAULTREVISIONHRID = value; }
        }

        public string Description
        {
            get { return item.DESCRIPTION; }
            set { item.DESCRIPTION = value; }
        }

        /// <summary>
        /// Exposes the record's array directly; SetIsRequred may replace it with a new, longer
        /// array, so a reference taken earlier will not see an appended entry.
        /// </summary>
        public CMS_CONFIGITEMATTRIBUTE[] Attributes
        {
            get { return item.Attributes; }
            set { item.Attributes = value; }
        }

        /// <summary>
        /// True only when some attribute is named IsRequired in any letter case and its value is
        /// exactly "1". For example, NAME "isrequired" with ATTRVALUE "1" gives true, while
        /// ATTRVALUE "true", or no such attribute, gives false.
        /// </summary>
        public bool GetIsRequred()
        {
            if (Attributes == null)
                return false;

            return Attributes.Any(m => m.NAME.Equals("IsRequired", StringComparison.InvariantCultureIgnoreCase) 
                                                                && m.ATTRVALUE == "1");
        }

        /// <summary>
        /// Set GUID before calling, since a newly added attribute captures the value GUID has at
        /// that moment.
        /// </summary>
        public void SetIsRequred(bool required)
        {
            // CONFIGITEMGUID is filled from this item's GUID.
            var att = new CMS_CONFIGITEMATTRIBUTE
            {
                GUID = Guid.NewGuid().ToString().ToUpper(),
                CONFIGITEMGUID = GUID,
                NAME = "IsRequired",
                ATTRVALUE = required ? "1" : "0"
            };

            if (Attributes == null)
            {
                // With no attributes, false is left unrecorded because GetIsRequred already reads
                // a missing attribute as false; only true creates a one-element array.
                if (required)
                    Attributes = new CMS_CONFIGITEMATTRIBUTE[] { att };
            }
            else
            {
                var ra = Attributes.FirstOrDefault(m => m.NAME.Equals("IsRequired", 
                                                                      StringComparison.InvariantCultureIgnoreCase));
                // Only the first attribute matching the name in any case gets its value set to "1"
                // or "0", and the attribute built above is then dropped. With no match, that
                // attribute is appended by building a new array, since arrays cannot grow in
                // place.
                if (ra != null)
                    ra.ATTRVALUE = required ? "1" : "0";
                else
                    Attributes = Attributes.Concat(new CMS_CONFIGITEMATTRIBUTE[] { att }).ToArray();
            }
        }
        #endregion

        #region Static
        /// <summary>
        /// Convertes ConfigurationItem to CMS_CONFIGITEM proxy object
        /// </summary>
        /// <param name="confItem"></param>
        /// <returns></returns>
        public static implicit operator TC2ServiceProxy.CMS_CONFIGITEM(ConfigurationItem confItem)
        {
            return confItem.item;
        }
        #endregion

        #region Constructor
        internal ConfigurationItem(CMS_CONFIGITEM confItem)
        {
            this.item = confItem;
        }

        public ConfigurationItem()
        {
            item = new CMS_CONFIGITEM();
        }
        #endregion
    }

    /// <summary>
    /// Wraps a CMS_CONFIGROLE record holding a configuration GUID and a role GUID, in the same
    /// pass-through way as the classes above.
    /// </summary>
    public class ConfigurationRole
    {
        #region Fields
        private CMS_CONFIGROLE item;
        #endregion

        #region Properties
        public string GUID
        {
            get { return item.GUID; }
            set { item.GUID = value; }
        }

        public string ConfigurationGUID
        {
            get { return item.CONFIGGUID; }
            set { item.CONFIGGUID = value; }
        }

        public string RoleGUID
        {
            get { return item.ROLEGUID; }
            set { item.ROLEGUID = value; }
        }

        #endregion

        #region Static
        /// <summary>
        /// Convertes ConfigurationRole to CMS_CONFIGROLE proxy object
        /// </summary>
        /// <param name="confItem"></param>
        /// <returns></returns>
        public static implicit operator TC2ServiceProxy.CMS_CONFIGROLE(ConfigurationRole confItem)
        {
            return confItem.item;
        }
        #endregion

        #region Constructor
        internal ConfigurationRole(CMS_CONFIGROLE confItem)
        {
            this.item = confItem;
        }

        public ConfigurationRole()
        {
            item = new CMS_CONFIGROLE();
        }
        #endregion
    }
}
