using System;
using System.Collections.Generic;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;

namespace Melnotro.Sdk.DxpAppServer
{
    /// <summary>
    /// This object defines a revision for an item.
    /// An item can have multiple revisions.
    /// An item revisions lifecycle state, and revision id controls how its parameter values are editable in release ECOs.
    /// </summary>
    public class VaultItemRevision : VaultShareableObject
    {
        private VaultItemRevisionParameterList revisionParameters;
        private VaultLifeCycleStateChangeList stateChanges;

        /// <summary>
        /// Vault item revision proxy object.
        /// </summary>
        internal ALU_ItemRevision ItemRevision
        {
            get
            {
                // ShareableObject holds the proxy record. Every property below reads and writes it
                // directly, so the wrapper keeps no copy of its own.
                return (ALU_ItemRevision) ShareableObject;
            }
            set
            {
                ShareableObject = value;
            }
        }
        /// <summary>
        /// Constructor that wraps a soap object.
        /// </summary>
        /// <param name="itemRevision">Web sevice ALU_ItemRevision object.</param>
        internal VaultItemRevision(ALU_ItemRevision itemRevision)
        {
            // Wraps the service record as it is. Its lists are not replaced here, so any that came
            // back null stay null.
            ItemRevision = itemRevision;
        }

        /// <summary>
        /// Constructor to initialize an ItemRevision object.
        /// </summary>
        /// <param name="genGuid">Generate a new GUID for this object.</param>
        public VaultItemRevision(bool genGuid)
        {
            // A new record gets empty lists so that callers, InitRevisionID and SetNextRevisionID
            // can Add to them right away without null checks.
            ItemRevision = new ALU_ItemRevision();
            ItemRevision.RevisionIdLevels = new _StringList();
            ItemRevision.RevisionIdSeparators = new _StringList();
            ItemRevision.RevisionParameters = new _ALU_ItemRevisionParameterList();
            ItemRevision.StateChanges = new _ALU_LifeCycleStateChangeList();
            // New revisions start applicable and visible. A record wrapped from the service keeps
            // whatever flags it arrived with.
            ItemRevision.IsApplicable = true;
            ItemRevision.IsVisible = true;

            // With genGuid false, the GUID is left for the caller or the vault to assign.
            if (genGuid)
            {
                GUID = Melnotro.Sdk.DxpAppServer.Utils.GenerateGuid();
            }
        }

        /// <summary>
        /// Empty constructor.
        /// </summary>
        public VaultItemRevision()
            : this(false)
        {
        }

        /// <summary>
        /// Revision ID.
        /// </summary>
        public string RevisionId
        {
            get
            {
                return ItemRevision.RevisionId;
            }
            set
            {
                ItemRevision.RevisionId = value;
            }
        }

        /// <summary>
        /// Ancestor Item Revision GUID.
        /// </summary>
        public string AncestorItemRevisionGUID
        {
            get
            {
                return ItemRevision.AncestorItemRevisionGUID;
            }
            set
            {
                ItemRevision.AncestorItemRevisionGUID = value;
            }
        }

        /// <summary>
        /// Revision Description.
        /// </summary>
        public string Description
        {
            get
            {
                return ItemRevision.Description;
            }
            set
            {
                ItemRevision.Description = value;
            }
        }

        /// <summary>
        /// Revision Comment.
        /// </summary>
        public string Comment
        {
            get
            {
                return ItemRevision.Comment;
            }
            set
            {
                ItemRevision.Comment = value;
            }
        }

        /// <summary>
        /// Lifecycle state GUID.
        /// </summary>
        public string LifeCycleStateGUID
        {
            get
            {
                return ItemRevision.LifeCycleStateGUID;
            }
            set
            {
                ItemRevision.LifeCycleStateGUID = value;
            }
        }

        /// <summary>
        /// Item GUID.
        /// </summary>
        public string ItemGUID
        {
            get
            {
                return ItemRevision.ItemGUID;
            }
            set
            {
                ItemRevision.ItemGUID = value;
            }
        }

        /// <summary>
        /// When the component was released for use.
        /// </summary>
        public DateTime ReleaseDate
        {
            get
            {
                return ItemRevision.ReleaseDate;
            }
            set
            {
                ItemRevision.ReleaseDate = value;
            }
        }

        /// <summary>
        /// Item HRID.
        /// </summary>
        public string ItemHRID
        {
            get
            {
                return ItemRevision.ItemHRID;
            }
            set
            {
                ItemRevision.ItemHRID = value;
            }
        }

