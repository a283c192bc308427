/*
 * Holds one part by Guid, Hrid and Uri, with a flag for removal.
 */
namespace Melnotro.DxpAppServer.PartRequestsManagement.Classes
{
    public class PartItem
    {
        public string Guid { get; set; }
        public string Hrid { get; set; }
        public string Uri { get; set; }
        public bool Remove { get; set; }
    }
}
