/*
 * Wraps the proxy's life-cycle-state record in a VaultObject by storing it in the base Object
 * slot. Each property reads and writes straight through to that record, so the wrapper keeps no
 * copy of its own. The list class adapts a proxy state list to DxpEnumerator by converting in both
 * directions. Going to the proxy returns the wrapped record itself, and coming back wraps the
 * proxy record in a new VaultLifeCycleState.
 */
using System;
using System.Collections.Generic;

namespace Melnotro.Sdk.DxpAppServer
{
    public class VaultLifeCycleState : VaultObject
    {
        /// <summary>
        /// The cast runs on every access, so if Object holds another type each property throws
        /// InvalidCastException.
        /// </summary>
        internal VaultServiceProxy.ALU_LifeCycleState LifeCycleState
        {
            get
            {
                return (VaultServiceProxy.ALU_LifeCycleState)Object;
            }
            set
            {
                Object = value;
            }
        }

        /// <summary>
        /// New states start applicable and visible; every other field keeps the proxy record's
        /// defaults.
        /// </summary>
        public VaultLifeCycleState()
        {
            LifeCycleState = new VaultServiceProxy.ALU_LifeCycleState();
            LifeCycleState.IsApplicable = true;
            LifeCycleState.IsVisible = true;
        }

        /// <summary>
        /// Wraps an existing record as is, without the visible and applicable defaults.
        /// </summary>
        internal VaultLifeCycleState(VaultServiceProxy.ALU_LifeCycleState lifeCycleState)
        {
            LifeCycleState = lifeCycleState;
        }

        /// <summary>
        /// Chaining to this() keeps the visible and applicable defaults. genGuid defaults to true
        /// here, so a GUID from Utils.GenerateGuid() is assigned unless the caller passes false.
        /// </summary>
        public VaultLifeCycleState(string hrid, bool isInitialState, string color, string textColor, bool genGuid = true)
            : this()
        {
            if (genGuid)
            {
                GUID = Utils.GenerateGuid();
            }
            HRID = hrid;
            IsInitialState = isInitialState;
            Color = color;
            TextColor = textColor;
        }

        public string Description
        {
            get { return LifeCycleState.Description; }
            set { LifeCycleState.Description = value; }
        }
        public int StateIndex
        {
            get { return LifeCycleState.StateIndex; }
            set { LifeCycleState.StateIndex = value; }
        }
        public string LifeCycleStageGUID
        {
            get { return LifeCycleState.LifeCycleStageGUID; }
            set { LifeCycleState.LifeCycleStageGUID = value; }
        }
        public string LifeCycleDefinitionGUID
        {
            get { return LifeCycleState.LifeCycleDefinitionGUID; }
            set { LifeCycleState.LifeCycleDefinitionGUID = value; }
        }
        public bool IsInitialState
        {
            get { return LifeCycleState.IsInitialState; }
            set { LifeCycleState.IsInitialState = value; }
        }

        public string Color
        {
            get { return LifeCycleState.Color; }
            set { LifeCycleState.Color = value; }
        }

        public string TextColor
        {
            get { return LifeCycleState.TextColor; }
            set { LifeCycleState.TextColor = value; }
        }

        public bool IsVisible
        {
            get { return LifeCycleState.IsVisible; }
            set { LifeCycleState.IsVisible = value; }
        }

        /// <summary>
        /// Maps to the proxy's IsApplicable field under this property name.
        /// </summary>
        public bool IsApplcable
        {
            get { return LifeCycleState.IsApplicable; }
            set { LifeCycleState.IsApplicable = value; }
        }

    }

    public class VaultLifeCycleStateList : DxpEnumerator<VaultLifeCycleState, Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_LifeCycleState>
    {
        internal VaultServiceProxy._ALU_LifeCycleStateList LifeCycleStateList
        {
            get {
                return (VaultServiceProxy._ALU_LifeCycleStateList)List;
            }
            set {
                List = value;
            }
        }

        /// <summary>
        /// Passes an empty wrapper array to the base, then points List at the given proxy list.
        /// </summary>
        internal VaultLifeCycleStateList(VaultServiceProxy._ALU_LifeCycleStateList lifeCycleStateList)
            : base(new VaultLifeCycleState[] { })
        {
            LifeCycleStateList = lifeCycleStateList;
        }

        public VaultLifeCycleStateList()
            : base(new VaultLifeCycleState[] { })
        {
            LifeCycleStateList = new VaultServiceProxy._ALU_LifeCycleStateList();
        }

        protected override VaultServiceProxy.ALU_LifeCycleState VaultTypeToALUType(VaultLifeCycleState lifeCycleState)
        {
            return lifeCycleState.LifeCycleState;
        }
        /// <summary>
        /// Each call creates a new wrapper around the same proxy record, so edits through any of
        /// those wrappers reach the shared record.
        /// </summary>
        protected override VaultLifeCycleState ALUTypeToVaultType(VaultServiceProxy.ALU_LifeCycleState lifeCycleState)
        {
            VaultLifeCycleState vaultLifeCycleState = new VaultLifeCycleState(lifeCycleState);
            return vaultLifeCycleState;
        }
    }
}