        /// <summary>
        /// Item Description.
        /// </summary>
        public string ItemDescription
        {
            get
            {
                return ItemRevision.ItemDescription;
            }
            set
            {
                ItemRevision.ItemDescription = value;
            }
        }

        /// <summary>
        /// Item content type GUID.
        /// </summary>
        public string ContentTypeGUID
        {
            get
            {
                return ItemRevision.ContentTypeGUID;
            }
            set
            {
                ItemRevision.ContentTypeGUID = value;
            }
        }

        /// <summary>
        /// Item root folder GUID.
        /// </summary>
        public string FolderGUID
        {
            get
            {
                return ItemRevision.FolderGUID;
            }
            set
            {
                ItemRevision.FolderGUID = value;
            }
        }

        /// <summary>
        /// Indicates wether this revision is visible.
        /// </summary>
        public bool IsVisible
        {
            get
            {
                return ItemRevision.IsVisible;
            }
            set
            {
                ItemRevision.IsVisible = value;
            }
        }

        /// <summary>
        /// Indicates wether this revision is applicable to the current context.
        /// </summary>
        public bool IsApplicable
        {
            get
            {
                return ItemRevision.IsApplicable;
            }
            set
            {
                ItemRevision.IsApplicable = value;
            }
        }

        /// <summary>
        /// ID levels.
        /// </summary>
        public List<string> RevisionIdLevels
        {
            get
            {
                // Returns the proxy's own list, so Add and Clear on the result change the record
                // that is sent to the service.
                return ItemRevision.RevisionIdLevels;
            }
            set
            {
                // The incoming List<string> is wrapped in a StringList and cast to the proxy's
                // _StringList type, because the record stores that type.
                ItemRevision.RevisionIdLevels = (_StringList)new StringList(value);
            }
        }

        /// <summary>
        /// ID separators.
        /// </summary>
        public List<string> RevisionIdSeparators
        {
            get
            {
                return ItemRevision.RevisionIdSeparators;
            }
            set
            {
                ItemRevision.RevisionIdSeparators = (_StringList)new StringList(value);
            }
        }

        /// <summary>
        /// Revision Parameters.
        /// </summary>
        public VaultItemRevisionParameterList RevisionParameters
        {
            get
            {
                // The wrapper is built once, on first read, over the proxy list that exists at
                // that moment. Later reads return the same wrapper until the setter replaces it.
                if (revisionParameters == null)
                {
                    revisionParameters = new VaultItemRevisionParameterList(ItemRevision.RevisionParameters);
                }

                return revisionParameters;
            }
            set
            {
                // The proxy's list is replaced and the given wrapper becomes the cached one.
                ItemRevision.RevisionParameters = value.ItemRevisionParameterList;
                revisionParameters = value;
            }
        }

        /// <summary>
        /// State changes that apply to revision.
        /// </summary>
        public VaultLifeCycleStateChangeList StateChanges
        {
            get
            {
                if (stateChanges == null)
                {
                    // Built lazily and cached, the same way as RevisionParameters.
                    stateChanges = new VaultLifeCycleStateChangeList(ItemRevision.StateChanges);
                }

                return stateChanges;
            }
            set
            {
                ItemRevision.StateChanges = value.LifeCycleStateChangeList;
                stateChanges = value;
            }
        }

        /// <summary>
        /// Indicates wethere this vault shareable object is maintained by another vault.
        /// </summary>
        public bool IsShared
        {
            get
            {
                return ItemRevision.IsShared;
            }
            set
            {
                ItemRevision.IsShared = value;
            }
        }

        /// <summary>
        /// The vault that maintains this vault shareable object.
        /// </summary>
        public string SourceVaultGUID
        {
            get
            {
                return ItemRevision.SourceVaultGUID;
            }
            set
            {
                ItemRevision.SourceVaultGUID = value;
            }
        }

        /// <summary>
        /// The object GUID.
        /// </summary>
        public string SourceGUID
        {
            get
            {
                return ItemRevision.SourceGUID;
            }
            set
            {
                ItemRevision.SourceGUID = value;
            }
        }

        /// <summary>
        /// Steps one character forward in the ordered character set and wraps from the last
        /// character to the first. For example, with set "ABC", 'B' gives 'C' and 'C' gives 'A'
        /// with wrap set true. A character that is not in the set throws.
        /// </summary>
        private char NextSequenceChar(char c, string set, out bool wrap)
        {
            wrap = false;
            int index = set.IndexOf(c);
            if (index >= 0)
            {
                if (index == set.Length - 1)
                {
                    wrap = true;
                    return set[0];
                }
                else
                {
                    return set[index + 1];
                }
            }
            else
            {
                throw new Exception("Invalid character in revision name");
            }
        }

