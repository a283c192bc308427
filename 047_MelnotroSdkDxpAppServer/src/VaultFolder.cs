/*
 * Wraps the service proxy's folder, folder parameter, folder type and folder move records in SDK
 * classes, with a list class for each. Each wrapper keeps one proxy record in its base class, and
 * each public property reads or writes a field of that record directly, so edits land in the
 * record that the internal accessors hand back. The list classes convert both ways: a wrapper
 * going in gives up its record, and a record coming out gets a new wrapper. VaultFolder also keeps
 * a lazily built wrapper over its parameter list, and that wrapper is reset whenever a new list is
 * assigned.
 */
using System;
using System.Collections.Generic;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;

namespace Melnotro.Sdk.DxpAppServer
{
    /// <summary>
    /// This object defines a vault folder.
    /// </summary>
    public class VaultFolder : VaultShareableObject
    {
        /// <summary>
        /// Cached wrapper over Folder.FolderParameters. It is null until FolderParameters is first
        /// read, and its setter sets it back to null so the next read rebuilds it.
        /// </summary>
        private VaultFolderParameterList folderParameters;

        /// <summary>
        /// Typed view of the base class's shareable record. The cast holds because every assignment
        /// in this class stores an ALU_Folder. Assigning a new record here does not clear
        /// folderParameters, so a wrapper cached earlier stays on the old record's list.
        /// </summary>
        internal ALU_Folder Folder
        {
            get { return (ALU_Folder)ShareableObject; }
            set { ShareableObject = value; }
        }

        /// <summary>
        /// Gives the new record an empty parameter list, so the first read of FolderParameters
        /// wraps an existing list rather than none.
        /// </summary>
        public VaultFolder()
        {
            Folder = new ALU_Folder();
            Folder.FolderParameters = new _ALU_FolderParameterList();
        }

        /// <summary>
        /// Adopts the record as it is and adds no parameter list, so FolderParameters wraps
        /// whatever list that record already carries.
        /// </summary>
        internal VaultFolder(ALU_Folder folder)
        {
            Folder = folder;
        }

        /// <summary>
        /// Chains to the empty constructor first, so the record and its parameter list exist before
        /// the fields below are written into it. With genGuid false, this constructor never sets
        /// GUID.
        /// </summary>
        public VaultFolder(string hrid, string folderTypeGUID, bool genGuid = false)
            : this()
        {
            if (genGuid)
            {
                GUID = Utils.GenerateGuid();
            }
            HRID = hrid;
            FolderTypeGUID = folderTypeGUID;
        }

        public string ParentFolderGUID
        {
            get { return Folder.ParentFolderGUID; }
            set { Folder.ParentFolderGUID = value; }
        }

        public string FolderTypeGUID
        {
            get { return Folder.FolderTypeGUID; }
            set { Folder.FolderTypeGUID = value; }
        }

        public string Description
        {
            get { return Folder.Description; }
            set { Folder.Description = value; }
        }

        /// <summary>
        /// Raw integer passed to and from the record; no bits are checked or masked here.
        /// </summary>
        public int Attributes
        {
            get { return Folder.Attributes; }
            set { Folder.Attributes = value; }
        }

        public VaultFolderParameterList FolderParameters
        {
            get
            {
                // Built once, on first read, over the proxy list present at that time.
                if (folderParameters == null)
                {
                    folderParameters = new VaultFolderParameterList(Folder.FolderParameters);
                }
                return folderParameters;
            }
            set
            {
                // Only the inner proxy list is stored on the record, not the wrapper. A null value
                // throws at this read, before the record is changed.
                Folder.FolderParameters = value.FolderParameterList;
                // Clearing the cache makes the next read build a wrapper over the newly stored
                // list instead of returning the old one.
                folderParameters = null;
            }
        }
    }

