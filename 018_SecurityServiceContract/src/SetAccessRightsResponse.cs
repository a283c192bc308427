/*
 * Wrapped reply for SetAccessRights; with no members, only the empty wrapper element is returned.
 */
namespace SecurityService.Contract
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetAccessRightsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SetAccessRightsResponse
    {
        public SetAccessRightsResponse()
        {
        }
    }
}
