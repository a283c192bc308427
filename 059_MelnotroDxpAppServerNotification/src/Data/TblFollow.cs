/*
 * Follow record tying a user guid to an object guid and kind, mapped to NTF_FOLLOW.
 */
namespace Melnotro.DxpAppServer.NotificationsCommon.Data
{
    public class TblFollow
    {
        public string Guid { get; set; }
        public string UserGuid { get; set; }
        public string ObjectKind { get; set; }
        public string ObjectGuid { get; set; }
    }
}
