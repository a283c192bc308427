using System;
using System.Collections.Generic;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;

namespace Melnotro.Sdk.DxpAppServer
{
    /// <summary>
    /// Wrapper class for the Vault LifeCycleDefinition object.
    /// </summary>
    public class VaultLifeCycleDefinition : VaultShareableObject
    {
        /// <summary>
        /// Cached wrappers over the proxy lists, each created on first read of its property.
        /// </summary>
        private VaultLifeCycleStageList stages;
        private VaultLifeCycleStateTransitionList stateTransitions;
        private VaultContentTypeLinkList contentTypeLinks;

        /// <summary>
        /// The Vault lifecycle definition this wrapper represents.
        /// </summary>
        internal ALU_LifeCycleDefinition LifeCycleDefinition
        {
            get
            {
                // ShareableObject holds the proxy record. All properties read and write it
                // directly.
                return (ALU_LifeCycleDefinition) ShareableObject;
            }
            set
            {
                ShareableObject = value;
            }
        }

        /// <summary>
        /// Empty constructor that constructs a VaultLifeCycleDefinition object.
        /// </summary>
        public VaultLifeCycleDefinition()
        {
            LifeCycleDefinition = new ALU_LifeCycleDefinition();
            // A new definition gets empty stage, transition and content-type-link lists so callers
            // can Add to them. A wrapped service record keeps its own lists.
            LifeCycleDefinition.Stages = new _ALU_LifeCycleStageList();
            LifeCycleDefinition.StateTransitions = new _ALU_LifeCycleStateTransitionList();
            LifeCycleDefinition.ContentTypeLinks = new _ALU_ContentTypeLinkList();
        }

        /// <summary>
        /// Constructor that wraps a vault lifecycle definition web service object.
        /// </summary>
        /// <param name="lifeCycleDefinition">The web service object to wrap.</param>
        internal VaultLifeCycleDefinition(ALU_LifeCycleDefinition lifeCycleDefinition)
        {
            LifeCycleDefinition = lifeCycleDefinition;
        }

        /// <summary>
        /// Constructor that initializes a VaultLifeCycleDefinition object.
        /// </summary>
        /// <param name="hrid">The LifeCycleDefinition HRID.</param>
        /// <param name="lifeCycleManagement">The lifecycle type as a string. Either 'Common' or 'Type Specific'.</param>
        /// <param name="linkToRevisionScheme">Indicates how LifeCycleState names are derived.</param>
        /// <param name="genGuid">Indicates if to generate a random GUID.</param>
        public VaultLifeCycleDefinition(string hrid, string lifeCycleManagement, bool linkToRevisionScheme, bool genGuid = true) : this()
        {
            if (genGuid)
            {
                GUID = Melnotro.Sdk.DxpAppServer.Utils.GenerateGuid();
            }

            HRID = hrid;
            LifeCycleManagement = lifeCycleManagement;
            LinkToRevisionScheme = linkToRevisionScheme;
        }

        /// <summary>
        /// Lifecycle type. Either 'Common' or 'Type Specific'.
        /// </summary>
        public string LifeCycleManagement
        {
            get
            {
                return LifeCycleDefinition.LifeCycleManagement;
            }
            set
            {
                LifeCycleDefinition.LifeCycleManagement = value;
            }
        }

        /// <summary>
        /// If true, the lifecycles states are dynamically generated based on the revision scheme.
        /// If false, the lifecycle defines the set of states.
        /// </summary>
        public bool LinkToRevisionScheme
        {
            get
            {
                return LifeCycleDefinition.LinkToRevisionScheme;
            }
            set
            {
                LifeCycleDefinition.LinkToRevisionScheme = value;
            }
        }

        /// <summary>
        /// Lifecycle stages.
        /// </summary>
        public VaultLifeCycleStageList Stages
        {
            get
            {
                if (stages == null)
                {
                    // Built on first read over the proxy list present at that time. The
                    // setter swaps the proxy's list and clears this cached wrapper.
                    stages = new VaultLifeCycleStageList(LifeCycleDefinition.Stages);
                }

                return stages;
            }
            set
            {
                LifeCycleDefinition.Stages = value.LifeCycleStageList;
                stages = null;
            }
        }

