/*
 * Wraps the proxy's life-cycle-state-change record in a VaultObject, keeping it in the base Object
 * slot. Every property reads and writes that record directly. The list class converts between
 * wrappers and proxy records for DxpEnumerator: outgoing it returns the wrapped record, and
 * incoming it wraps each record in a new VaultLifeCycleStateChange.
 */
using System;
using System.Collections.Generic;

namespace Melnotro.Sdk.DxpAppServer
{
    public class VaultLifeCycleStateChange : VaultObject
    {
        internal VaultServiceProxy.ALU_LifeCycleStateChange LifeCycleStateChange
        {
            get
            {
                return (VaultServiceProxy.ALU_LifeCycleStateChange)Object;
            }
            set
            {
                Object = value;
            }
        }

        /// <summary>
        /// Starts from a fresh proxy record with no values set beyond the proxy's own defaults.
        /// </summary>
        public VaultLifeCycleStateChange()
        {
            LifeCycleStateChange = new VaultServiceProxy.ALU_LifeCycleStateChange();
        }

        internal VaultLifeCycleStateChange(VaultServiceProxy.ALU_LifeCycleStateChange lifeCycleStateChange)
        {
            LifeCycleStateChange = lifeCycleStateChange;
        }

        /// <summary>
        /// genGuid defaults to false, so unless requested, GUID keeps whatever the proxy record
        /// holds. LifeCycleStateAfterGUID and Note are not set here and must be assigned separately
        /// if needed.
        /// </summary>
        public VaultLifeCycleStateChange(string itemRevisionGuid, string stateTransitionGuid, bool genGuid = false)
            : this()
        {
            if (genGuid)
            {
                GUID = Utils.GenerateGuid();
            }
            ItemRevisionGUID = itemRevisionGuid;
            LifeCycleStateTransitionGUID = stateTransitionGuid;
        }

        public string ItemRevisionGUID
        {
            get { return LifeCycleStateChange.ItemRevisionGUID; }
            set { LifeCycleStateChange.ItemRevisionGUID = value; }
        }

        public string LifeCycleStateTransitionGUID
        {
            get { return LifeCycleStateChange.LifeCycleStateTransitionGUID; }
            set { LifeCycleStateChange.LifeCycleStateTransitionGUID = value; }
        }

        public string LifeCycleStateAfterGUID
        {
            get { return LifeCycleStateChange.LifeCycleStateAfterGUID; }
            set { LifeCycleStateChange.LifeCycleStateAfterGUID = value; }
        }

        public string Note
        {
            get { return LifeCycleStateChange.Note; }
            set { LifeCycleStateChange.Note = value; }
        }
    }

    public class VaultLifeCycleStateChangeList : DxpEnumerator<VaultLifeCycleStateChange, Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_LifeCycleStateChange>
    {
        internal VaultServiceProxy._ALU_LifeCycleStateChangeList LifeCycleStateChangeList
        {
            get {
                return (VaultServiceProxy._ALU_LifeCycleStateChangeList)List;
            }
            set {
                List = value;
            }
        }

        /// <summary>
        /// Points List at the given proxy list after handing the base an empty wrapper array.
        /// </summary>
        internal VaultLifeCycleStateChangeList(VaultServiceProxy._ALU_LifeCycleStateChangeList lifeCycleStateChangeList)
            : base(new VaultLifeCycleStateChange[] { })
        {
            LifeCycleStateChangeList = lifeCycleStateChangeList;
        }

        public VaultLifeCycleStateChangeList()
            : base(new VaultLifeCycleStateChange[] { })
        {
            LifeCycleStateChangeList = new VaultServiceProxy._ALU_LifeCycleStateChangeList();
        }
        protected override VaultServiceProxy.ALU_LifeCycleStateChange VaultTypeToALUType(VaultLifeCycleStateChange lifeCycleStateChange)
        {
            return lifeCycleStateChange.LifeCycleStateChange;
        }
        /// <summary>
        /// A new wrapper is created on each call, sharing the same proxy record.
        /// </summary>
        protected override VaultLifeCycleStateChange ALUTypeToVaultType(VaultServiceProxy.ALU_LifeCycleStateChange lifeCycleStateChange)
        {
            VaultLifeCycleStateChange vaultLifeCycleStateChange = new VaultLifeCycleStateChange(lifeCycleStateChange);
            return vaultLifeCycleStateChange;
        }
    }
}
