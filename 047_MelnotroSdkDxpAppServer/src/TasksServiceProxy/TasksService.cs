namespace Melnotro.Sdk.DxpAppServer.TasksServiceProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetAttachmentExtResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAttachmentExtResponse", Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAttachmentExtResponseBody Body;
        
        public GetAttachmentExtResponse() {
        }
        
        public GetAttachmentExtResponse(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAttachmentExtResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetAttachmentExtResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskAttachment GetAttachmentExtResult;
        
        public GetAttachmentExtResponseBody() {
        }
        
        public GetAttachmentExtResponseBody(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskAttachment GetAttachmentExtResult) {
            this.GetAttachmentExtResult = GetAttachmentExtResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetAllowedAssignsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAllowedAssigns", Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAllowedAssignsRequestBody Body;
        
        public GetAllowedAssignsRequest() {
        }
        
        public GetAllowedAssignsRequest(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAllowedAssignsRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class AddCommentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddCommentResponse", Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddCommentResponseBody Body;
        
        public AddCommentResponse() {
        }
        
        public AddCommentResponse(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddCommentResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TasksServiceSoapClient : System.ServiceModel.ClientBase<Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap>, Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap {

        public TasksServiceSoapClient() {
        }

        public TasksServiceSoapClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        public TasksServiceSoapClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public TasksServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public TasksServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetTasksResponse Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap.GetTasks(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetTasksRequest request) {
            return base.Channel.GetTasks(request);
        }
        
        public Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskBase[] GetTasks(string sessionId, ref Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskSearchParams searchParams) {
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetTasksRequest inValue = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetTasksRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetTasksRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.searchParams = searchParams;
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetTasksResponse retVal = ((Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap)(this)).GetTasks(inValue);
            searchParams = retVal.Body.searchParams;
            return retVal.Body.GetTasksResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetTaskByGuidResponse Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap.GetTaskByGuid(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetTaskByGuidRequest request) {
            return base.Channel.GetTaskByGuid(request);
        }
        
        public Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskBase GetTaskByGuid(string sessionId, string guid) {
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetTaskByGuidRequest inValue = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetTaskByGuidRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetTaskByGuidRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.guid = guid;
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetTaskByGuidResponse retVal = ((Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap)(this)).GetTaskByGuid(inValue);
            return retVal.Body.GetTaskByGuidResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.UpdateTaskResponse Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap.UpdateTask(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.UpdateTaskRequest request) {
            return base.Channel.UpdateTask(request);
        }
        
        public Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskBase UpdateTask(string sessionId, Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskBase task) {
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.UpdateTaskRequest inValue = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.UpdateTaskRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.UpdateTaskRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.task = task;
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.UpdateTaskResponse retVal = ((Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap)(this)).UpdateTask(inValue);
            return retVal.Body.UpdateTaskResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddTaskResponse Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap.AddTask(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddTaskRequest request) {
            return base.Channel.AddTask(request);
        }
        
        public Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskBase AddTask(string sessionId, Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskBase task) {
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddTaskRequest inValue = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddTaskRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddTaskRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.task = task;
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddTaskResponse retVal = ((Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap)(this)).AddTask(inValue);
            return retVal.Body.AddTaskResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.DeleteTaskResponse Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap.DeleteTask(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.DeleteTaskRequest request) {
            return base.Channel.DeleteTask(request);
        }
        
        public void DeleteTask(string sessionId, string taskGuid) {
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.DeleteTaskRequest inValue = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.DeleteTaskRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.DeleteTaskRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.taskGuid = taskGuid;
            ((Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap)(this)).DeleteTask(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.CancelTaskResponse Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap.CancelTask(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.CancelTaskRequest request) {
            return base.Channel.CancelTask(request);
        }
        
        public void CancelTask(string sessionId, string message, string taskGuid) {
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.CancelTaskRequest inValue = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.CancelTaskRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.CancelTaskRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.message = message;
            inValue.Body.taskGuid = taskGuid;
            ((Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap)(this)).CancelTask(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.ApproveTaskResponse Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap.ApproveTask(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.ApproveTaskRequest request) {
            return base.Channel.ApproveTask(request);
        }
        
        public void ApproveTask(string sessionId, string message, string taskGuid) {
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.ApproveTaskRequest inValue = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.ApproveTaskRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.ApproveTaskRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.message = message;
            inValue.Body.taskGuid = taskGuid;
            ((Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap)(this)).ApproveTask(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.RejectTaskResponse Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap.RejectTask(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.RejectTaskRequest request) {
            return base.Channel.RejectTask(request);
        }
        
        public void RejectTask(string sessionId, string message, string taskGuid) {
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.RejectTaskRequest inValue = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.RejectTaskRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.RejectTaskRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.message = message;
            inValue.Body.taskGuid = taskGuid;
            ((Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap)(this)).RejectTask(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddAssignmentRuleResponse Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap.AddAssignmentRule(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddAssignmentRuleRequest request) {
            return base.Channel.AddAssignmentRule(request);
        }
        
        public Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskAssignmentRule AddAssignmentRule(string sessionId, Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskAssignmentRule rule) {
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddAssignmentRuleRequest inValue = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddAssignmentRuleRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddAssignmentRuleRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.rule = rule;
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddAssignmentRuleResponse retVal = ((Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap)(this)).AddAssignmentRule(inValue);
            return retVal.Body.AddAssignmentRuleResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddAssignmentRulesResponse Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap.AddAssignmentRules(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddAssignmentRulesRequest request) {
            return base.Channel.AddAssignmentRules(request);
        }
        
        public Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskAssignmentRule[] AddAssignmentRules(string sessionId, Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskAssignmentRule[] rules) {
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddAssignmentRulesRequest inValue = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddAssignmentRulesRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddAssignmentRulesRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.rules = rules;
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddAssignmentRulesResponse retVal = ((Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap)(this)).AddAssignmentRules(inValue);
            return retVal.Body.AddAssignmentRulesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.UpdateAssignmentRuleResponse Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap.UpdateAssignmentRule(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.UpdateAssignmentRuleRequest request) {
            return base.Channel.UpdateAssignmentRule(request);
        }
        
        public void UpdateAssignmentRule(string sessionId, Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskAssignmentRule rule) {
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.UpdateAssignmentRuleRequest inValue = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.UpdateAssignmentRuleRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.UpdateAssignmentRuleRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.rule = rule;
            ((Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap)(this)).UpdateAssignmentRule(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.UpdateAssignmentRulesResponse Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap.UpdateAssignmentRules(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.UpdateAssignmentRulesRequest request) {
            return base.Channel.UpdateAssignmentRules(request);
        }
        
        public void UpdateAssignmentRules(string sessionId, Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskAssignmentRule[] rules) {
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.UpdateAssignmentRulesRequest inValue = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.UpdateAssignmentRulesRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.UpdateAssignmentRulesRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.rules = rules;
            ((Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap)(this)).UpdateAssignmentRules(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.DeleteAssignmentRuleResponse Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap.DeleteAssignmentRule(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.DeleteAssignmentRuleRequest request) {
            return base.Channel.DeleteAssignmentRule(request);
        }
        
        public void DeleteAssignmentRule(string sessionId, string guid) {
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.DeleteAssignmentRuleRequest inValue = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.DeleteAssignmentRuleRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.DeleteAssignmentRuleRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.guid = guid;
            ((Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap)(this)).DeleteAssignmentRule(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.DeleteAssignmentRulesResponse Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap.DeleteAssignmentRules(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.DeleteAssignmentRulesRequest request) {
            return base.Channel.DeleteAssignmentRules(request);
        }
        
        public void DeleteAssignmentRules(string sessionId, string guids) {
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.DeleteAssignmentRulesRequest inValue = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.DeleteAssignmentRulesRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.DeleteAssignmentRulesRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.guids = guids;
            ((Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap)(this)).DeleteAssignmentRules(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAssignmentRulesResponse Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap.GetAssignmentRules(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAssignmentRulesRequest request) {
            return base.Channel.GetAssignmentRules(request);
        }
        
        public Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskAssignmentRule[] GetAssignmentRules(string sessionId, Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskAssignmentRuleSearchApplience[] appliences) {
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAssignmentRulesRequest inValue = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAssignmentRulesRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAssignmentRulesRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.appliences = appliences;
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAssignmentRulesResponse retVal = ((Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap)(this)).GetAssignmentRules(inValue);
            return retVal.Body.GetAssignmentRulesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAssignmentRuleByGuidResponse Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap.GetAssignmentRuleByGuid(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAssignmentRuleByGuidRequest request) {
            return base.Channel.GetAssignmentRuleByGuid(request);
        }
        
        public Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskAssignmentRule GetAssignmentRuleByGuid(string sessionId, string guid) {
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAssignmentRuleByGuidRequest inValue = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAssignmentRuleByGuidRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAssignmentRuleByGuidRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.guid = guid;
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAssignmentRuleByGuidResponse retVal = ((Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap)(this)).GetAssignmentRuleByGuid(inValue);
            return retVal.Body.GetAssignmentRuleByGuidResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetPossibleActionsResponse Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap.GetPossibleActions(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetPossibleActionsRequest request) {
            return base.Channel.GetPossibleActions(request);
        }
        
        public Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskUserAction[] GetPossibleActions(string sessionId, string objectGuid, Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskType taskType) {
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetPossibleActionsRequest inValue = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetPossibleActionsRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetPossibleActionsRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.objectGuid = objectGuid;
            inValue.Body.taskType = taskType;
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetPossibleActionsResponse retVal = ((Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap)(this)).GetPossibleActions(inValue);
            return retVal.Body.GetPossibleActionsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetPossibleActionsListResponse Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap.GetPossibleActionsList(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetPossibleActionsListRequest request) {
            return base.Channel.GetPossibleActionsList(request);
        }
        
        public Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskUserPossibleActions[] GetPossibleActionsList(string sessionId, string guids, Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskType taskType) {
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetPossibleActionsListRequest inValue = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetPossibleActionsListRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetPossibleActionsListRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.guids = guids;
            inValue.Body.taskType = taskType;
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetPossibleActionsListResponse retVal = ((Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap)(this)).GetPossibleActionsList(inValue);
            return retVal.Body.GetPossibleActionsListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetStreamResponse Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap.GetStream(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetStreamRequest request) {
            return base.Channel.GetStream(request);
        }
        
        public Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskStreamItem[] GetStream(string sessionId, string taskGuid) {
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetStreamRequest inValue = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetStreamRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetStreamRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.taskGuid = taskGuid;
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetStreamResponse retVal = ((Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap)(this)).GetStream(inValue);
            return retVal.Body.GetStreamResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetCustomStatesResponse Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap.GetCustomStates(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetCustomStatesRequest request) {
            return base.Channel.GetCustomStates(request);
        }
        
        public Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskState[] GetCustomStates(string sessionId) {
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetCustomStatesRequest inValue = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetCustomStatesRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetCustomStatesRequestBody();
            inValue.Body.sessionId = sessionId;
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetCustomStatesResponse retVal = ((Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap)(this)).GetCustomStates(inValue);
            return retVal.Body.GetCustomStatesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.SetCustomStatesResponse Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap.SetCustomStates(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.SetCustomStatesRequest request) {
            return base.Channel.SetCustomStates(request);
        }
        
        public Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskState[] SetCustomStates(string sessionId, Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskState[] states) {
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.SetCustomStatesRequest inValue = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.SetCustomStatesRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.SetCustomStatesRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.states = states;
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.SetCustomStatesResponse retVal = ((Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap)(this)).SetCustomStates(inValue);
            return retVal.Body.SetCustomStatesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAttachmentsListResponse Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap.GetAttachmentsList(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAttachmentsListRequest request) {
            return base.Channel.GetAttachmentsList(request);
        }
        
        public Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskKeyValuePair[] GetAttachmentsList(string sessionId, string taskGuid) {
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAttachmentsListRequest inValue = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAttachmentsListRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAttachmentsListRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.taskGuid = taskGuid;
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAttachmentsListResponse retVal = ((Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap)(this)).GetAttachmentsList(inValue);
            return retVal.Body.GetAttachmentsListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAttachmentExtResponse Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap.GetAttachmentExt(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAttachmentExtRequest request) {
            return base.Channel.GetAttachmentExt(request);
        }
        
        public Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskAttachment GetAttachmentExt(string sessionId, string fileGuid) {
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAttachmentExtRequest inValue = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAttachmentExtRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAttachmentExtRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.fileGuid = fileGuid;
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAttachmentExtResponse retVal = ((Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap)(this)).GetAttachmentExt(inValue);
            return retVal.Body.GetAttachmentExtResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAllowedAssignsResponse Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap.GetAllowedAssigns(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAllowedAssignsRequest request) {
            return base.Channel.GetAllowedAssigns(request);
        }
        
        public Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AllowedAssigns GetAllowedAssigns(string sessionId, Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskType taskType, string taskGuid) {
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAllowedAssignsRequest inValue = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAllowedAssignsRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAllowedAssignsRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.taskType = taskType;
            inValue.Body.taskGuid = taskGuid;
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAllowedAssignsResponse retVal = ((Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap)(this)).GetAllowedAssigns(inValue);
            return retVal.Body.GetAllowedAssignsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddCommentResponse Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap.AddComment(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddCommentRequest request) {
            return base.Channel.AddComment(request);
        }
        
        public void AddComment(string sessionId, string taskGuid, string message) {
            Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddCommentRequest inValue = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddCommentRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddCommentRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.taskGuid = taskGuid;
            inValue.Body.message = message;
            ((Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TasksServiceSoap)(this)).AddComment(inValue);
        }
    }
}
