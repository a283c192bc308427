/*
 * Gives derived types value equality: Equals and GetHashCode defer to a comparer chosen by the
 * overridable GetComparer, which by default compares public property values.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.Serialization;

namespace Melnotro.Synchronization.DynamicData
{
    /// <summary>
    /// This class is rather commonly used by most of the dynamically generated types.
    /// </summary>
    [Serializable]
    public class BaseDynamicType
    {
        /// <summary>
        /// Implicitly sets comparer.
        /// </summary>
        public BaseDynamicType()
        {
            this.Initialize();
        }

        /// <summary>
        /// The comparer field is not serialized, so it is rebuilt before the object's fields are
        /// restored; without this, Equals would use a null comparer.
        /// </summary>
        [OnDeserializing]
        void OnDeserializing(StreamingContext c)
        {
            this.Initialize();
        }

        private void Initialize()
        {
            this.comparer = this.GetComparer();
        }

        public override bool Equals(object obj)
        {
            return this.comparer.Equals(this, obj);
        }
        public override int GetHashCode()
        {
            return this.comparer.GetHashCode(this);
        }

        /// <summary>
        /// Called from the base constructor, so an override runs before any derived constructor
        /// body.
        /// </summary>
        protected virtual IEqualityComparer<Object> GetComparer()
        {
            return new DynamicTypeComparer();
        }

        [NonSerialized]
        private IEqualityComparer<Object> comparer;
    }
}