    /// <summary>
    /// This object defines a vault folder list.
    /// </summary>
    public class VaultFolderList : DxpEnumerator<VaultFolder, ALU_Folder>
    {
        internal _ALU_FolderList FolderList
        {
            get { return (_ALU_FolderList)List; }
            set { List = value; }
        }

        /// <summary>
        /// Wraps an existing proxy list, as VaultFolder.FolderParameters does for parameters. The
        /// base constructor receives an empty wrapper array before the list is assigned.
        /// </summary>
        internal VaultFolderList(_ALU_FolderList folderList)
            : base(new VaultFolder[0])
        {
            FolderList = folderList;
        }

        public VaultFolderList()
            : base(new VaultFolder[0])
        {
            FolderList = new _ALU_FolderList();
        }

        protected override ALU_Folder VaultTypeToALUType(VaultFolder vaultObj)
        {
            return vaultObj.Folder;
        }

        /// <summary>
        /// Each read wraps the record in a new wrapper over the same record.
        /// </summary>
        protected override VaultFolder ALUTypeToVaultType(ALU_Folder aluObj)
        {
            // A fresh VaultFolder starts with no cached parameter wrapper, so its FolderParameters
            // is rebuilt from the record's list on first read.
            return new VaultFolder(aluObj);
        }
    }

    /// <summary>
    /// A named parameter of a folder; DefaultValue holds its value.
    /// </summary>
    public class VaultFolderParameter : VaultObject
    {
        /// <summary>
        /// Typed view of the base record; every property below reads or writes this one record.
        /// </summary>
        internal ALU_FolderParameter FolderParameter
        {
            get { return (ALU_FolderParameter)Object; }
            set { Object = value; }
        }

        public VaultFolderParameter()
        {
            FolderParameter = new ALU_FolderParameter();
        }

        internal VaultFolderParameter(ALU_FolderParameter folderParameter)
        {
            FolderParameter = folderParameter;
        }

        /// <summary>
        /// Values are written in order after the empty record exists. GUID is generated only when
        /// genGuid is true, and FolderGUID ties the parameter to its folder.
        /// </summary>
        public VaultFolderParameter(string hrid, string folderGUID, string defaultValue, bool genGuid = false)
            : this()
        {
            if (genGuid)
            {
                GUID = Utils.GenerateGuid();
            }
            HRID = hrid;
            FolderGUID = folderGUID;
            DefaultValue = defaultValue;
        }

        public string FolderGUID
        {
            get { return FolderParameter.FolderGUID; }
            set { FolderParameter.FolderGUID = value; }
        }

        public string DefaultValue
        {
            get { return FolderParameter.DefaultValue; }
            set { FolderParameter.DefaultValue = value; }
        }
    }

    /// <summary>
    /// This object defines a folder parameter list.
    /// </summary>
    public class VaultFolderParameterList : DxpEnumerator<VaultFolderParameter, ALU_FolderParameter>
    {
        internal _ALU_FolderParameterList FolderParameterList
        {
            get { return (_ALU_FolderParameterList)List; }
            set { List = value; }
        }

        internal VaultFolderParameterList(_ALU_FolderParameterList folderParameterList)
            : base(new VaultFolderParameter[0])
        {
            FolderParameterList = folderParameterList;
        }

        public VaultFolderParameterList()
            : base(new VaultFolderParameter[0])
        {
            FolderParameterList = new _ALU_FolderParameterList();
        }

        protected override ALU_FolderParameter VaultTypeToALUType(VaultFolderParameter vaultObj)
        {
            return vaultObj.FolderParameter;
        }

        /// <summary>
        /// Each read wraps the record in a new wrapper over the same record.
        /// </summary>
        protected override VaultFolderParameter ALUTypeToVaultType(ALU_FolderParameter aluObj)
        {
            // The wrapper shares the listed record, so a DefaultValue written through it changes
            // that record.
            return new VaultFolderParameter(aluObj);
        }
    }

    /// <summary>
    /// This object defines a vault folder type.
    /// </summary>
    public class VaultFolderType : VaultObject
    {
        internal ALU_FolderType FolderType
        {
            get { return (ALU_FolderType)Object; }
            set { Object = value; }
        }

