/*
 * Response for CheckAccessRights, a wrapped message whose only body member is the boolean
 * CheckResult. With no other members, that single value is the whole answer.
 */
using System.ServiceModel;

namespace SecurityService.Contract
{
    [MessageContractAttribute(WrapperName="CheckAccessRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CheckAccessRightsResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool CheckResult;
        
        public CheckAccessRightsResponse()
        {
        }
        
        public CheckAccessRightsResponse(bool CheckResult)
        {
            this.CheckResult = CheckResult;
        }
    }
}
