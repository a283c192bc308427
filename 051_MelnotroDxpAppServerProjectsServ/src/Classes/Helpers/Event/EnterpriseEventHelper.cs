/*
 * Event helper that adds nothing to the base, so its events are posted with IsCloud false.
 */
using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.ProjectsService.Classes.Helpers.Event
{
    public class EnterpriseEventHelper : CommonEventHelper
    {
        public EnterpriseEventHelper(string sessionId, IDSUser user)
            : base(sessionId, user)
        {
        }
    }
}