        /// <summary>
        /// Mirror of NextSequenceChar, stepping backward. With set "ABC", 'B' gives 'A' and 'A'
        /// gives 'C' with wrap set true.
        /// </summary>
        private char PrevSequenceChar(char c, string set, out bool wrap)
        {
            wrap = false;
            int index = set.IndexOf(c);
            if (index >= 0)
            {
                if (index == 0)
                {
                    wrap = true;
                    return set[set.Length - 1];
                }
                else
                {
                    return set[index - 1];
                }
            }
            else
            {
                throw new Exception("Invalid character in revision name");
            }
        }

        /// <summary>
        /// Odometer-style increment that starts at the rightmost character and carries left only
        /// while a position wraps. With set "ABC" and wrapChar 'A': "AB" becomes "AC", "AC" becomes
        /// "BA", and "CC" becomes "AAA" because the final carry adds wrapChar in front. An empty
        /// revID returns "" unchanged.
        /// </summary>
        private string IncrementAlphaRevId(string revID, string sequenceCharSet, char wrapChar)
        {
            bool wrap = false;
            string newRevID = revID;

            for (int i = revID.Length - 1; i >= 0; i--)
            {
                char newChar = NextSequenceChar(revID[i], sequenceCharSet, out wrap);
                // Rebuilds the string with position i replaced, because strings are immutable.
                newRevID = newRevID.Substring(0, i) + newChar + newRevID.Substring(i + 1);

                // Stop at the first position that did not wrap. Positions to its left keep their
                // characters.
                if (!wrap)
                {
                    break;
                }
            }

            // wrap is still true only if every position wrapped, which means the ID has grown by
            // one place.
            if (wrap)
            {
                newRevID = wrapChar + newRevID;
            }

            return newRevID;
        }

        /// <summary>
        /// Odometer-style decrement with a borrow moving left. With set "ABC": "BA" becomes "AC".
        /// "AA" wraps at both positions to "CC", and the leading character is then dropped, giving
        /// "C", so the ID shrinks by one place.
        /// </summary>
        private string DecrementAlphaRevId(string revID, string sequenceCharSet, char wrapChar)
        {
            bool wrap = false;
            string newRevID = revID;

            for (int i = revID.Length - 1; i >= 0; i--)
            {
                char newChar = PrevSequenceChar(revID[i], sequenceCharSet, out wrap);
                newRevID = newRevID.Substring(0, i) + newChar + newRevID.Substring(i + 1);

                if (!wrap)
                {
                    break;
                }
            }

            // Reached only when every position borrowed. Removing the first character shortens the
            // ID, mirroring the extra character the increment adds.
            if (wrap)
            {
                newRevID = newRevID.Substring(1);
            }

            return newRevID;
        }

        /// <summary>
        /// Text that does not parse as an int gives "", not an exception. Otherwise the value plus
        /// one is padded to the scheme's minimum width, for example "9" becomes 10 before padding.
        /// </summary>
        private string IncrementNumericRevId(string revID, string sequence, int minWidth)
        {
            int numVal = 0;
            if (!int.TryParse(revID, out numVal))
            {
                return "";
            }

            // int arithmetic here is unchecked by default, so int.MaxValue would wrap to a
            // negative number.
            numVal++;

            return PadRevisionId(sequence, minWidth, numVal.ToString());
        }

        /// <summary>
        /// Same parsing rule as the increment. The value never goes below zero: "0" stays 0 before
        /// padding.
        /// </summary>
        private string DecrementNumericRevId(string revID, string sequence, int minWidth)
        {
            int numVal = 0;
            if (!int.TryParse(revID, out numVal))
            {
                return "";
            }

            if (numVal > 0)
            {
                numVal--;
            }

            return PadRevisionId(sequence, minWidth, numVal.ToString());
        }

        private string IncreaseRevId(string sequence, int minWidth, string revID)
        {
            return VaultRevisionNamingHelper.IncreaseRevId(sequence, minWidth, revID);
        }

        private string DecreaseRevId(string sequence, int minWidth, string revID)
        {
            return VaultRevisionNamingHelper.DecreaseRevId(sequence, minWidth, revID);
        }

        private char GetInitialRevIdChar(string sequence)
        {
            return VaultRevisionNamingHelper.GetInitialRevIdChar(sequence);
        }

        /// <summary>
        /// When startFrom is given, it is used as the first value and only padded. Otherwise the
        /// level starts from the sequence's initial character, padded to minWidth.
        /// </summary>
        private string GetInitialRevId(string sequence, int minWidth, string startFrom = "")
        {
            if (!String.IsNullOrEmpty(startFrom))
            {
                return PadRevisionId(sequence, minWidth, startFrom);
            }
            else
            {
                return PadRevisionId(sequence, minWidth, GetInitialRevIdChar(sequence).ToString());
            }
        }

