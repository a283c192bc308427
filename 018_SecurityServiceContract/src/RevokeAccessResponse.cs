/*
 * Response for RevokeAccess: a wrapped reply with no body members.
 */
using System.ServiceModel;

namespace SecurityService.Contract
{
    [MessageContractAttribute(WrapperName="RevokeAccessResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class RevokeAccessResponse
    {
        public RevokeAccessResponse()
        {
        }
    }
}
