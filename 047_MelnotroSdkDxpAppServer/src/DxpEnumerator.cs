/*
 * Stores service-side ALU_T items while exposing them as Vault_T values. Every write converts with
 * VaultTypeToALUType and every read converts back with ALUTypeToVaultType, and a derived class
 * supplies both conversions. The List property is the only storage, and a derived class must
 * assign it before any member uses it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melnotro.Sdk.DxpAppServer
{
    public abstract class DxpEnumerator<Vault_T, ALU_T> : IEnumerable<Vault_T>
    {
        protected List<ALU_T> List
        {
            get;
            set;
        }

        protected abstract ALU_T VaultTypeToALUType(Vault_T vaultObj);

        protected abstract Vault_T ALUTypeToVaultType(ALU_T aluObj);

        public DxpEnumerator(params Vault_T[] vaultObjs)
        {
            foreach (var obj in vaultObjs)
            {
                Add(obj);
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <summary>
        /// Converts every stored item up front into a new list and enumerates that copy. As a
        /// result, changes to List during a foreach do not affect it, and each conversion runs once
        /// per enumeration.
        /// </summary>
        public IEnumerator<Vault_T> GetEnumerator()
        {
            List<Vault_T> vaultList = new List<Vault_T>();
            foreach (var aluObj in List)
            {
                vaultList.Add(ALUTypeToVaultType(aluObj));
            }
            return vaultList.GetEnumerator();
        }

        public int Count
        {
            get 
            {
                return List.Count;
            }
        }

        public Vault_T this[int index]
        {
            get
            {
                return ALUTypeToVaultType(List[index]);
            }
            set
            {
                List[index] = VaultTypeToALUType(value);
            }
        }

        public void Add(Vault_T item)
        {
            List.Add(VaultTypeToALUType(item));
        }

        public void Clear()
        {
            List.Clear();
        }

        /// <summary>
        /// The argument is converted first, so a match depends on ALU_T's Equals comparing the
        /// fresh conversion with a stored object. Remove matches the same way.
        /// </summary>
        public bool Contains(Vault_T item)
        {
            return List.Contains(VaultTypeToALUType(item));
        }

        public void Remove(Vault_T item)
        {
            List.Remove(VaultTypeToALUType(item));
        }

        public void RemoveAt(int index)
        {
            List.RemoveAt(index);
        }

        /// <summary>
        /// Keeps, in list order, only items whose runtime type is VaultServiceProxy.ALU_Object or a
        /// type derived from it. Other items are skipped, and an empty list gives an empty result.
        /// </summary>
        public List<string> ToGuidList()
        {
            List<string> res = new List<string>();
            foreach (var aluObj in List)
            {
                if (aluObj is VaultServiceProxy.ALU_Object)
                {
                    res.Add((aluObj as VaultServiceProxy.ALU_Object).GUID);
                }
            }
            return res;
        }
    }
}
