/*
 * Defines an identity-plugin contract for user and group operations, exposed to COM as an IUnknown
 * interface, and an abstract base class that plugins derive from. It also defines an
 * assembly-level attribute naming a plugin and its entry type, and a proxy that reads those
 * attributes from an assembly file. The base class and proxy derive from MarshalByRefObject, so a
 * host in another application domain calls them through a proxy instead of a copy. Each user or
 * group operation returns a bool and hands back text through its errorMsg out parameter.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace IDSPluginInterface
{
    /// <summary>
    /// COM clients bind to this fixed interface ID, so changing it breaks callers already built
    /// against it.
    /// </summary>
    [Guid("CC1F0E35-5830-4384-930E-BCDC88AA5041")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)] 
    public interface IIDSPlugin
    {
        string Name();
        string GUID();
     
        /// <summary>
        /// The user's details arrive as one string, and the contract leaves its format to each
        /// implementation.
        /// </summary>
        bool CreateNewUser(string sessionId, string userDetails, out string errorMsg);
        bool AddUser(string sessionId, string userDetails, out string errorMsg);
        bool UpdateUser(string sessionId, string userDetails, out string errorMsg);
        bool ActivateUser(string sessionId, string userGuid, string newPassword, string profilePicture, out string errorMsg);
        bool DeactivateUser(string sessionId, string userGuid, bool deleteUser, out string errorMsg);
        bool CreateGroup(string sessionId, string groupName, string organisationGuid, bool isMelnotroAdmin, out string errorMsg);
        bool DeleteGroup(string sessionId, string groupGuid, out string errorMsg);
        bool UpdateGroup(string sessionId, string groupGuid, string groupName, out string errorMsg);
        bool AddUserToGroup(string sessionId, string userGuid, string groupGuid, string taskGuid, out string errorMsg);
        /// <summary>
        /// Several user identifiers travel in a single string, and the interface fixes no separator
        /// for them.
        /// </summary>
        bool AddUsersToGroup(string sessionId, string userGuids, string groupGuid, out string errorMsg);
        bool RemoveUsersFromGroup(string sessionId, string userGuids, string groupGuid, out string errorMsg);
        bool AddUserToGroups(string sessionId, string userGuid, string groupGuids, out string errorMsg);
        bool RemoveUserFromGroups(string sessionId, string userGuid, string groupGuids, out string errorMsg);
    }

    /// <summary>
    /// Concrete plugins override every member, and their parameter string is passed in through the
    /// protected constructor.
    /// </summary>
    public abstract class IDSPlugin : MarshalByRefObject, IIDSPlugin
    {        
        /// <summary>
        /// The setter is protected, so derived classes can replace the configuration after
        /// construction.
        /// </summary>
        protected string PluginParameters { get; set; }
        
        public abstract string Name();
        public abstract string GUID();

        /// <summary>
        /// The string is stored without checks, so null or empty values reach the derived class
        /// unchanged.
        /// </summary>
        protected IDSPlugin(string pluginParameters)
        {
            PluginParameters = pluginParameters;
        }

        public abstract bool CreateNewUser(string sessionId, string userDetails, out string errorMsg);
        public abstract bool AddUser(string sessionId, string userDetails, out string errorMsg);
        public abstract bool UpdateUser(string sessionId, string userDetails, out string errorMsg);
        public abstract bool ActivateUser(string sessionId, string userGuid, string newPassword, string profilePicture, out string errorMsg);
        public abstract bool DeactivateUser(string sessionId, string userGuid, bool deleteUser, out string errorMsg);
        public abstract bool CreateGroup(string sessionId, string groupName, string organisationGuid, bool isMelnotroAdmin, out string errorMsg);
        public abstract bool DeleteGroup(string sessionId, string groupGuid, out string errorMsg);
        public abstract bool UpdateGroup(string sessionId, string groupGuid, string groupName, out string errorMsg);
        public abstract bool AddUserToGroup(string sessionId, string userGuid, string groupGuid, string taskGuid, out string errorMsg);
        public abstract bool AddUsersToGroup(string sessionId, string userGuids, string groupGuid, out string errorMsg);
        public abstract bool RemoveUsersFromGroup(string sessionId, string userGuids, string groupGuid, out string errorMsg);
        public abstract bool AddUserToGroups(string sessionId, string userGuid, string groupGuids, out string errorMsg);
        public abstract bool RemoveUserFromGroups(string sessionId, string userGuid, string groupGuids, out string errorMsg);
    }

    /// <summary>
    /// Serializable lets instances be copied back to the calling domain when the proxy returns
    /// them.
    /// </summary>
    [Serializable, AttributeUsage(AttributeTargets.Assembly)]
    public sealed class IDSPluginAttribute : Attribute
    {
        public IDSPluginAttribute(string pluginName, string entryType)
        {
            PlugInName = pluginName;
            EntryType = entryType;
        }
            
        /// <summary>
        /// Private setters fix both values once the attribute is constructed.
        /// </summary>
        public string PlugInName { get; private set; }
        public string EntryType { get; private set; }
    }  
    
    public class LoadAssemblyAttributesProxy : MarshalByRefObject
    {
        public IDSPluginAttribute[] LoadAssemblyAttributes(string assemblyFile)
        {
            // LoadFrom loads the file into whichever domain hosts this proxy object, not into the
            // caller's domain.
            Assembly assembly = Assembly.LoadFrom(assemblyFile);
            // Inherited attributes are excluded, and the result is the attributes declared on this
            // assembly alone.
            IDSPluginAttribute[] attributes = assembly.GetCustomAttributes(typeof(IDSPluginAttribute), false)
                                                     as IDSPluginAttribute[];
            return attributes;
        }
    }   
}
