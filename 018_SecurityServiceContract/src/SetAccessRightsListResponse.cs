/*
 * Wrapped reply for SetAccessRightsList; it declares no members, so its body is empty.
 */
namespace SecurityService.Contract
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetAccessRightsListResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SetAccessRightsListResponse
    {
        public SetAccessRightsListResponse()
        {
        }
    }
}
