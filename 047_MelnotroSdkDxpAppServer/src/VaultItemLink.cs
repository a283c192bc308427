/*
 * Wraps the proxy item-link, link-parameter and move-item records and their lists, each property
 * reading or writing a field of the wrapped record directly. An item link names a parent and a
 * child, each by a vault GUID and an item GUID. It carries a lazily wrapped parameter list that is
 * rebuilt after a new list is assigned. The move record takes its subject through the base GUID
 * rather than a field of its own. The list classes hand a wrapper's record to the proxy list and
 * build new wrappers over stored records when reading.
 */
using System;
using System.Collections.Generic;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;

namespace Melnotro.Sdk.DxpAppServer
{
    /// <summary>
    /// This object defines a link between items across vaults.
    /// </summary>
    public class VaultItemLink : VaultObject
    {
        /// <summary>
        /// Cached wrapper over ItemLink.LinkParameters. It is null until LinkParameters is first
        /// read and is cleared when a new list is assigned.
        /// </summary>
        private VaultItemLinkParameterList linkParameters;

        /// <summary>
        /// Replacing the record here does not clear linkParameters, so a wrapper cached earlier
        /// stays on the old record's list.
        /// </summary>
        internal ALU_ItemLink ItemLink
        {
            get { return (ALU_ItemLink)Object; }
            set { Object = value; }
        }

        public VaultItemLink()
        {
            // Gives the new record an empty parameter list, so LinkParameters wraps an existing
            // list on first read.
            ItemLink = new ALU_ItemLink();
            ItemLink.LinkParameters = new _ALU_ItemLinkParameterList();
        }

        /// <summary>
        /// Adopts the record as it is and adds no parameter list, so LinkParameters wraps whatever
        /// list that record already has.
        /// </summary>
        internal VaultItemLink(ALU_ItemLink itemLink)
        {
            ItemLink = itemLink;
        }

        /// <summary>
        /// Arguments come in the order parent vault, parent item, child vault, child item, which
        /// differs from the order of the properties below. No GUID is generated for the link
        /// itself, and LinkTypeGUID is not set here.
        /// </summary>
        public VaultItemLink(string parentVaultGuid, string parentItemGuid, string childVaultGuid, string childItemGuid) : this()
        {
            ParentVaultGUID = parentVaultGuid;
            ParentItemGUID = parentItemGuid;
            ChildVaultGUID = childVaultGuid;
            ChildItemGUID = childItemGuid;
        }

        public string ChildItemGUID
        {
            get { return ItemLink.ChildItemGUID; }
            set { ItemLink.ChildItemGUID = value; }
        }

        public string ChildVaultGUID
        {
            get { return ItemLink.ChildVaultGUID; }
            set { ItemLink.ChildVaultGUID = value; }
        }

        public string ParentItemGUID
        {
            get { return ItemLink.ParentItemGUID; }
            set { ItemLink.ParentItemGUID = value; }
        }

        public string ParentVaultGUID
        {
            get { return ItemLink.ParentVaultGUID; }
            set { ItemLink.ParentVaultGUID = value; }
        }

        public string LinkTypeGUID
        {
            get { return ItemLink.LinkTypeGUID; }
            set { ItemLink.LinkTypeGUID = value; }
        }

        public VaultItemLinkParameterList LinkParameters
        {
            get
            {
                // Built once, on first read, over the proxy list present at that time.
                if (linkParameters == null)
                {
                    linkParameters = new VaultItemLinkParameterList(ItemLink.LinkParameters);
                }
                return linkParameters;
            }
            set
            {
                // A null value throws at this read, before the record changes. Only the inner
                // proxy list is stored, not the wrapper.
                ItemLink.LinkParameters = value.ItemLinkParameterList;
                // Clearing the cache makes the next read wrap the newly stored list.
                linkParameters = null;
            }
        }
    }

    /// <summary>
    /// This object defines a vault item link list.
    /// </summary>
    public class VaultItemLinkList : DxpEnumerator<VaultItemLink, ALU_ItemLink>
    {
        internal _ALU_ItemLinkList ItemLinkList
        {
            get { return (_ALU_ItemLinkList)List; }
            set { List = value; }
        }

        internal VaultItemLinkList(_ALU_ItemLinkList itemLinkList)
            : base(new VaultItemLink[0])
        {
            // Wraps an existing proxy list; the base constructor receives an empty wrapper array
            // before that list is assigned.
            ItemLinkList = itemLinkList;
        }

        public VaultItemLinkList()
            : base(new VaultItemLink[0])
        {
            ItemLinkList = new _ALU_ItemLinkList();
        }

        protected override ALU_ItemLink VaultTypeToALUType(VaultItemLink vaultObj)
        {
            return vaultObj.ItemLink;
        }

        /// <summary>
        /// Each read wraps the record in a new wrapper over the same record.
        /// </summary>
        protected override VaultItemLink ALUTypeToVaultType(ALU_ItemLink aluObj)
        {
            // A fresh VaultItemLink starts with no cached parameters, so LinkParameters is rebuilt
            // from the record's list on first read.
            return new VaultItemLink(aluObj);
        }
    }

