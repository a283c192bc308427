/*
 * Response for CheckSessionRights, a wrapped message whose one body member, CheckResult, is the
 * whole answer.
 */
using System.ServiceModel;

namespace SecurityService.Contract
{
    [MessageContractAttribute(WrapperName="CheckSessionRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CheckSessionRightsResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool CheckResult;
        
        public CheckSessionRightsResponse()
        {
        }
        
        public CheckSessionRightsResponse(bool CheckResult)
        {
            this.CheckResult = CheckResult;
        }
    }
}
