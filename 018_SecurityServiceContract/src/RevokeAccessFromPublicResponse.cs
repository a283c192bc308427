/*
 * Wrapped reply for RevokeAccessFromPublic with no body members; the reply carries only its empty
 * wrapper element.
 */
namespace SecurityService.Contract
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RevokeAccessFromPublicResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class RevokeAccessFromPublicResponse
    {
        public RevokeAccessFromPublicResponse()
        {
        }
    }
}
