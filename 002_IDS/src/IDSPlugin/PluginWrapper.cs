/*
 * Pairs an IIDSPlugin instance with an AppDomain, so callers can keep both together in one object.
 */
using System;
using IDSPluginInterface;

namespace IDS.IDSPlugin
{
    public class PluginWrapper
    {
        public PluginWrapper(AppDomain domain, IIDSPlugin idsPlugin)
        {
            IdsPlugin = idsPlugin;
            Domain = domain;
        }

        public IIDSPlugin IdsPlugin { get; set; }
        public AppDomain Domain { get; set; }
    }
}