        private string PadRevisionId(string sequence, int minWidth, string revID)
        {
            return VaultRevisionNamingHelper.PadRevisionId(sequence, minWidth, revID);
        }

        /// <summary>
        /// Initializes the Revision ID based on a naming scheme. Typically would be called when spawning the initial revision of an item.
        /// </summary>
        /// <param name="revisionNamingScheme">The naming scheme. You should get this from the relevant project/vault.</param>
        public void InitRevisionID(VaultRevisionNamingScheme revisionNamingScheme)
        {
            _ALU_RevisionNameLevelList levels = revisionNamingScheme.RevisionNamingScheme.Levels;

            for (int i = 0; i < levels.Count; ++i)
            {
                string levelValue = GetInitialRevId(levels[i].LevelSequence, levels[i].MinimumWidth);
                string levelSeparator = levels[i].LevelSeparator;
                RevisionIdLevels.Add(levelValue);
                RevisionIdSeparators.Add(levelSeparator);
                // Each new level is placed to the left of what is already there, so level 0 ends
                // up rightmost. A null RevisionId concatenates as empty. For two levels with
                // separators "" and "-" and initial values "A" and "1", the result is "-1A".
                RevisionId = levelSeparator + levelValue + RevisionId;
            }
        }

        /// <summary>
        /// Updates the revision ID to create a revision ID that is newer than the supplied 'parent'.
        /// </summary>
        /// <param name="revisionNamingScheme">The naming scheme. You should get this from the relevant project/vault.</param>
        /// <param name="prevItemRevision">The 'parent' revision object from which the new revision contained in this object stems.</param>
        public void SetNextRevisionID(VaultRevisionNamingScheme revisionNamingScheme, VaultItemRevision prevItemRevision)
        {
            _ALU_RevisionNameLevelList levels = revisionNamingScheme.RevisionNamingScheme.Levels;

            // An empty scheme leaves the ID and the level lists as they are.
            if (levels.Count == 0)
            {
                return;
            }

            // The lists and the ID are rebuilt from scratch, so the lists end up with exactly one
            // entry per scheme level.
            RevisionIdLevels.Clear();
            RevisionIdSeparators.Clear();
            RevisionId = null;

            for (int i = 0; i < levels.Count; ++i)
            {
                string levelValue = "";
                if (i == 0)
                {
                    // The parent must have at least one entry in RevisionIdLevels, or indexing [0]
                    // throws. Its value has to fit the level's sequence for the helper to step it.
                    levelValue = IncreaseRevId(levels[i].LevelSequence, levels[i].MinimumWidth, prevItemRevision.RevisionIdLevels[i]);
                }
                else
                {
                    levelValue = GetInitialRevId(levels[i].LevelSequence, levels[i].MinimumWidth);
                }
                RevisionIdLevels.Add(levelValue);
                RevisionIdSeparators.Add(levels[i].LevelSeparator);
                // Same right-to-left assembly as InitRevisionID. Each level is prepended to the
                // current RevisionId.
                RevisionId = levels[i].LevelSeparator + levelValue + RevisionId;
            }
        }
    }

    /// <summary>
    /// This object defines a vault item revision list.
    /// </summary>
    public class VaultItemRevisionList : DxpEnumerator<VaultItemRevision, ALU_ItemRevision>
    {
        /// <summary>
        /// Vault item revision list proxy object.
        /// </summary>
        internal _ALU_ItemRevisionList ItemRevisionList
        {
            get
            {
                return (_ALU_ItemRevisionList) List;
            }
            set
            {
                List = value;
            }
        }
        /// <summary>
        /// Constructor that wraps a soap object.
        /// </summary>
        /// <param name="itemRevisionList">Web sevice _ALU_ItemRevisionList object.</param>
        internal VaultItemRevisionList(_ALU_ItemRevisionList itemRevisionList)
            : base(new VaultItemRevision[0])
        {
            ItemRevisionList = itemRevisionList;
        }

        /// <summary>
        /// Empty constructor. Constructs a VaultItemRevisionList object.
        /// </summary>
        public VaultItemRevisionList()
            : base(new VaultItemRevision[0])
        {
            ItemRevisionList = new _ALU_ItemRevisionList();
        }

