/*
 * Wraps the proxy's life-cycle-state-transition record in a VaultObject, stored in the base Object
 * slot. Its properties read and write that record directly. A transition links a before-state GUID
 * to an after-state GUID. The list class adapts a proxy transition list to DxpEnumerator,
 * returning the wrapped record when going to the proxy and wrapping each incoming record in a new
 * VaultLifeCycleStateTransition.
 */
using System;
using System.Collections.Generic;

namespace Melnotro.Sdk.DxpAppServer
{
    public class VaultLifeCycleStateTransition : VaultObject
    {
        internal VaultServiceProxy.ALU_LifeCycleStateTransition LifeCycleStateTransition
        {
            get
            {
                // Cast on every access; a different type in Object makes each property throw
                // InvalidCastException.
                return (VaultServiceProxy.ALU_LifeCycleStateTransition)Object;
            }
            set
            {
                Object = value;
            }
        }

        /// <summary>
        /// Creates an empty proxy record; no fields are preset.
        /// </summary>
        public VaultLifeCycleStateTransition()
        {
            LifeCycleStateTransition = new VaultServiceProxy.ALU_LifeCycleStateTransition();
        }

        internal VaultLifeCycleStateTransition(VaultServiceProxy.ALU_LifeCycleStateTransition lifeCycleStateTransition)
        {
            LifeCycleStateTransition = lifeCycleStateTransition;
        }

        /// <summary>
        /// Fills only HRID, MenuTextFormat and the before and after state GUIDs.
        /// LifeCycleDefinitionGUID, TransitionIndex and PermissionType keep the proxy defaults. A
        /// GUID is generated only when genGuid is true, which is not the default.
        /// </summary>
        public VaultLifeCycleStateTransition(string hrid, string menuTextFormat, string lifeCycleStateBeforeGuid, string lifeCycleStateAfterGuid, bool genGuid = false) : this()
        {
            if (genGuid)
            {
                GUID = Utils.GenerateGuid();
            }
            HRID = hrid;
            MenuTextFormat = menuTextFormat;
            LifeCycleStateBeforeGUID = lifeCycleStateBeforeGuid;
            LifeCycleStateAfterGUID = lifeCycleStateAfterGuid;
        }

        public string MenuTextFormat
        {
            get { return LifeCycleStateTransition.MenuTextFormat; }
            set { LifeCycleStateTransition.MenuTextFormat = value; }
        }
        public string LifeCycleStateBeforeGUID
        {
            get { return LifeCycleStateTransition.LifeCycleStateBeforeGUID; }
            set { LifeCycleStateTransition.LifeCycleStateBeforeGUID = value; }
        }
        public string LifeCycleStateAfterGUID
        {
            get { return LifeCycleStateTransition.LifeCycleStateAfterGUID; }
            set { LifeCycleStateTransition.LifeCycleStateAfterGUID = value; }
        }

        public string LifeCycleDefinitionGUID
        {
            get { return LifeCycleStateTransition.LifeCycleDefinitionGUID; }
            set { LifeCycleStateTransition.LifeCycleDefinitionGUID = value; }
        }

        public int TransitionIndex
        {
            get { return LifeCycleStateTransition.TransitionIndex; }
            set { LifeCycleStateTransition.TransitionIndex = value; }
        }

        /// <summary>
        /// Passed through as a plain int; no check is made on its value.
        /// </summary>
        public int PermissionType
        {
            get { return LifeCycleStateTransition.PermissionType; }
            set { LifeCycleStateTransition.PermissionType = value; }
        }
    }

    public class VaultLifeCycleStateTransitionList : DxpEnumerator<VaultLifeCycleStateTransition, Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_LifeCycleStateTransition>
    {
        internal VaultServiceProxy._ALU_LifeCycleStateTransitionList LifeCycleStateTransitionList
        {
            get {
                return (VaultServiceProxy._ALU_LifeCycleStateTransitionList)List;
            }
            set {
                List = value;
            }
        }

        /// <summary>
        /// Hands the base an empty wrapper array, then points List at the given proxy list.
        /// </summary>
        internal VaultLifeCycleStateTransitionList(VaultServiceProxy._ALU_LifeCycleStateTransitionList lifeCycleStateTransitionList)
            : base(new VaultLifeCycleStateTransition[] { })
        {
            LifeCycleStateTransitionList = lifeCycleStateTransitionList;
        }

        public VaultLifeCycleStateTransitionList()
            : base(new VaultLifeCycleStateTransition[] { })
        {
            LifeCycleStateTransitionList = new VaultServiceProxy._ALU_LifeCycleStateTransitionList();
        }

        protected override VaultServiceProxy.ALU_LifeCycleStateTransition VaultTypeToALUType(VaultLifeCycleStateTransition lifeCycleStateTransition)
        {
            return lifeCycleStateTransition.LifeCycleStateTransition;
        }

        /// <summary>
        /// Each call wraps the same proxy record in a new wrapper object.
        /// </summary>
        protected override VaultLifeCycleStateTransition ALUTypeToVaultType(VaultServiceProxy.ALU_LifeCycleStateTransition lifeCycleStateTransition)
        {
            VaultLifeCycleStateTransition vaultLifeCycleStateTransition = new VaultLifeCycleStateTransition(lifeCycleStateTransition);
            return vaultLifeCycleStateTransition;
        }
    }
}