        /// <summary>
        /// Lifecycle State transitions.
        /// </summary>
        public VaultLifeCycleStateTransitionList StateTransitions
        {
            get
            {
                if (stateTransitions == null)
                {
                    // Cached on first read in the same way as Stages.
                    stateTransitions = new VaultLifeCycleStateTransitionList(LifeCycleDefinition.StateTransitions);
                }

                return stateTransitions;
            }
            set
            {
                LifeCycleDefinition.StateTransitions = value.LifeCycleStateTransitionList;
                stateTransitions = null;
            }
        }

        /// <summary>
        /// Indicates wether this object is being control for integration content types.
        /// </summary>
        public bool ControlPerContentType
        {
            get
            {
                return LifeCycleDefinition.ControlPerContentType;
            }
            set
            {
                LifeCycleDefinition.ControlPerContentType = value;
            }
        }

        /// <summary>
        /// Gets the Content Type Links.
        /// </summary>
        public VaultContentTypeLinkList ContentTypeLinks
        {
            get
            {
                if (contentTypeLinks == null)
                {
                    // Cached on first read in the same way as Stages.
                    contentTypeLinks = new VaultContentTypeLinkList(LifeCycleDefinition.ContentTypeLinks);
                }

                return contentTypeLinks;
            }
            set
            {
                LifeCycleDefinition.ContentTypeLinks = value.ContentTypeLinkList;
                contentTypeLinks = null;
            }
        }
    }

    /// <summary>
    /// Generic list of VaultLifeCycleDefinition objects.
    /// </summary>
    public class VaultLifeCycleDefinitionList : DxpEnumerator<VaultLifeCycleDefinition, ALU_LifeCycleDefinition>
    {
        /// <summary>
        /// The VaultLifeCycleDefinitionList this wrapper represents.
        /// </summary>
        internal _ALU_LifeCycleDefinitionList LifeCycleDefinitionList
        {
            get
            {
                return (_ALU_LifeCycleDefinitionList)List;
            }
            set
            {
                List = value;
            }
        }
        /// <summary>
        /// Constructor that wraps a vault lifecycle definition list web service object.
        /// </summary>
        /// <param name="itemRevisionLinkList">Web sevice  object to wrap.</param>
        internal VaultLifeCycleDefinitionList(_ALU_LifeCycleDefinitionList itemRevisionLinkList)
            : base(new VaultLifeCycleDefinition[0])
        {
            // The base receives an empty array, and List is then pointed at the wrapped proxy
            // list, which holds the items.
            LifeCycleDefinitionList = itemRevisionLinkList;
        }

        /// <summary>
        /// Empty constructor. Constructs a VaultLifeCycleDefinitionList object.
        /// </summary>
        public VaultLifeCycleDefinitionList()
            : base(new VaultLifeCycleDefinition[0])
        {
            LifeCycleDefinitionList = new _ALU_LifeCycleDefinitionList();
        }


        /// <summary>
        /// Converts a VaultLifeCycleDefinition type to a web service ALU_LifeCycleDefinition type.
        /// </summary>
        /// <param name="lifeCycleDefinition">VaultLifeCycleDefinition to convert.</param>
        /// <returns>ALU_LifeCycleDefinition web service converion.</returns>
        protected override ALU_LifeCycleDefinition VaultTypeToALUType(VaultLifeCycleDefinition lifeCycleDefinition)
        {
            // Returns the wrapped record itself, so the list and the wrapper share one object.
            return lifeCycleDefinition.LifeCycleDefinition;
        }

        /// <summary>
        /// Converts a ALU_LifeCycleDefinition type to VaultLifeCycleDefinition type.
        /// </summary>
        /// <param name="lifeCycleDefinition">ALU_LifeCycleDefinition to convert.</param>
        /// <returns>VaultLifeCycleDefinition wrapped object.</returns>
        protected override VaultLifeCycleDefinition ALUTypeToVaultType(ALU_LifeCycleDefinition lifeCycleDefinition)
        {
            // Each read creates a new wrapper, so any lazily cached sublists are not shared
            // between reads.
            return new VaultLifeCycleDefinition(lifeCycleDefinition);
        }
    }
}