        /// <summary>
        /// Converts a VaultItemRevision type to a web service ALU_ItemRevision type.
        /// </summary>
        /// <param name="itemRevision">VaultItemRevision to convert.</param>
        /// <returns>ALU_ItemRevision web service converion.</returns>
        protected override ALU_ItemRevision VaultTypeToALUType(VaultItemRevision itemRevision)
        {
            // Returns the wrapped record itself, so the list stores the same object the wrapper
            // edits.
            return itemRevision.ItemRevision;
        }

        /// <summary>
        /// Converts a ALU_ItemRevision type to VaultItemRevision type.
        /// </summary>
        /// <param name="itemRevision">ALU_ItemRevision to convert.</param>
        /// <returns>VaultItemRevision wrapped object.</returns>
        protected override VaultItemRevision ALUTypeToVaultType(ALU_ItemRevision itemRevision)
        {
            // Each read wraps the record in a new wrapper, so two reads of one element give
            // different wrapper instances over the same record.
            return new VaultItemRevision(itemRevision);
        }
    }

    /// <summary>
    /// Wrapper class for the ItemRevisionParameter object.
    /// </summary>
    public class VaultItemRevisionParameter : VaultObject
    {
        /// <summary>
        /// The typed ItemRevisionParameter this wrapper represents.
        /// </summary>
        public ALU_ItemRevisionParameter ItemRevisionParameter
        {
            get
            {
                return (ALU_ItemRevisionParameter)Object;
            }
            set
            {
                Object = value;
            }
        }

        /// <summary>
        /// Empty constructor that constructs a VaultItemRevisionParameter object.
        /// </summary>
        public VaultItemRevisionParameter()
        {
            ItemRevisionParameter = new ALU_ItemRevisionParameter();
            // A new parameter defaults to Text. The type is stored as a GUID on the record.
            this.ParameterType = ParameterType.Text;
        }

        /// <summary>
        /// Constructor that wraps a vault revision parameter web service object.
        /// </summary>
        /// <param name="parameter">The web service object to wrap.</param>
        internal VaultItemRevisionParameter(ALU_ItemRevisionParameter parameter)
        {
            // Wrapped records keep their own type GUID; no default is applied here.
            ItemRevisionParameter = parameter;
        }

        /// <summary>
        /// Constructor that initializes a VaultItemRevisionParameter object.
        /// </summary>
        /// <param name="hrid">The ItemRevisionParameter HRID.</param>
        /// <param name="parameterValue">The ItemRevisionParameter value.</param>
        /// <param name="genGuid">Generate a GUID for this object.</param>
        public VaultItemRevisionParameter(string hrid, string parameterValue, bool genGuid = false) : this()
        {
            if (genGuid)
            {
                GUID = Melnotro.Sdk.DxpAppServer.Utils.GenerateGuid();
            }

            HRID = hrid;
            ParameterValue = parameterValue;
        }

        /// <summary>
        /// The display value for the parameter value.
        /// </summary>
        public string ParameterValue
        {
            get
            {
                return ItemRevisionParameter.ParameterValue;
            }
            set
            {
                ItemRevisionParameter.ParameterValue = value;
            }
        }

        /// <summary>
        /// The real value for the parameter value.
        /// </summary>
        public string ParameterRealValue
        {
            get
            {
                return ItemRevisionParameter.ParameterRealValue;
            }
            set
            {
                ItemRevisionParameter.ParameterRealValue = value;
            }
        }

        /// <summary>
        /// The Parameter type.
        /// </summary>
        public ParameterType ParameterType
        {
            get
            {
                // The type is mapped to and from a GUID by Utils. The record stores only that
                // GUID.
                return Utils.GuidToParameterType(ItemRevisionParameter.ParameterTypeGUID);
            }
            set
            {
                ItemRevisionParameter.ParameterTypeGUID = Utils.ParameterTypeToGuid(value);
            }
        }

        /// <summary>
        /// The Item Revision that belongs to the Revision parameter.
        /// </summary>
        public string ItemRevisionGUID
        {
            get
            {
                return ItemRevisionParameter.ItemRevisionGUID;
            }
            set
            {
                ItemRevisionParameter.ItemRevisionGUID = value;
            }
        }
    }

    /// <summary>
    /// This object defines a vault item revision parameter list.
    /// </summary>
    public class VaultItemRevisionParameterList : DxpEnumerator<VaultItemRevisionParameter, ALU_ItemRevisionParameter>
    {
        /// <summary>
        /// The typed ItemRevisionParameterList this wrapper represents.
        /// </summary>
        internal _ALU_ItemRevisionParameterList ItemRevisionParameterList
        {
            get
            {
                return (_ALU_ItemRevisionParameterList)List;
            }
            set
            {
                List = value;
            }
        }

