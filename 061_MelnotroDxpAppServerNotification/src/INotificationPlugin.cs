/*
 * Contract every notification plugin meets: a name, plus start and stop calls.
 */
namespace Melnotro.DxpAppServer.NotificationPlugins
{
    public interface INotificationPlugin
    {
        string Name { get; }
        void Initialize();
        void Shutdown();
    }
}
