/*
 * Declares one operation that posts an EventData record.
 */
namespace Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Event
{
    public interface IEventHelper
    {
        void PostEvent(EventData data);
    }
}