        /// <summary>
        /// Constructor that wraps a vault item revision parameters web service object.
        /// </summary>
        /// <param name="itemRevisionParameterList">The web service object to wrap.</param>
        internal VaultItemRevisionParameterList(_ALU_ItemRevisionParameterList itemRevisionParameterList)
            : base(new VaultItemRevisionParameter[0])
        {
            ItemRevisionParameterList = itemRevisionParameterList;
        }

        /// <summary>
        /// Empty constructor that constructs a VaultItemRevisionParameterList object.
        /// </summary>
        public VaultItemRevisionParameterList()
            : base(new VaultItemRevisionParameter[0])
        {
            ItemRevisionParameterList = new _ALU_ItemRevisionParameterList();
        }

        /// <summary>
        /// Converts a VaultItemRevisionParameter type to a web service ALU_ItemRevisionParameter type.
        /// </summary>
        /// <param name="itemRevisionParameter">VaultItemRevisionParameter to convert.</param>
        /// <returns>ALU_ItemRevisionParameter web service converion.</returns>
        protected override ALU_ItemRevisionParameter VaultTypeToALUType(VaultItemRevisionParameter itemRevisionParameter)
        {
            return itemRevisionParameter.ItemRevisionParameter;
        }

        /// <summary>
        /// Converts a ALU_ItemRevisionParameter type to VaultItemRevisionParameter type.
        /// </summary>
        /// <param name="itemRevisionParameter">ALU_ItemRevisionParameter to convert.</param>
        /// <returns>VaultItemRevisionParameter wrapped object.</returns>
        protected override VaultItemRevisionParameter ALUTypeToVaultType(ALU_ItemRevisionParameter itemRevisionParameter)
        {
            return new VaultItemRevisionParameter(itemRevisionParameter);
        }
    }

    /// <summary>
    /// Wrapper class for the ItemRevisionLinkParameter object.
    /// </summary>
    public class VaultItemRevisionLinkParameter : VaultObject
    {
        /// <summary>
        /// The typed item revision link parameter this wrapper represents.
        /// </summary>
        internal ALU_ItemRevisionLinkParameter ItemRevisionLinkParameter
        {
            get
            {
                return (ALU_ItemRevisionLinkParameter)Object;
            }
            set
            {
                Object = value;
            }
        }

        /// <summary>
        /// Empty constructor that constructs a VaultItemRevisionLinkParameter object.
        /// </summary>
        public VaultItemRevisionLinkParameter()
        {
            // Unlike VaultItemRevisionLink, this record has no lists to create.
            ItemRevisionLinkParameter = new ALU_ItemRevisionLinkParameter();
        }

        /// <summary>
        /// Constructor that wraps a vault item revision link parameter web service object.
        /// </summary>
        /// <param name="itemRevisionLinkParameter">The web service object to wrap.</param>
        internal VaultItemRevisionLinkParameter(ALU_ItemRevisionLinkParameter itemRevisionLinkParameter)
        {
            ItemRevisionLinkParameter = itemRevisionLinkParameter;
        }

        /// <summary>
        /// Constructor that initializes a VaultItemRevisionLinkParameter object.
        /// </summary>
        /// <param name="hrid">The ItemRevisionLinkParameter HRID.</param>
        /// <param name="parameterValue">The ItemRevisionLinkParameter value.</param>
        /// <param name="genGuid">Generate a GUID for this object.</param>
        public VaultItemRevisionLinkParameter(string hrid, string parameterValue, bool genGuid = false) : this()
        {
            if (genGuid)
            {
                GUID = Melnotro.Sdk.DxpAppServer.Utils.GenerateGuid();
            }

            HRID = hrid;
            ParameterValue = parameterValue;
        }

        /// <summary>
        /// The Parameter value.
        /// </summary>
        public string ParameterValue
        {
            get
            {
                return ItemRevisionLinkParameter.ParameterValue;
            }
            set
            {
                ItemRevisionLinkParameter.ParameterValue = value;
            }
        }

        /// <summary>
        /// The link GUID.
        /// </summary>
        public string ItemRevisionLinkGUID
        {
            get
            {
                return ItemRevisionLinkParameter.ItemRevisionLinkGUID;
            }
            set
            {
                ItemRevisionLinkParameter.ItemRevisionLinkGUID = value;
            }
        }
    }

    /// <summary>
    /// This object defines a vault item revision link parameter list.
    /// </summary>
    public class VaultItemRevisionLinkParameterList : DxpEnumerator<VaultItemRevisionLinkParameter, ALU_ItemRevisionLinkParameter>
    {
        /// <summary>
        /// The typed item revision link parameters list this wrapper represents.
        /// </summary>
        internal _ALU_ItemRevisionLinkParameterList ItemRevisionLinkParameterList
        {
            get
            {
                return (_ALU_ItemRevisionLinkParameterList)List;
            }
            set
            {
                List = value;
            }
        }

