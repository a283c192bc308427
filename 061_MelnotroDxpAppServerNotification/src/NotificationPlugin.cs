/*
 * Abstract base for plugins that stores the parameters given at construction and offers subclasses
 * a client property; inheriting MarshalByRefObject lets a plugin be used across application
 * domains.
 */
using System;
using Melnotro.DxpAppServer.NotificationPlugins;
namespace Melnotro.DxpAppServer.NotificationPlugins
{
    public abstract class NotificationPlugin : MarshalByRefObject, INotificationPlugin
    {
        public abstract string Name { get; }
        public abstract void Initialize();
        public abstract void Shutdown();

        /// <summary>
        /// Not assigned by this class; setting it is left to subclasses.
        /// </summary>
        protected Melnotro.Sdk.DxpAppServer.PELLELIXClient PellelixClient { get; set; }
        protected IPluginParameters PluginParameters { get; set; }
        protected NotificationPlugin(IPluginParameters pluginParameters)
        {
            this.PluginParameters = pluginParameters;
        }
    }
}
