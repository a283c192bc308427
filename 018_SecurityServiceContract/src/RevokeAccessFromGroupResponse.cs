/*
 * Wrapped reply for RevokeAccessFromGroup with no body members, so the response element arrives
 * empty.
 */
namespace SecurityService.Contract
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RevokeAccessFromGroupResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class RevokeAccessFromGroupResponse
    {
        public RevokeAccessFromGroupResponse()
        {
        }
    }
}
