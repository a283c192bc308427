/*
 * Entity for a channel row: a GUID key and a name.
 */
namespace PELLELIX.Data
{
    public class TblChannel
    {
        public string Guid { get; set; }
        public string Name { get; set; }
    }
}
