/*
 * Two read-write string settings, Space and Domain, handed to a plugin's constructor.
 */
namespace Melnotro.DxpAppServer.NotificationPlugins
{
    public interface IPluginParameters
    {
        string Space { get; set; }
        string Domain { get; set; }
    }
}
