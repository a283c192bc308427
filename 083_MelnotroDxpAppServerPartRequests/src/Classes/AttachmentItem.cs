/*
 * Holds one attachment by Guid and Hrid, with flags to remove it or mark it new.
 */
namespace Melnotro.DxpAppServer.PartRequestsManagement.Classes
{
    public class AttachmentItem
    {
        public string Guid { get; set; }
        public string Hrid { get; set; }
        public bool Remove { get; set; }
        public bool New { get; set; }
    }
}
