/*
 * Response for GrantAccessToPublic: a wrapped reply with an empty wrapper element.
 */
using System.ServiceModel;

namespace SecurityService.Contract
{
    [MessageContractAttribute(WrapperName="GrantAccessToPublicResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GrantAccessToPublicResponse
    {
        public GrantAccessToPublicResponse()
        {
        }
    }
}
