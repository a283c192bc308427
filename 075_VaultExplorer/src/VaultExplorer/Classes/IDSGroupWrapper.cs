/*
 * Holds a group's identifier string and display name.
 */
using Melnotro.Sdk.DxpAppServer;

namespace VaultExplorer.Classes
{
    public class IDSGroupWrapper 
    {
        public string Guid { get; set; }
        public string Name { get; set; }
    }
}
