/*
 * Entity for a listener row: a GUID key and a name.
 */
namespace PELLELIX.Data
{
    public class TblListener
    {
        public string Guid { get; set; }
        public string Name { get; set; }
    }
}
