using System;
using System.Collections.Generic;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;

namespace Melnotro.Sdk.DxpAppServer
{
     /// <summary>
    /// Wrapper class for the Vault LifeCycleStage object.
    /// </summary>
    public class VaultLifeCycleStage : VaultObject
    {
        /// <summary>
        /// Cached wrapper over the proxy's state list, created on first read of States.
        /// </summary>
        private VaultLifeCycleStateList states;

        /// <summary>
        /// The Vault lifecycle stage this wrapper represents.
        /// </summary>
        internal ALU_LifeCycleStage LifeCycleStage
        {
            get
            {
                return (ALU_LifeCycleStage) Object;
            }
            set
            {
                Object = value;
            }
        }

        /// <summary>
        /// Empty constructor that constructs a VaultLifeCycleStage object.
        /// </summary>
        public VaultLifeCycleStage()
        {
            LifeCycleStage = new ALU_LifeCycleStage();
            // A new stage gets an empty state list so states can be added without a null check. A
            // wrapped record keeps whatever list it came with.
            LifeCycleStage.States = new _ALU_LifeCycleStateList();
        }

        /// <summary>
        /// Constructor that wraps a vault lifecycle stage web service object.
        /// </summary>
        /// <param name="lifeCycleStage">The web service object to wrap.</param>
        internal VaultLifeCycleStage(ALU_LifeCycleStage lifeCycleStage)
        {
            LifeCycleStage = lifeCycleStage;
        }

        /// <summary>
        /// Constructor that initializes a VaultLifeCycleStage object.
        /// </summary>
        /// <param name="hrid">The LifeCycleStage HRID.</param>
        /// <param name="genGuid">Indicates if to generate a random GUID.</param>
        public VaultLifeCycleStage(string hrid, bool genGuid = false)
            : this()
        {
            if (genGuid)
            {
                GUID = Melnotro.Sdk.DxpAppServer.Utils.GenerateGuid();
            }

            HRID = hrid;
        }

        /// <summary>
        /// Sequence of the stage in the lifecycle.
        /// </summary>
        public int StageIndex
        {
            get
            {
                return LifeCycleStage.StageIndex;
            }
            set
            {
                // Stored as given, with no range or uniqueness check inside the wrapper.
                LifeCycleStage.StageIndex = value;
            }
        }

        /// <summary>
        /// The GUID of the lifecycle definition that this stage belongs to.
        /// </summary>
        public string LifeCycleDefinitionGUID
        {
            get
            {
                return LifeCycleStage.LifeCycleDefinitionGUID;
            }
            set
            {
                LifeCycleStage.LifeCycleDefinitionGUID = value;
            }
        }

        /// <summary>
        /// Lifecycle states.
        /// </summary>
        public VaultLifeCycleStateList States
        {
            get
            {
                if (states == null)
                {
                    // Built once, on first read, over the proxy list present at that time. The
                    // setter below replaces it together with the proxy's list.
                    states = new VaultLifeCycleStateList(LifeCycleStage.States);
                }

                return states;
            }
            set
            {
                LifeCycleStage.States = value.LifeCycleStateList;
                states = value;
            }
        }
    }

    /// <summary>
    /// Generic list of VaultLifeCycleStage objects.
    /// </summary>
    public class VaultLifeCycleStageList : DxpEnumerator<VaultLifeCycleStage, ALU_LifeCycleStage>
    {
        /// <summary>
        /// The VaultLifeCycleStageList this wrapper represents.
        /// </summary>
        internal _ALU_LifeCycleStageList LifeCycleStageList
        {
            get
            {
                return (_ALU_LifeCycleStageList)List;
            }
            set
            {
                List = value;
            }
        }
        /// <summary>
        /// Constructor that wraps a vault lifecycle stage list web service object.
        /// </summary>
        /// <param name="lifeCycleStageList">Web service VaultLifeCycleStageList object to wrap.</param>
        internal VaultLifeCycleStageList(_ALU_LifeCycleStageList lifeCycleStageList)
            : base(new VaultLifeCycleStage[0])
        {
            // The base receives an empty array, and List is then pointed at the wrapped proxy
            // list, which holds the stages.
            LifeCycleStageList = lifeCycleStageList;
        }

        /// <summary>
        /// Empty constructor. Constructs a VaultLifeCycleStageList object.
        /// </summary>
        public VaultLifeCycleStageList()
            : base(new VaultLifeCycleStage[0])
        {
            LifeCycleStageList = new _ALU_LifeCycleStageList();
        }

        /// <summary>
        /// Converts a VaultLifeCycleStage type to a web service ALU_LifeCycleStage type.
        /// </summary>
        /// <param name="lifeCycleStage">VaultLifeCycleStage to convert.</param>
        /// <returns>ALU_LifeCycleStage web service converion.</returns>
        protected override ALU_LifeCycleStage VaultTypeToALUType(VaultLifeCycleStage lifeCycleStage)
        {
            // Returns the wrapped record itself rather than a copy.
            return lifeCycleStage.LifeCycleStage;
        }

        /// <summary>
        /// Converts a ALU_LifeCycleStage type to VaultLifeCycleStage type.
        /// </summary>
        /// <param name="lifeCycleStage">ALU_LifeCycleStage to convert.</param>
        /// <returns>VaultLifeCycleStage wrapped object.</returns>
        protected override VaultLifeCycleStage ALUTypeToVaultType(ALU_LifeCycleStage lifeCycleStage)
        {
            // Each read creates a new wrapper over the same record.
            return new VaultLifeCycleStage(lifeCycleStage);
        }
    }
}
