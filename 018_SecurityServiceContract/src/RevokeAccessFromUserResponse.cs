/*
 * Wrapped reply for RevokeAccessFromUser; with no members, the response body is just the empty
 * wrapper.
 */
namespace SecurityService.Contract
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RevokeAccessFromUserResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class RevokeAccessFromUserResponse
    {
        public RevokeAccessFromUserResponse()
        {
        }
    }
}
