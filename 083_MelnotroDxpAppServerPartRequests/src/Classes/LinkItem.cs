/*
 * Holds one link by its Hrid, with a flag for removal.
 */
namespace Melnotro.DxpAppServer.PartRequestsManagement.Classes
{
    public class LinkItem
    {
        public string Hrid { get; set; }
        public bool Remove { get; set; }
    }
}