        /// <summary>
        /// Constructor that wraps a vault item revision link parameters web service object.
        /// </summary>
        /// <param name="itemRevisionLinkParameterList">The web service object to wrap.</param>
        internal VaultItemRevisionLinkParameterList(_ALU_ItemRevisionLinkParameterList itemRevisionLinkParameterList)
            : base(new VaultItemRevisionLinkParameter[0])
        {
            ItemRevisionLinkParameterList = itemRevisionLinkParameterList;
        }

        /// <summary>
        /// Empty constructor that constructs a VaultItemRevisionLinkParameterList object.
        /// </summary>
        public VaultItemRevisionLinkParameterList()
            : base(new VaultItemRevisionLinkParameter[0])
        {
            ItemRevisionLinkParameterList = new _ALU_ItemRevisionLinkParameterList();
        }

        /// <summary>
        /// Converts a VaultItemRevisionLinkParameter type to a web service ALU_ItemRevisionLinkParameter type.
        /// </summary>
        /// <param name="itemRevisionLinkParameter">VaultItemRevisionLinkParameter to convert.</param>
        /// <returns>ALU_ItemRevisionLinkParameter web service converion.</returns>
        protected override ALU_ItemRevisionLinkParameter VaultTypeToALUType(VaultItemRevisionLinkParameter itemRevisionLinkParameter)
        {
            return itemRevisionLinkParameter.ItemRevisionLinkParameter;
        }

        /// <summary>
        /// Converts a ALU_ItemRevisionLinkParameter type to VaultItemRevisionLinkParameter type.
        /// </summary>
        /// <param name="itemRevisionLinkParameter">ALU_ItemRevisionLinkParameter to convert.</param>
        /// <returns>VaultItemRevisionLinkParameter wrapped object.</returns>
        protected override VaultItemRevisionLinkParameter ALUTypeToVaultType(ALU_ItemRevisionLinkParameter itemRevisionLinkParameter)
        {
            return new VaultItemRevisionLinkParameter(itemRevisionLinkParameter);
        }
    }

    /// <summary>
    /// This object defines a link between item revisions across vaults.
    /// </summary>
    public class VaultItemRevisionLink : VaultObject
    {
        /// <summary>
        /// Cached wrapper over the proxy's link parameter list, created on first read of
        /// LinkParameters.
        /// </summary>
        private VaultItemRevisionLinkParameterList linkParameters;

        /// <summary>
        /// Item Revision Link proxy object.
        /// </summary>
        internal ALU_ItemRevisionLink ItemRevisionLink
        {
            get
            {
                return (ALU_ItemRevisionLink) Object;
            }
            set
            {
                Object = value;
            }
        }
        /// <summary>
        /// Constructor that wraps a soap object.
        /// </summary>
        /// <param name="itemRevisionLink">Web sevice ALU_ItemRevisionLink object.</param>
        internal VaultItemRevisionLink(ALU_ItemRevisionLink itemRevisionLink)
        {
            // The service record is kept as it is. LinkParameters is not replaced, so it can be
            // null if the service sent none.
            ItemRevisionLink = itemRevisionLink;
        }

        /// <summary>
        /// Empty constructor. Constructs a VaultItemRevisionLink object.
        /// </summary>
        public VaultItemRevisionLink()
        {
            ItemRevisionLink = new ALU_ItemRevisionLink();
            // An empty parameter list lets callers add parameters to a new link without a null
            // check.
            ItemRevisionLink.LinkParameters = new _ALU_ItemRevisionLinkParameterList();
        }

        /// <summary>
        /// Initializes a VaultItemRevisionLink object.
        /// </summary>
        /// <param name="parentVaultGuid">The GUID of the vault that the parent revision belongs to.</param>
        /// <param name="parentItemRevisionGuid">The GUID of the parent revision.</param>
        /// <param name="childVaultGuid">The GUID of the vault that the child revision belongs to.</param>
        /// <param name="childItemRevisionGuid">The GUID of the child revision.</param>
        /// <param name="data">The File Hyperlink Uri associated with the link.</param>
        public VaultItemRevisionLink(string parentVaultGuid, string parentItemRevisionGuid, string childVaultGuid, string childItemRevisionGuid, string data = "") : this()
        {
            ParentVaultGUID = parentVaultGuid;
            ParentItemRevisionGUID = parentItemRevisionGuid;
            ChildVaultGUID = childVaultGuid;
            ChildItemRevisionGUID = childItemRevisionGuid;
            Data = data;
        }

