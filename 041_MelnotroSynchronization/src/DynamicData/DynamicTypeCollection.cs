/*
 * Keeps a one-to-one mapping between registered names and types in two dictionaries that SetType
 * always updates together under one reader-writer lock. Lookups take the read lock so they can run
 * at the same time, while registration takes the exclusive write lock. Names and types can only be
 * added; none is replaced or removed.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Melnotro.Synchronization.DynamicData
{
    public sealed class DynamicTypeCollection
    {
        public Type this[String typeName]
        {
            get { return this.GetType(typeName); }
            // Assigning through either indexer registers a new pair and throws if the name or the
            // type is already present, so it never overwrites.
            set { this.SetType(typeName, value); }
        }

        public String this[Type type]
        {
            get { return this.GetTypeName(type); }
            // Here value is the name and the indexer key is the type.
            set { this.SetType(value, type); }
        }

        private readonly Dictionary<String, Type> nameToType = new Dictionary<String, Type>();
        private readonly Dictionary<Type, String> typeToName = new Dictionary<Type, String>();
        private readonly ReaderWriterLockSlim collectionLock = new ReaderWriterLockSlim();

        public Type GetType(String typeName)
        {
            this.collectionLock.EnterReadLock();
            try
            {
                // An unregistered name throws KeyNotFoundException; TryGetType is the form that
                // does not throw.
                return this.nameToType[typeName];
            }
            finally
            {
                this.collectionLock.ExitReadLock();
            }
        }

        public void SetType(String typeName, Type type)
        {
            this.collectionLock.EnterWriteLock();
            try
            {
                // Both checks run before either dictionary changes, so a rejected pair leaves the
                // two maps unchanged and still mirror images of each other.
                if (this.nameToType.ContainsKey(typeName))
                    throw new SyncException("Dynamic type name '{0}' already registered.", typeName);
                if (this.typeToName.ContainsKey(type))
                    throw new SyncException("Dynamic type {0} already registered.", type.FullName);

                this.nameToType[typeName] = type;
                this.typeToName[type] = typeName;
            }
            finally
            {
                this.collectionLock.ExitWriteLock();
            }
        }

        public Boolean TryGetType(String typeName, out Type type)
        {
            this.collectionLock.EnterReadLock();
            try
            {
                return this.nameToType.TryGetValue(typeName, out type);
            }
            finally
            {
                this.collectionLock.ExitReadLock();
            }
        }

        public String GetTypeName(Type type)
        {
            this.collectionLock.EnterReadLock();
            try
            {
                return this.typeToName[type];
            }
            finally
            {
                this.collectionLock.ExitReadLock();
            }
        }

        public Boolean TryGetTypeName(Type type, out String typeName)
        {
            this.collectionLock.EnterReadLock();
            try
            {
                return this.typeToName.TryGetValue(type, out typeName);
            }
            finally
            {
                this.collectionLock.ExitReadLock();
            }
        }
    }
}
