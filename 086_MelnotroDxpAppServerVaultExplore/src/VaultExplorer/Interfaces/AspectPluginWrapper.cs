/*
 * Exposes a plugin object's PluginVisibleName and ContentTypes by reflection, so the host can use
 * an instance of any type that has those properties. Each getter first throws ApplicationException
 * when Instance is unset.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace VaultExplorer.Interfaces
{
    public class AspectPluginWrapper : IAspectPluginWrapper
    {
        public object Instance {get;set;}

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
       
                // If the property is missing, GetProperty returns null and the next line throws;
                // the value is cast, so it must be a string here and a List<string> for
                // ContentTypes.
                PropertyInfo pi = Instance.GetType().GetProperty("PluginVisibleName");
                return (string)pi.GetValue(Instance, null);                
            }
        }

        public List<string> ContentTypes
        {
            get
            {
                CheckInstace();
                PropertyInfo pi = Instance.GetType().GetProperty("ContentTypes");
                return (List<string>)pi.GetValue(Instance, null);
            }
        }
    }      
}
