namespace Melnotro.Sdk.DxpAppServer.SLSServiceProxy
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class SLSServiceSoapClient : ClientBase<SLSServiceSoap>, SLSServiceSoap
    {
        public SLSServiceSoapClient()
        {
        }

        public SLSServiceSoapClient(string endpointConfigurationName): base(endpointConfigurationName)
        {
        }

        public SLSServiceSoapClient(string endpointConfigurationName, string remoteAddress): base(endpointConfigurationName, remoteAddress)
        {
        }

        public SLSServiceSoapClient(string endpointConfigurationName, EndpointAddress remoteAddress): base(endpointConfigurationName, remoteAddress)
        {
        }

        public SLSServiceSoapClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress): base(binding, remoteAddress)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        LockResponse SLSServiceSoap.Lock(LockRequest request)
        {
            return base.Channel.Lock(request);
        }

        public bool Lock(string SessionId, string GroupName, ArrayOfString EntityIdsList, out string ErrorMsg)
        {
            LockRequest request = new LockRequest();
            request.Body = new LockRequestBody();
            request.Body.SessionId = SessionId;
            request.Body.GroupName = GroupName;
            request.Body.EntityIdsList = EntityIdsList;
            LockResponse retVal = ((SLSServiceSoap) (this)).Lock(request);
            ErrorMsg = retVal.Body.ErrorMsg;
            return retVal.Body.LockResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        UnLockResponse SLSServiceSoap.UnLock(UnLockRequest request)
        {
            return base.Channel.UnLock(request);
        }

        public bool UnLock(string SessionId, string GroupName, ArrayOfString EntityIdsList, string producedActions, out string ErrorMsg)
        {
            UnLockRequest request = new UnLockRequest();
            request.Body = new UnLockRequestBody();
            request.Body.SessionId = SessionId;
            request.Body.GroupName = GroupName;
            request.Body.EntityIdsList = EntityIdsList;
            request.Body.producedActions = producedActions;
            UnLockResponse retVal = ((SLSServiceSoap) (this)).UnLock(request);
            ErrorMsg = retVal.Body.ErrorMsg;
            return retVal.Body.UnLockResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetLocksResponse SLSServiceSoap.GetLocks(GetLocksRequest request)
        {
            return base.Channel.GetLocks(request);
        }

        public bool GetLocks(string SessionId, string GroupName, ArrayOfString EntityIdsList, string UserId, out LockData[] ResultList, out string ErrorMsg)
        {
            GetLocksRequest request = new GetLocksRequest();
            request.Body = new GetLocksRequestBody();
            request.Body.SessionId = SessionId;
            request.Body.GroupName = GroupName;
            request.Body.EntityIdsList = EntityIdsList;
            request.Body.UserId = UserId;
            GetLocksResponse retVal = ((SLSServiceSoap) (this)).GetLocks(request);
            ResultList = retVal.Body.ResultList;
            ErrorMsg = retVal.Body.ErrorMsg;
            return retVal.Body.GetLocksResult;
        }
       
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IsInLockResponse SLSServiceSoap.IsInLock(IsInLockRequest request)
        {
            return base.Channel.IsInLock(request);
        }

        public bool IsInLock(string SessionId, string EntityId, string GroupName, string UserId, out string ErrorMsg)
        {
            IsInLockRequest request = new IsInLockRequest();
            request.Body = new IsInLockRequestBody();
            request.Body.SessionId = SessionId;
            request.Body.EntityId = EntityId;
            request.Body.GroupName = GroupName;
            request.Body.UserId = UserId;
            IsInLockResponse retVal = ((SLSServiceSoap) (this)).IsInLock(request);
            ErrorMsg = retVal.Body.ErrorMsg;
            return retVal.Body.IsInLockResult;
        }
    }
}
