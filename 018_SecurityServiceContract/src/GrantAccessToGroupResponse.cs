/*
 * Response for GrantAccessToGroup: a wrapped message whose wrapper has no body members.
 */
using System.ServiceModel;

namespace SecurityService.Contract
{
    [MessageContractAttribute(WrapperName="GrantAccessToGroupResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GrantAccessToGroupResponse
    {
        public GrantAccessToGroupResponse()
        {
        }
    }
}
