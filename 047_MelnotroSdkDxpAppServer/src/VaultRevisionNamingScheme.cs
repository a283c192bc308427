/*
 * Wraps the proxy's revision-naming-scheme record in a VaultShareableObject, stored in its
 * ShareableObject slot. Plain properties pass straight through to that record. The two list
 * properties, Levels and ContentTypeLinks, build a wrapper lazily on first read around the
 * record's list and cache it. Their setters swap both the record's list and the cached wrapper.
 * The list class converts schemes to and from proxy records for DxpEnumerator in the same way as
 * the other wrappers.
 */
using System.Collections.Generic;

namespace Melnotro.Sdk.DxpAppServer
{
    public class VaultRevisionNamingScheme : VaultShareableObject
    {
        /// <summary>
        /// Cached wrapper for the record's ContentTypeLinks; null until first read or set.
        /// </summary>
        VaultContentTypeLinkList contentTypeLinks;
        /// <summary>
        /// Cached wrapper for the record's Levels; null until first read or set.
        /// </summary>
        VaultRevisionNameLevelList levels;

        internal VaultServiceProxy.ALU_RevisionNamingScheme RevisionNamingScheme
        {
            get
            {
                return (VaultServiceProxy.ALU_RevisionNamingScheme)ShareableObject;
            }
            set
            {
                ShareableObject = value;
            }
        }

        /// <summary>
        /// Empty proxy lists are created up front so the lazy wrappers for a new scheme always have
        /// a list to wrap.
        /// </summary>
        public VaultRevisionNamingScheme()
        {
            RevisionNamingScheme = new VaultServiceProxy.ALU_RevisionNamingScheme();
            RevisionNamingScheme.Levels = new VaultServiceProxy._ALU_RevisionNameLevelList();
            RevisionNamingScheme.ContentTypeLinks = new VaultServiceProxy._ALU_ContentTypeLinkList();
        }

        /// <summary>
        /// No lists are created here, so the wrappers wrap whatever the received record holds, null
        /// included.
        /// </summary>
        internal VaultRevisionNamingScheme(VaultServiceProxy.ALU_RevisionNamingScheme revisionNamingScheme)
        {
            RevisionNamingScheme = revisionNamingScheme;
        }

        /// <summary>
        /// Chains to this(), so the empty level and content-type lists exist before HRID and the
        /// separator are set.
        /// </summary>
        public VaultRevisionNamingScheme(string hrid, string separator, bool genGuid = false) : this()
        {
            if (genGuid)
            {
                GUID = Utils.GenerateGuid();
            }
            HRID = hrid;
            ItemRevisionSeparator = separator;
        }

        public string ItemRevisionSeparator
        {
            get { return RevisionNamingScheme.ItemRevisionSeparator; }
            set { RevisionNamingScheme.ItemRevisionSeparator = value; }
        }

        public VaultContentTypeLinkList ContentTypeLinks
        {
            get
            {
                // The wrapper is built once around the record's list at that moment and then
                // reused. Later reads return the same wrapper even if the record's list is
                // replaced by other means.
                if (contentTypeLinks == null)
                {
                    contentTypeLinks = new VaultContentTypeLinkList(RevisionNamingScheme.ContentTypeLinks);
                }
                return contentTypeLinks;
            }
            // The setter replaces the proxy list and the cached wrapper together, so later reads
            // return the new list.
            set
            {
                // value is dereferenced, so setting null throws NullReferenceException before
                // anything changes.
                RevisionNamingScheme.ContentTypeLinks = value.ContentTypeLinkList;
                contentTypeLinks = value;
            }
        }

        public VaultRevisionNameLevelList Levels
        {
            get
            {
                if (levels == null)
                {
                    levels = new VaultRevisionNameLevelList(RevisionNamingScheme.Levels);
                }
                return levels;
            }
            // Same caching rule as ContentTypeLinks: setting Levels also replaces the cached
            // wrapper.
            set
            {
                // A null value throws here as well, leaving both the record and the cache
                // unchanged.
                RevisionNamingScheme.Levels = value.RevisionNameLevelList;
                levels = value;
            }
        }

        public bool ControlPerContentType
        {
            get { return RevisionNamingScheme.ControlPerContentType; }
            set { RevisionNamingScheme.ControlPerContentType = value; }
        }
    }

    public class VaultRevisionNamingSchemeList : DxpEnumerator<VaultRevisionNamingScheme, Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_RevisionNamingScheme>
    {
        internal VaultServiceProxy._ALU_RevisionNamingSchemeList RevisionNamingSchemeList
        {
            get {
                return (VaultServiceProxy._ALU_RevisionNamingSchemeList)List;
            }
            set {
                List = value;
            }
        }

        /// <summary>
        /// Hands the base an empty wrapper array, then points List at the given proxy list.
        /// </summary>
        internal VaultRevisionNamingSchemeList(VaultServiceProxy._ALU_RevisionNamingSchemeList revisionNamingSchemeList)
            : base(new VaultRevisionNamingScheme[] { })
        {
            RevisionNamingSchemeList = revisionNamingSchemeList;
        }

        public VaultRevisionNamingSchemeList()
            : base(new VaultRevisionNamingScheme[] { })
        {
            RevisionNamingSchemeList = new VaultServiceProxy._ALU_RevisionNamingSchemeList();
        }

        protected override VaultServiceProxy.ALU_RevisionNamingScheme VaultTypeToALUType(VaultRevisionNamingScheme revisionNamingScheme)
        {
            return revisionNamingScheme.RevisionNamingScheme;
        }
        /// <summary>
        /// Each call creates a new wrapper, whose own Levels and ContentTypeLinks caches start
        /// empty.
        /// </summary>
        protected override VaultRevisionNamingScheme ALUTypeToVaultType(VaultServiceProxy.ALU_RevisionNamingScheme revisionNamingScheme)
        {
            VaultRevisionNamingScheme vaultRevisionNamingScheme = new VaultRevisionNamingScheme(revisionNamingScheme);
            return vaultRevisionNamingScheme;
        }
    }

}
