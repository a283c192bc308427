/*
 * Exposes a plugin held as a plain object through IAspectPlugin by reading its PluginVisibleName
 * and ContentTypes properties via reflection, so any type with properties of those names works
 * without implementing the interface. Instance must be set before either property is read.
 */
using System;
using System.Collections.Generic;

namespace VaultExplorer.Interfaces
{
    public class AspectPluginWrapper : IAspectPluginWrapper, IAspectPlugin
    {
        public object Instance { get; set; }

        #region IAspectPluginWrapper Members

        public string PluginVisibleName
        {
            get
            {
                CheckInstace();
                // A missing property makes GetProperty return null, so the call throws
                // NullReferenceException; a property of another type throws on the cast.
                return (string)Instance.GetType().GetProperty("PluginVisibleName").GetValue(Instance, null);
            }
        }

        public List<string> ContentTypes
        {
            get
            {
                CheckInstace();
                return (List<string>)Instance.GetType().GetProperty("ContentTypes").GetValue(Instance, null);
            }
        }

        private void CheckInstace()
        {
            if (Instance == null)
            {
                // Reading either property with no Instance set fails here with this message.
                throw new ApplicationException("Object is null (AspectPluginWrapper)!");
            }
        }

        #endregion
    }
}