    /// <summary>
    /// Wrapper class for the ItemLinkParameter object.
    /// </summary>
    public class VaultItemLinkParameter : VaultObject
    {
        internal ALU_ItemLinkParameter ItemLinkParameter
        {
            get { return (ALU_ItemLinkParameter)Object; }
            set { Object = value; }
        }

        public VaultItemLinkParameter()
        {
            ItemLinkParameter = new ALU_ItemLinkParameter();
        }

        internal VaultItemLinkParameter(ALU_ItemLinkParameter itemLinkParameter)
        {
            ItemLinkParameter = itemLinkParameter;
        }

        public VaultItemLinkParameter(string hrid, string parameterValue, bool genGuid = false)
            : this()
        {
            // GUID is generated only when genGuid is true. ItemLinkGUID, which ties the parameter
            // to its link, is not set by this constructor and must be written separately when
            // needed.
            if (genGuid)
            {
                GUID = Utils.GenerateGuid();
            }
            HRID = hrid;
            ParameterValue = parameterValue;
        }

        public string ParameterValue
        {
            get { return ItemLinkParameter.ParameterValue; }
            set { ItemLinkParameter.ParameterValue = value; }
        }

        public string ItemLinkGUID
        {
            get { return ItemLinkParameter.ItemLinkGUID; }
            set { ItemLinkParameter.ItemLinkGUID = value; }
        }
    }

    /// <summary>
    /// This object defines an item link parameter list.
    /// </summary>
    public class VaultItemLinkParameterList : DxpEnumerator<VaultItemLinkParameter, ALU_ItemLinkParameter>
    {
        internal _ALU_ItemLinkParameterList ItemLinkParameterList
        {
            get { return (_ALU_ItemLinkParameterList)List; }
            set { List = value; }
        }

        internal VaultItemLinkParameterList(_ALU_ItemLinkParameterList itemLinkParameterList)
            : base(new VaultItemLinkParameter[0])
        {
            ItemLinkParameterList = itemLinkParameterList;
        }

        public VaultItemLinkParameterList()
            : base(new VaultItemLinkParameter[0])
        {
            ItemLinkParameterList = new _ALU_ItemLinkParameterList();
        }

        protected override ALU_ItemLinkParameter VaultTypeToALUType(VaultItemLinkParameter vaultObj)
        {
            return vaultObj.ItemLinkParameter;
        }

        /// <summary>
        /// Each read wraps the record in a new wrapper over the same record.
        /// </summary>
        protected override VaultItemLinkParameter ALUTypeToVaultType(ALU_ItemLinkParameter aluObj)
        {
            // The wrapper shares the listed record, so a ParameterValue written through it changes
            // that record.
            return new VaultItemLinkParameter(aluObj);
        }
    }

    /// <summary>
    /// Moves the item GUID into the folder FolderGUID.
    /// </summary>
    public class VaultMoveItem : VaultObject
    {
        /// <summary>
        /// Typed view of the base record; the item being moved is identified by the base GUID, and
        /// this record adds only the destination folder.
        /// </summary>
        internal ALU_MoveItem MoveItem
        {
            get { return (ALU_MoveItem)Object; }
            set { Object = value; }
        }

        public VaultMoveItem()
        {
            MoveItem = new ALU_MoveItem();
        }

        internal VaultMoveItem(ALU_MoveItem moveItem)
        {
            MoveItem = moveItem;
        }

        public VaultMoveItem(string itemGUID, string folderGUID)
            : this()
        {
            // itemGUID goes into the base GUID and is not generated, so the request carries the
            // existing item's identity.
            GUID = itemGUID;
            FolderGUID = folderGUID;
        }

        public string FolderGUID
        {
            get { return MoveItem.FolderGUID; }
            set { MoveItem.FolderGUID = value; }
        }
    }

    /// <summary>
    /// This object defines an item move list.
    /// </summary>
    public class VaultMoveItemList : DxpEnumerator<VaultMoveItem, ALU_MoveItem>
    {
        internal _ALU_MoveItemList MoveItemList
        {
            get { return (_ALU_MoveItemList)List; }
            set { List = value; }
        }

        internal VaultMoveItemList(_ALU_MoveItemList moveItemList)
            : base(new VaultMoveItem[0])
        {
            // Wraps an existing proxy list; the base constructor receives an empty wrapper array
            // before that list is assigned.
            MoveItemList = moveItemList;
        }

        public VaultMoveItemList()
            : base(new VaultMoveItem[0])
        {
            MoveItemList = new _ALU_MoveItemList();
        }

        protected override ALU_MoveItem VaultTypeToALUType(VaultMoveItem vaultObj)
        {
            return vaultObj.MoveItem;
        }

        /// <summary>
        /// Each read wraps the record in a new wrapper over the same record.
        /// </summary>
        protected override VaultMoveItem ALUTypeToVaultType(ALU_MoveItem aluObj)
        {
            return new VaultMoveItem(aluObj);
        }
    }
}
