/*
 * Wraps the proxy item and item-info records and their lists, each property reading or writing a
 * field of the wrapped record directly. A VaultItem carries its revisions as a proxy list, which
 * is wrapped lazily on first read and wrapped again after a new list is assigned. VaultItemInfo is
 * a flat record with no nested list. The list classes hand a wrapper's record to the proxy list
 * and build a new wrapper over each record read back, so a VaultItem read from a list starts with
 * an empty revision cache.
 */
using System;
using System.Collections.Generic;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;

namespace Melnotro.Sdk.DxpAppServer
{
    /// <summary>
    /// This object defines a vault item. An item holds its revisions.
    /// </summary>
    public class VaultItem : VaultShareableObject
    {
        /// <summary>
        /// Cached wrapper over Item.Revisions. It is null until Revisions is first read and is
        /// cleared when a new list is assigned.
        /// </summary>
        private VaultItemRevisionList revisions;

        /// <summary>
        /// Assigning a different record here does not clear revisions, so a wrapper cached earlier
        /// keeps pointing at the old record's list.
        /// </summary>
        internal ALU_Item Item
        {
            get { return (ALU_Item)ShareableObject; }
            set { ShareableObject = value; }
        }

        /// <summary>
        /// Creates empty revision and tag lists on the new record, so Revisions wraps an existing
        /// list on first read. Tags has no wrapper property in this class and is only initialised.
        /// </summary>
        public VaultItem()
        {
            Item = new ALU_Item();
            Item.Revisions = new _ALU_ItemRevisionList();
            Item.Tags = new _ALU_TagList();
        }

        /// <summary>
        /// Adopts the record as it is and creates no lists, so Revisions wraps whatever list that
        /// record already has.
        /// </summary>
        internal VaultItem(ALU_Item item)
        {
            Item = item;
        }

        /// <summary>
        /// Builds a new item with its content type, folder, lifecycle definition and revision
        /// naming scheme. allowSecurityAwareness sets the AllowACLRestriction sharing flag.
        /// </summary>
        public VaultItem(string hrid, string contentTypeGUID, string folderGUID, string lifeCycleDefinitionGUID, string revisionNamingSchemeGUID, bool genGuid = true, bool allowSecurityAwareness = false)
            : this()
        {
            // genGuid defaults to true here, unlike the folder and parameter constructors, so a
            // new item gets a generated GUID unless the caller passes false.
            if (genGuid)
            {
                GUID = Utils.GenerateGuid();
            }
            HRID = hrid;
            ContentTypeGUID = contentTypeGUID;
            FolderGUID = folderGUID;
            LifeCycleDefinitionGUID = lifeCycleDefinitionGUID;
            RevisionNamingSchemeGUID = revisionNamingSchemeGUID;
            if (allowSecurityAwareness)
            {
                // The flag is ORed into SharingControl, so any bits already set stay set; when
                // allowSecurityAwareness is false, this constructor leaves SharingControl
                // unchanged.
                SharingControl |= (int)VaultShareableObjectFlags.AllowACLRestriction;
            }
        }

        public string Description
        {
            get { return Item.Description; }
            set { Item.Description = value; }
        }

        public string FolderGUID
        {
            get { return Item.FolderGUID; }
            set { Item.FolderGUID = value; }
        }

        public string LifeCycleDefinitionGUID
        {
            get { return Item.LifeCycleDefinitionGUID; }
            set { Item.LifeCycleDefinitionGUID = value; }
        }

        public string RevisionNamingSchemeGUID
        {
            get { return Item.RevisionNamingSchemeGUID; }
            set { Item.RevisionNamingSchemeGUID = value; }
        }

        public string ContentTypeGUID
        {
            get { return Item.ContentTypeGUID; }
            set { Item.ContentTypeGUID = value; }
        }

        /// <summary>
        /// IsShared is a separate record field from SharingControl, and neither setter in this
        /// class changes the other.
        /// </summary>
        public bool IsShared
        {
            get { return Item.IsShared; }
            set { Item.IsShared = value; }
        }

        public VaultItemRevisionList Revisions
        {
            get
            {
                // Built once, on first read, over the proxy list present at that time.
                if (revisions == null)
                {
                    revisions = new VaultItemRevisionList(Item.Revisions);
                }
                return revisions;
            }
            set
            {
                // A null value throws at this read, before the record is changed. Only the inner
                // proxy list is stored, not the wrapper.
                Item.Revisions = value.ItemRevisionList;
                // Clearing the cache forces the next read to wrap the newly stored list.
                revisions = null;
            }
        }
    }

