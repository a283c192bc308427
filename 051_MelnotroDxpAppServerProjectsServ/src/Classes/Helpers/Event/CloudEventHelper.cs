/*
 * Event helper whose only effect is that its posted events are marked as cloud events.
 */
using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Event
{
    public class CloudEventHelper : CommonEventHelper
    {
        public CloudEventHelper(string sessionId, IDSUser user)
            : base(sessionId, user)
        {
        }
    }
}
