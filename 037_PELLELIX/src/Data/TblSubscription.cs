/*
 * Entity for a subscription row linking one channel GUID to one listener GUID.
 */
namespace PELLELIX.Data
{
    public class TblSubscription
    {
        public string Guid { get; set; }
        public string ChannelGuid { get; set; }
        public string ListenerGuid { get; set; }
    }
}
