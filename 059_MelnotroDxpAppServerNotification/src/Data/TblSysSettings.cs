/*
 * Name and value pair for one system setting, both held as strings.
 */
namespace Melnotro.DxpAppServer.NotificationsCommon.Data
{
    public class TblSysSettings
    {
        public string ParamName { get; set; }
        public string ParamValue { get; set; }
    }
}
