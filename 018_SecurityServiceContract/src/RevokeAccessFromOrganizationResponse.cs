/*
 * Wrapped reply for RevokeAccessFromOrganization; it declares no members, so only the empty
 * wrapper element is exchanged.
 */
namespace SecurityService.Contract
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RevokeAccessFromOrganizationResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class RevokeAccessFromOrganizationResponse
    {
        public RevokeAccessFromOrganizationResponse()
        {
        }
    }
}
