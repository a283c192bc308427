using System;
using System.Collections.Generic;
using System.Web;

namespace DXPAppServerRegistry.Models
{
    /// <summary>
    /// This is the same as KeyValuePair but serializable
    /// </summary>
    /// <typeparam name="K"></typeparam>
    /// <typeparam name="V"></typeparam>
    [Serializable()]
    public struct XMLKeyValuePair<K, V>
    {
        /// <summary>
        /// Unlike KeyValuePair, the properties are settable, so a serializer can fill them in after
        /// creating a default instance.
        /// </summary>
        public K Key { get; set; }
        public V Value { get; set; }
    }

    /// <summary>
    /// This is the same as the ConcurrentFilter.FilterState but serializable
    /// </summary>
    /// <typeparam name="K"></typeparam>
    /// <typeparam name="O"></typeparam>
    /// <typeparam name="V"></typeparam>
    [Serializable()]
    public struct XMLFilterState<K, O, V>
    {
        /// <summary>
        /// As a struct, an unset condition holds default values rather than null.
        /// </summary>
        public K Key { get; set; }
        public V Value { get; set; }
        public O Operand { get; set; }
    }
}