        /// <summary>
        /// This class has no constructor that takes identity values; HRID and GUID come from the
        /// base class after construction.
        /// </summary>
        public VaultFolderType()
        {
            FolderType = new ALU_FolderType();
        }

        internal VaultFolderType(ALU_FolderType folderType)
        {
            FolderType = folderType;
        }

        public string Description
        {
            get { return FolderType.Description; }
            set { FolderType.Description = value; }
        }
    }

    /// <summary>
    /// This object defines a folder type list.
    /// </summary>
    public class VaultFolderTypeList : DxpEnumerator<VaultFolderType, ALU_FolderType>
    {
        internal _ALU_FolderTypeList FolderTypeList
        {
            get { return (_ALU_FolderTypeList)List; }
            set { List = value; }
        }

        internal VaultFolderTypeList(_ALU_FolderTypeList folderTypeList)
            : base(new VaultFolderType[0])
        {
            FolderTypeList = folderTypeList;
        }

        public VaultFolderTypeList()
            : base(new VaultFolderType[0])
        {
            FolderTypeList = new _ALU_FolderTypeList();
        }

        protected override ALU_FolderType VaultTypeToALUType(VaultFolderType vaultObj)
        {
            return vaultObj.FolderType;
        }

        /// <summary>
        /// Each read wraps the record in a new wrapper over the same record.
        /// </summary>
        protected override VaultFolderType ALUTypeToVaultType(ALU_FolderType aluObj)
        {
            return new VaultFolderType(aluObj);
        }
    }

    /// <summary>
    /// Moves the folder GUID under ParentFolderGUID.
    /// </summary>
    public class VaultMoveFolder : VaultObject
    {
        /// <summary>
        /// The moved folder is identified by the base GUID, not by a field of its own; the record
        /// adds only the new parent.
        /// </summary>
        internal ALU_MoveFolder MoveFolder
        {
            get { return (ALU_MoveFolder)Object; }
            set { Object = value; }
        }

        public VaultMoveFolder()
        {
            MoveFolder = new ALU_MoveFolder();
        }

        internal VaultMoveFolder(ALU_MoveFolder moveFolder)
        {
            MoveFolder = moveFolder;
        }

        /// <summary>
        /// folderGUID goes into the base GUID and is not generated, so the request carries the
        /// existing folder's identity.
        /// </summary>
        public VaultMoveFolder(string folderGUID, string parentFolderGUID)
            : this()
        {
            GUID = folderGUID;
            ParentFolderGUID = parentFolderGUID;
        }

        public string ParentFolderGUID
        {
            get { return MoveFolder.ParentFolderGUID; }
            set { MoveFolder.ParentFolderGUID = value; }
        }
    }

    /// <summary>
    /// This object defines a folder move list.
    /// </summary>
    public class VaultMoveFolderList : DxpEnumerator<VaultMoveFolder, ALU_MoveFolder>
    {
        internal _ALU_MoveFolderList MoveFolderList
        {
            get { return (_ALU_MoveFolderList)List; }
            set { List = value; }
        }

        internal VaultMoveFolderList(_ALU_MoveFolderList moveFolderList)
            : base(new VaultMoveFolder[0])
        {
            MoveFolderList = moveFolderList;
        }

        public VaultMoveFolderList()
            : base(new VaultMoveFolder[0])
        {
            MoveFolderList = new _ALU_MoveFolderList();
        }

        protected override ALU_MoveFolder VaultTypeToALUType(VaultMoveFolder vaultObj)
        {
            return vaultObj.MoveFolder;
        }

        /// <summary>
        /// Each read wraps the record in a new wrapper over the same record.
        /// </summary>
        protected override VaultMoveFolder ALUTypeToVaultType(ALU_MoveFolder aluObj)
        {
            return new VaultMoveFolder(aluObj);
        }
    }
}
