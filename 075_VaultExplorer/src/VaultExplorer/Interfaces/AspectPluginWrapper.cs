/*
 * Adapts an arbitrary plugin object, held in Instance, to the plugin interfaces by reading its
 * PluginVisibleName and ContentTypes properties through reflection. The object's type only has to
 * expose public properties with those names and types.
 */
using System;
using System.Collections.Generic;

namespace VaultExplorer.Interfaces   
{
    public class AspectPluginWrapper : IAspectPluginWrapper, IAspectPlugin
    {
        public object Instance { get; set; }

        private void CheckInstace()
        {
            if (Instance == null)
            {
                throw new ApplicationException("Object is null (AspectPluginWrapper)!");
            }
        }


        public string PluginVisibleName
        {
            get
            {
                CheckInstace();
                // GetProperty returns null when no public property of that name exists, which
                // leads to a NullReferenceException here; a value of another type fails the cast.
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
    }
}
