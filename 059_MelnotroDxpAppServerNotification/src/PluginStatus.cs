/*
 * Name and status strings for one plugin; the parameterless constructor leaves both null.
 */
namespace Melnotro.DxpAppServer.NotificationsCommon
{
    public class PluginStatus
    {
        public PluginStatus()
        {
        }

        public PluginStatus(string name, string status)
        {
            Name = name;
            Status = status;
        }

        public string Name { get; set; }
        public string Status { get; set; }
    }
}
