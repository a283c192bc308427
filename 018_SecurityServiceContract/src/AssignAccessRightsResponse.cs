using System.ServiceModel;

namespace SecurityService.Contract
{
    /// <summary>
    /// Empty wrapped reply: success is signalled only by the reply arriving without a fault.
    /// </summary>
    [MessageContractAttribute(WrapperName="AssignAccessRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AssignAccessRightsResponse
    {
        public AssignAccessRightsResponse()
        {
        }
    }
}
