/*
 * Wraps the proxy's revision-name-level record in a VaultObject, stored in the base Object slot.
 * Its properties read and write that record directly. Levels belong to a revision naming scheme
 * through RevisionNamingSchemeGUID. The list class adapts a proxy level list to DxpEnumerator,
 * returning the wrapped record outgoing and wrapping each incoming record in a new
 * VaultRevisionNameLevel.
 */
using System;
using System.Collections.Generic;

namespace Melnotro.Sdk.DxpAppServer
{
    public class VaultRevisionNameLevel : VaultObject
    {
        internal VaultServiceProxy.ALU_RevisionNameLevel RevisionNameLevel
        {
            get
            {
                // Cast on every access; a different type in Object makes each property throw
                // InvalidCastException.
                return (VaultServiceProxy.ALU_RevisionNameLevel)Object;
            }
            set
            {
                Object = value;
            }
        }

        public VaultRevisionNameLevel()
        {
            RevisionNameLevel = new VaultServiceProxy.ALU_RevisionNameLevel();
        }

        internal VaultRevisionNameLevel(VaultServiceProxy.ALU_RevisionNameLevel revisionNameLevel)
        {
            RevisionNameLevel = revisionNameLevel;
        }

        /// <summary>
        /// Sets HRID, sequence, separator and minimum width. LevelIndex and
        /// RevisionNamingSchemeGUID keep the proxy defaults. A GUID is generated only if genGuid is
        /// true.
        /// </summary>
        public VaultRevisionNameLevel(string hrid, VaultLevelSequence levelSequence, string levelSeparator, int minWidth, bool genGuid = false)
            : this()
        {
            if (genGuid)
            {
                GUID = Utils.GenerateGuid();
            }
            HRID = hrid;
            // The record keeps only the string returned by levelSequence.ToString(), and
            // LevelSequence returns that string rather than a VaultLevelSequence; a null
            // levelSequence throws NullReferenceException.
            LevelSequence = levelSequence.ToString();
            LevelSeparator = levelSeparator;
            MinimumWidth = minWidth;
        }

        public int LevelIndex
        {
            get { return RevisionNameLevel.LevelIndex; }
            set { RevisionNameLevel.LevelIndex = value; }
        }

        public string LevelSequence
        {
            get { return RevisionNameLevel.LevelSequence; }
            set { RevisionNameLevel.LevelSequence = value; }
        }

        public string LevelSeparator
        {
            get { return RevisionNameLevel.LevelSeparator; }
            set { RevisionNameLevel.LevelSeparator = value; }
        }

        public int MinimumWidth
        {
            get { return RevisionNameLevel.MinimumWidth; }
            set { RevisionNameLevel.MinimumWidth = value; }
        }

        public string RevisionNamingSchemeGUID
        {
            get { return RevisionNameLevel.RevisionNamingSchemeGUID; }
            set { RevisionNameLevel.RevisionNamingSchemeGUID = value; }
        }

    }

    public class VaultRevisionNameLevelList : DxpEnumerator<VaultRevisionNameLevel, Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_RevisionNameLevel>
    {
        internal VaultServiceProxy._ALU_RevisionNameLevelList RevisionNameLevelList
        {
            get {
                return (VaultServiceProxy._ALU_RevisionNameLevelList)List;
            }
            set {
                List = value;
            }
        }

        /// <summary>
        /// Hands the base an empty wrapper array, then points List at the given proxy list.
        /// </summary>
        internal VaultRevisionNameLevelList(VaultServiceProxy._ALU_RevisionNameLevelList revisionNameLevelList)
            : base(new VaultRevisionNameLevel[] { })
        {
            RevisionNameLevelList = revisionNameLevelList;
        }

        public VaultRevisionNameLevelList()
            : base(new VaultRevisionNameLevel[] { })
        {
            RevisionNameLevelList = new VaultServiceProxy._ALU_RevisionNameLevelList();
        }

        protected override VaultServiceProxy.ALU_RevisionNameLevel VaultTypeToALUType(VaultRevisionNameLevel revisionNameLevel)
        {
            return revisionNameLevel.RevisionNameLevel;
        }
        /// <summary>
        /// Each call creates a new wrapper sharing the same proxy record.
        /// </summary>
        protected override VaultRevisionNameLevel ALUTypeToVaultType(VaultServiceProxy.ALU_RevisionNameLevel revisionNameLevel)
        {
            VaultRevisionNameLevel vaultRevisionNameLevel = new VaultRevisionNameLevel(revisionNameLevel);
            return vaultRevisionNameLevel;
        }
    }

}
