// Stand-in for EnyimMemcached's configuration and enums (not served): the members 002's Memcached class sets.
using System.Collections.Generic;
using System.Net;

namespace Enyim.Caching.Configuration
{
    public class MemcachedClientConfiguration
    {
        public IList<IPEndPoint> Servers { get; } = new List<IPEndPoint>();

        /// <summary>Only the text protocol is spoken.</summary>
        public Memcached.MemcachedProtocol Protocol { get; set; }
    }
}

namespace Enyim.Caching.Memcached
{
    public enum MemcachedProtocol
    {
        Binary,
        Text
    }

    /// <summary>The memcached storage commands (set, add, replace).</summary>
    public enum StoreMode
    {
        Add,
        Replace,
        Set
    }
}
