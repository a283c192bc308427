/*
 * Response for GrantAccessToUser: a wrapped reply whose wrapper has no body members.
 */
using System.ServiceModel;

namespace SecurityService.Contract
{
    [MessageContractAttribute(WrapperName="GrantAccessToUserResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GrantAccessToUserResponse
    {
        public GrantAccessToUserResponse()
        {
        }
    }
}