        /// <summary>
        /// Child Item Revision GUID.
        /// </summary>
        public string ChildItemRevisionGUID
        {
            get
            {
                return ItemRevisionLink.ChildItemRevisionGUID;
            }
            set
            {
                ItemRevisionLink.ChildItemRevisionGUID = value;
            }
        }

        /// <summary>
        /// Child Vault GUID.
        /// </summary>
        public string ChildVaultGUID
        {
            get
            {
                return ItemRevisionLink.ChildVaultGUID;
            }
            set
            {
                ItemRevisionLink.ChildVaultGUID = value;
            }
        }

        /// <summary>
        /// Parent Item Revision GUID.
        /// </summary>
        public string ParentItemRevisionGUID
        {
            get
            {
                return ItemRevisionLink.ParentItemRevisionGUID;
            }
            set
            {
                ItemRevisionLink.ParentItemRevisionGUID = value;
            }
        }

        /// <summary>
        /// Parent Vault GUID.
        /// </summary>
        public string ParentVaultGUID
        {
            get
            {
                return ItemRevisionLink.ParentVaultGUID;
            }
            set
            {
                ItemRevisionLink.ParentVaultGUID = value;
            }
        }

        /// <summary>
        /// The associated link data.
        /// </summary>
        public string Data
        {
            get
            {
                return ItemRevisionLink.Data;
            }
            set
            {
                ItemRevisionLink.Data = value;
            }
        }

        /// <summary>
        /// Link Type GUID.
        /// </summary>
        public string LinkTypeGUID
        {
            get
            {
                return ItemRevisionLink.LinkTypeGUID;
            }
            set
            {
                ItemRevisionLink.LinkTypeGUID = value;
            }
        }

        /// <summary>
        /// Link Parameters.
        /// </summary>
        public VaultItemRevisionLinkParameterList LinkParameters
        {
            get
            {
                if (linkParameters == null)
                {
                    // Built on first read over the proxy list present at that time. The setter
                    // replaces the proxy's list and this cached wrapper.
                    linkParameters = new VaultItemRevisionLinkParameterList(ItemRevisionLink.LinkParameters);
                }

                return linkParameters;
            }
            set
            {
                ItemRevisionLink.LinkParameters = value.ItemRevisionLinkParameterList;
                linkParameters = value;
            }
        }
    }

    /// <summary>
    /// This object defines a vault item revision link list.
    /// </summary>
    public class VaultItemRevisionLinkList : DxpEnumerator<VaultItemRevisionLink, ALU_ItemRevisionLink>
    {
        /// <summary>
        /// Vault item revision link list proxy object.
        /// </summary>
        internal _ALU_ItemRevisionLinkList ItemRevisionLinkList
        {
            get
            {
                return (_ALU_ItemRevisionLinkList)List;
            }
            set
            {
                List = value;
            }
        }
        /// <summary>
        /// Constructor that wraps a soap object.
        /// </summary>
        /// <param name="itemRevisionLinkList">Web sevice _ALU_ItemRevisionLinkList object.</param>
        internal VaultItemRevisionLinkList(_ALU_ItemRevisionLinkList itemRevisionLinkList)
            : base(new VaultItemRevisionLink[0])
        {
            ItemRevisionLinkList = itemRevisionLinkList;
        }

        /// <summary>
        /// Empty constructor. Constructs a VaultItemRevisionLinkList object.
        /// </summary>
        public VaultItemRevisionLinkList()
            : base(new VaultItemRevisionLink[0])
        {
            ItemRevisionLinkList = new _ALU_ItemRevisionLinkList();
        }

        /// <summary>
        /// Converts a VaultItemRevisionLink type to a web service ALU_ItemRevisionLink type.
        /// </summary>
        /// <param name="itemRevisionLink">VaultItemRevisionLink to convert.</param>
        /// <returns>ALU_ItemRevisionLink web service converion.</returns>
        protected override ALU_ItemRevisionLink VaultTypeToALUType(VaultItemRevisionLink itemRevisionLink)
        {
            return itemRevisionLink.ItemRevisionLink;
        }

        /// <summary>
        /// Converts a ALU_ItemRevisionLink type to VaultItemRevisionLink type.
        /// </summary>
        /// <param name="itemRevisionLink">ALU_ItemRevisionLink to convert.</param>
        /// <returns>VaultItemRevisionLink wrapped object.</returns>
        protected override VaultItemRevisionLink ALUTypeToVaultType(ALU_ItemRevisionLink itemRevisionLink)
        {
            return new VaultItemRevisionLink(itemRevisionLink);
        }
    }
}