    /// <summary>
    /// This object defines a vault item list.
    /// </summary>
    public class VaultItemList : DxpEnumerator<VaultItem, ALU_Item>
    {
        internal _ALU_ItemList ItemList
        {
            get { return (_ALU_ItemList)List; }
            set { List = value; }
        }

        internal VaultItemList(_ALU_ItemList itemList)
            : base(new VaultItem[0])
        {
            ItemList = itemList;
        }

        public VaultItemList()
            : base(new VaultItem[0])
        {
            ItemList = new _ALU_ItemList();
        }

        protected override ALU_Item VaultTypeToALUType(VaultItem vaultObj)
        {
            return vaultObj.Item;
        }

        /// <summary>
        /// Each read wraps the record in a new wrapper over the same record.
        /// </summary>
        protected override VaultItem ALUTypeToVaultType(ALU_Item aluObj)
        {
            // A fresh VaultItem has no cached revisions, so its Revisions is rebuilt from the
            // record's list on first read.
            return new VaultItem(aluObj);
        }
    }

    /// <summary>
    /// Short item record with the fields of its latest revision.
    /// </summary>
    public class VaultItemInfo : VaultShareableObject
    {
        /// <summary>
        /// Typed view of the base shareable record. This class caches nothing, so replacing the
        /// record replaces everything it reports.
        /// </summary>
        internal ALU_ItemInfo ItemInfo
        {
            get { return (ALU_ItemInfo)ShareableObject; }
            set { ShareableObject = value; }
        }

        public VaultItemInfo()
        {
            ItemInfo = new ALU_ItemInfo();
        }

        internal VaultItemInfo(ALU_ItemInfo itemInfo)
        {
            ItemInfo = itemInfo;
        }

        public string Description
        {
            get { return ItemInfo.Description; }
            set { ItemInfo.Description = value; }
        }

        public string FolderGUID
        {
            get { return ItemInfo.FolderGUID; }
            set { ItemInfo.FolderGUID = value; }
        }

        public string LifeCycleDefinitionGUID
        {
            get { return ItemInfo.LifeCycleDefinitionGUID; }
            set { ItemInfo.LifeCycleDefinitionGUID = value; }
        }

        public string RevisionNamingSchemeGUID
        {
            get { return ItemInfo.RevisionNamingSchemeGUID; }
            set { ItemInfo.RevisionNamingSchemeGUID = value; }
        }

        public string ContentTypeGUID
        {
            get { return ItemInfo.ContentTypeGUID; }
            set { ItemInfo.ContentTypeGUID = value; }
        }

        public bool IsShared
        {
            get { return ItemInfo.IsShared; }
            set { ItemInfo.IsShared = value; }
        }

        /// <summary>
        /// The Rev fields are read and written as plain values on this record; there is no revision
        /// list to keep in step.
        /// </summary>
        public string RevDescription
        {
            get { return ItemInfo.RevDescription; }
            set { ItemInfo.RevDescription = value; }
        }

        public string RevComment
        {
            get { return ItemInfo.RevComment; }
            set { ItemInfo.RevComment = value; }
        }

        /// <summary>
        /// Passed through as a DateTime; no time-zone conversion is made here.
        /// </summary>
        public DateTime RevLastModifiedAt
        {
            get { return ItemInfo.RevLastModifiedAt; }
            set { ItemInfo.RevLastModifiedAt = value; }
        }
    }

    /// <summary>
    /// This object defines a vault item info list.
    /// </summary>
    public class VaultItemInfoList : DxpEnumerator<VaultItemInfo, ALU_ItemInfo>
    {
        internal _ALU_ItemInfoList ItemInfoList
        {
            get { return (_ALU_ItemInfoList)List; }
            set { List = value; }
        }

        /// <summary>
        /// Wraps an existing proxy list; the base constructor receives an empty wrapper array
        /// before that list is assigned.
        /// </summary>
        internal VaultItemInfoList(_ALU_ItemInfoList itemInfoList)
            : base(new VaultItemInfo[0])
        {
            ItemInfoList = itemInfoList;
        }

        public VaultItemInfoList()
            : base(new VaultItemInfo[0])
        {
            ItemInfoList = new _ALU_ItemInfoList();
        }

        protected override ALU_ItemInfo VaultTypeToALUType(VaultItemInfo vaultObj)
        {
            return vaultObj.ItemInfo;
        }

        /// <summary>
        /// Each read wraps the record in a new wrapper over the same record.
        /// </summary>
        protected override VaultItemInfo ALUTypeToVaultType(ALU_ItemInfo aluObj)
        {
            return new VaultItemInfo(aluObj);
        }
    }
}
