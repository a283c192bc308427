/*
 * Response for GrantAccessToOrganization: a wrapped reply whose wrapper element carries no data.
 */
using System.ServiceModel;

namespace SecurityService.Contract
{
    [MessageContractAttribute(WrapperName="GrantAccessToOrganizationResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GrantAccessToOrganizationResponse
    {
        public GrantAccessToOrganizationResponse()
        {
        }
    }
}
