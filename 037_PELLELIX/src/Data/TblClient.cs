/*
 * Entity for a client row: a GUID plus application and computer details.
 */
namespace PELLELIX.Data
{
    public class TblClient
    {
        public string Guid { get; set; }
        public string AppName { get; set; }
        public string AppId { get; set; }
        public string ComputerName { get; set; }
    }
}
