namespace Melnotro.Sdk.DxpAppServer.TasksServiceProxy {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetTasksRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetTasks", Namespace="http://tempuri.org/", Order=0)]
        public GetTasksRequestBody Body;
        
        public GetTasksRequest() {
        }
        
        public GetTasksRequest(GetTasksRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetTasksRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public TaskSearchParams searchParams;
        
        public GetTasksRequestBody() {
        }
        
        public GetTasksRequestBody(string sessionId, TaskSearchParams searchParams) {
            this.sessionId = sessionId;
            this.searchParams = searchParams;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetTasksResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetTasksResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetTasksResponseBody Body;
        
        public GetTasksResponse() {
        }
        
        public GetTasksResponse(GetTasksResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetTasksResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public TaskBase[] GetTasksResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public TaskSearchParams searchParams;
        
        public GetTasksResponseBody() {
        }
        
        public GetTasksResponseBody(TaskBase[] GetTasksResult, TaskSearchParams searchParams) {
            this.GetTasksResult = GetTasksResult;
            this.searchParams = searchParams;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetTaskByGuidRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetTaskByGuid", Namespace="http://tempuri.org/", Order=0)]
        public GetTaskByGuidRequestBody Body;
        
        public GetTaskByGuidRequest() {
        }
        
        public GetTaskByGuidRequest(GetTaskByGuidRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetTaskByGuidRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string guid;
        
        public GetTaskByGuidRequestBody() {
        }
        
        public GetTaskByGuidRequestBody(string sessionId, string guid) {
            this.sessionId = sessionId;
            this.guid = guid;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetTaskByGuidResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetTaskByGuidResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetTaskByGuidResponseBody Body;
        
        public GetTaskByGuidResponse() {
        }
        
        public GetTaskByGuidResponse(GetTaskByGuidResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetTaskByGuidResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public TaskBase GetTaskByGuidResult;
        
        public GetTaskByGuidResponseBody() {
        }
        
        public GetTaskByGuidResponseBody(TaskBase GetTaskByGuidResult) {
            this.GetTaskByGuidResult = GetTaskByGuidResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateTaskRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateTask", Namespace="http://tempuri.org/", Order=0)]
        public UpdateTaskRequestBody Body;
        
        public UpdateTaskRequest() {
        }
        
        public UpdateTaskRequest(UpdateTaskRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateTaskRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public TaskBase task;
        
        public UpdateTaskRequestBody() {
        }
        
        public UpdateTaskRequestBody(string sessionId, TaskBase task) {
            this.sessionId = sessionId;
            this.task = task;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateTaskResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateTaskResponse", Namespace="http://tempuri.org/", Order=0)]
        public UpdateTaskResponseBody Body;
        
        public UpdateTaskResponse() {
        }
        
        public UpdateTaskResponse(UpdateTaskResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateTaskResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public TaskBase UpdateTaskResult;
        
        public UpdateTaskResponseBody() {
        }
        
        public UpdateTaskResponseBody(TaskBase UpdateTaskResult) {
            this.UpdateTaskResult = UpdateTaskResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddTaskRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddTask", Namespace="http://tempuri.org/", Order=0)]
        public AddTaskRequestBody Body;
        
        public AddTaskRequest() {
        }
        
        public AddTaskRequest(AddTaskRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddTaskRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public TaskBase task;
        
        public AddTaskRequestBody() {
        }
        
        public AddTaskRequestBody(string sessionId, TaskBase task) {
            this.sessionId = sessionId;
            this.task = task;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddTaskResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddTaskResponse", Namespace="http://tempuri.org/", Order=0)]
        public AddTaskResponseBody Body;
        
        public AddTaskResponse() {
        }
        
        public AddTaskResponse(AddTaskResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddTaskResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public TaskBase AddTaskResult;
        
        public AddTaskResponseBody() {
        }
        
        public AddTaskResponseBody(TaskBase AddTaskResult) {
            this.AddTaskResult = AddTaskResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteTaskRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteTask", Namespace="http://tempuri.org/", Order=0)]
        public DeleteTaskRequestBody Body;
        
        public DeleteTaskRequest() {
        }
        
        public DeleteTaskRequest(DeleteTaskRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteTaskRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string taskGuid;
        
        public DeleteTaskRequestBody() {
        }
        
        public DeleteTaskRequestBody(string sessionId, string taskGuid) {
            this.sessionId = sessionId;
            this.taskGuid = taskGuid;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteTaskResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteTaskResponse", Namespace="http://tempuri.org/", Order=0)]
        public DeleteTaskResponseBody Body;
        
        public DeleteTaskResponse() {
        }
        
        public DeleteTaskResponse(DeleteTaskResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteTaskResponseBody {
        
        public DeleteTaskResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CancelTaskRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CancelTask", Namespace="http://tempuri.org/", Order=0)]
        public CancelTaskRequestBody Body;
        
        public CancelTaskRequest() {
        }
        
        public CancelTaskRequest(CancelTaskRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CancelTaskRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string message;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string taskGuid;
        
        public CancelTaskRequestBody() {
        }
        
        public CancelTaskRequestBody(string sessionId, string message, string taskGuid) {
            this.sessionId = sessionId;
            this.message = message;
            this.taskGuid = taskGuid;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CancelTaskResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CancelTaskResponse", Namespace="http://tempuri.org/", Order=0)]
        public CancelTaskResponseBody Body;
        
        public CancelTaskResponse() {
        }
        
        public CancelTaskResponse(CancelTaskResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CancelTaskResponseBody {
        
        public CancelTaskResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ApproveTaskRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ApproveTask", Namespace="http://tempuri.org/", Order=0)]
        public ApproveTaskRequestBody Body;
        
        public ApproveTaskRequest() {
        }
        
        public ApproveTaskRequest(ApproveTaskRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ApproveTaskRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string message;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string taskGuid;
        
        public ApproveTaskRequestBody() {
        }
        
        public ApproveTaskRequestBody(string sessionId, string message, string taskGuid) {
            this.sessionId = sessionId;
            this.message = message;
            this.taskGuid = taskGuid;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ApproveTaskResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ApproveTaskResponse", Namespace="http://tempuri.org/", Order=0)]
        public ApproveTaskResponseBody Body;
        
        public ApproveTaskResponse() {
        }
        
        public ApproveTaskResponse(ApproveTaskResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ApproveTaskResponseBody {
        
        public ApproveTaskResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RejectTaskRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RejectTask", Namespace="http://tempuri.org/", Order=0)]
        public RejectTaskRequestBody Body;
        
        public RejectTaskRequest() {
        }
        
        public RejectTaskRequest(RejectTaskRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class RejectTaskRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string message;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string taskGuid;
        
        public RejectTaskRequestBody() {
        }
        
        public RejectTaskRequestBody(string sessionId, string message, string taskGuid) {
            this.sessionId = sessionId;
            this.message = message;
            this.taskGuid = taskGuid;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RejectTaskResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RejectTaskResponse", Namespace="http://tempuri.org/", Order=0)]
        public RejectTaskResponseBody Body;
        
        public RejectTaskResponse() {
        }
        
        public RejectTaskResponse(RejectTaskResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class RejectTaskResponseBody {
        
        public RejectTaskResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddAssignmentRuleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddAssignmentRule", Namespace="http://tempuri.org/", Order=0)]
        public AddAssignmentRuleRequestBody Body;
        
        public AddAssignmentRuleRequest() {
        }
        
        public AddAssignmentRuleRequest(AddAssignmentRuleRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddAssignmentRuleRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public TaskAssignmentRule rule;
        
        public AddAssignmentRuleRequestBody() {
        }
        
        public AddAssignmentRuleRequestBody(string sessionId, TaskAssignmentRule rule) {
            this.sessionId = sessionId;
            this.rule = rule;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddAssignmentRuleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddAssignmentRuleResponse", Namespace="http://tempuri.org/", Order=0)]
        public AddAssignmentRuleResponseBody Body;
        
        public AddAssignmentRuleResponse() {
        }
        
        public AddAssignmentRuleResponse(AddAssignmentRuleResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddAssignmentRuleResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public TaskAssignmentRule AddAssignmentRuleResult;
        
        public AddAssignmentRuleResponseBody() {
        }
        
        public AddAssignmentRuleResponseBody(TaskAssignmentRule AddAssignmentRuleResult) {
            this.AddAssignmentRuleResult = AddAssignmentRuleResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddAssignmentRulesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddAssignmentRules", Namespace="http://tempuri.org/", Order=0)]
        public AddAssignmentRulesRequestBody Body;
        
        public AddAssignmentRulesRequest() {
        }
        
        public AddAssignmentRulesRequest(AddAssignmentRulesRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddAssignmentRulesRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public TaskAssignmentRule[] rules;
        
        public AddAssignmentRulesRequestBody() {
        }
        
        public AddAssignmentRulesRequestBody(string sessionId, TaskAssignmentRule[] rules) {
            this.sessionId = sessionId;
            this.rules = rules;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddAssignmentRulesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddAssignmentRulesResponse", Namespace="http://tempuri.org/", Order=0)]
        public AddAssignmentRulesResponseBody Body;
        
        public AddAssignmentRulesResponse() {
        }
        
        public AddAssignmentRulesResponse(AddAssignmentRulesResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddAssignmentRulesResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public TaskAssignmentRule[] AddAssignmentRulesResult;
        
        public AddAssignmentRulesResponseBody() {
        }
        
        public AddAssignmentRulesResponseBody(TaskAssignmentRule[] AddAssignmentRulesResult) {
            this.AddAssignmentRulesResult = AddAssignmentRulesResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateAssignmentRuleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateAssignmentRule", Namespace="http://tempuri.org/", Order=0)]
        public UpdateAssignmentRuleRequestBody Body;
        
        public UpdateAssignmentRuleRequest() {
        }
        
        public UpdateAssignmentRuleRequest(UpdateAssignmentRuleRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateAssignmentRuleRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public TaskAssignmentRule rule;
        
        public UpdateAssignmentRuleRequestBody() {
        }
        
        public UpdateAssignmentRuleRequestBody(string sessionId, TaskAssignmentRule rule) {
            this.sessionId = sessionId;
            this.rule = rule;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateAssignmentRuleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateAssignmentRuleResponse", Namespace="http://tempuri.org/", Order=0)]
        public UpdateAssignmentRuleResponseBody Body;
        
        public UpdateAssignmentRuleResponse() {
        }
        
        public UpdateAssignmentRuleResponse(UpdateAssignmentRuleResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateAssignmentRuleResponseBody {
        
        public UpdateAssignmentRuleResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateAssignmentRulesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateAssignmentRules", Namespace="http://tempuri.org/", Order=0)]
        public UpdateAssignmentRulesRequestBody Body;
        
        public UpdateAssignmentRulesRequest() {
        }
        
        public UpdateAssignmentRulesRequest(UpdateAssignmentRulesRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateAssignmentRulesRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public TaskAssignmentRule[] rules;
        
        public UpdateAssignmentRulesRequestBody() {
        }
        
        public UpdateAssignmentRulesRequestBody(string sessionId, TaskAssignmentRule[] rules) {
            this.sessionId = sessionId;
            this.rules = rules;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateAssignmentRulesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateAssignmentRulesResponse", Namespace="http://tempuri.org/", Order=0)]
        public UpdateAssignmentRulesResponseBody Body;
        
        public UpdateAssignmentRulesResponse() {
        }
        
        public UpdateAssignmentRulesResponse(UpdateAssignmentRulesResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateAssignmentRulesResponseBody {
        
        public UpdateAssignmentRulesResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteAssignmentRuleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteAssignmentRule", Namespace="http://tempuri.org/", Order=0)]
        public DeleteAssignmentRuleRequestBody Body;
        
        public DeleteAssignmentRuleRequest() {
        }
        
        public DeleteAssignmentRuleRequest(DeleteAssignmentRuleRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteAssignmentRuleRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string guid;
        
        public DeleteAssignmentRuleRequestBody() {
        }
        
        public DeleteAssignmentRuleRequestBody(string sessionId, string guid) {
            this.sessionId = sessionId;
            this.guid = guid;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteAssignmentRuleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteAssignmentRuleResponse", Namespace="http://tempuri.org/", Order=0)]
        public DeleteAssignmentRuleResponseBody Body;
        
        public DeleteAssignmentRuleResponse() {
        }
        
        public DeleteAssignmentRuleResponse(DeleteAssignmentRuleResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteAssignmentRuleResponseBody {
        
        public DeleteAssignmentRuleResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteAssignmentRulesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteAssignmentRules", Namespace="http://tempuri.org/", Order=0)]
        public DeleteAssignmentRulesRequestBody Body;
        
        public DeleteAssignmentRulesRequest() {
        }
        
        public DeleteAssignmentRulesRequest(DeleteAssignmentRulesRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteAssignmentRulesRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string guids;
        
        public DeleteAssignmentRulesRequestBody() {
        }
        
        public DeleteAssignmentRulesRequestBody(string sessionId, string guids) {
            this.sessionId = sessionId;
            this.guids = guids;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteAssignmentRulesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteAssignmentRulesResponse", Namespace="http://tempuri.org/", Order=0)]
        public DeleteAssignmentRulesResponseBody Body;
        
        public DeleteAssignmentRulesResponse() {
        }
        
        public DeleteAssignmentRulesResponse(DeleteAssignmentRulesResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteAssignmentRulesResponseBody {
        
        public DeleteAssignmentRulesResponseBody() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAssignmentRulesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAssignmentRules", Namespace="http://tempuri.org/", Order=0)]
        public GetAssignmentRulesRequestBody Body;
        
        public GetAssignmentRulesRequest() {
        }
        
        public GetAssignmentRulesRequest(GetAssignmentRulesRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetAssignmentRulesRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public TaskAssignmentRuleSearchApplience[] appliences;
        
        public GetAssignmentRulesRequestBody() {
        }
        
        public GetAssignmentRulesRequestBody(string sessionId, TaskAssignmentRuleSearchApplience[] appliences) {
            this.sessionId = sessionId;
            this.appliences = appliences;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAssignmentRulesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAssignmentRulesResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetAssignmentRulesResponseBody Body;
        
        public GetAssignmentRulesResponse() {
        }
        
        public GetAssignmentRulesResponse(GetAssignmentRulesResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetAssignmentRulesResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public TaskAssignmentRule[] GetAssignmentRulesResult;
        
        public GetAssignmentRulesResponseBody() {
        }
        
        public GetAssignmentRulesResponseBody(TaskAssignmentRule[] GetAssignmentRulesResult) {
            this.GetAssignmentRulesResult = GetAssignmentRulesResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAssignmentRuleByGuidRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAssignmentRuleByGuid", Namespace="http://tempuri.org/", Order=0)]
        public GetAssignmentRuleByGuidRequestBody Body;
        
        public GetAssignmentRuleByGuidRequest() {
        }
        
        public GetAssignmentRuleByGuidRequest(GetAssignmentRuleByGuidRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetAssignmentRuleByGuidRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string guid;
        
        public GetAssignmentRuleByGuidRequestBody() {
        }
        
        public GetAssignmentRuleByGuidRequestBody(string sessionId, string guid) {
            this.sessionId = sessionId;
            this.guid = guid;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAssignmentRuleByGuidResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAssignmentRuleByGuidResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetAssignmentRuleByGuidResponseBody Body;
        
        public GetAssignmentRuleByGuidResponse() {
        }
        
        public GetAssignmentRuleByGuidResponse(GetAssignmentRuleByGuidResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetAssignmentRuleByGuidResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public TaskAssignmentRule GetAssignmentRuleByGuidResult;
        
        public GetAssignmentRuleByGuidResponseBody() {
        }
        
        public GetAssignmentRuleByGuidResponseBody(TaskAssignmentRule GetAssignmentRuleByGuidResult) {
            this.GetAssignmentRuleByGuidResult = GetAssignmentRuleByGuidResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetPossibleActionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetPossibleActions", Namespace="http://tempuri.org/", Order=0)]
        public GetPossibleActionsRequestBody Body;
        
        public GetPossibleActionsRequest() {
        }
        
        public GetPossibleActionsRequest(GetPossibleActionsRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetPossibleActionsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string objectGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public TaskType taskType;
        
        public GetPossibleActionsRequestBody() {
        }
        
        public GetPossibleActionsRequestBody(string sessionId, string objectGuid, TaskType taskType) {
            this.sessionId = sessionId;
            this.objectGuid = objectGuid;
            this.taskType = taskType;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetPossibleActionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetPossibleActionsResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetPossibleActionsResponseBody Body;
        
        public GetPossibleActionsResponse() {
        }
        
        public GetPossibleActionsResponse(GetPossibleActionsResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetPossibleActionsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public TaskUserAction[] GetPossibleActionsResult;
        
        public GetPossibleActionsResponseBody() {
        }
        
        public GetPossibleActionsResponseBody(TaskUserAction[] GetPossibleActionsResult) {
            this.GetPossibleActionsResult = GetPossibleActionsResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetPossibleActionsListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetPossibleActionsList", Namespace="http://tempuri.org/", Order=0)]
        public GetPossibleActionsListRequestBody Body;
        
        public GetPossibleActionsListRequest() {
        }
        
        public GetPossibleActionsListRequest(GetPossibleActionsListRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetPossibleActionsListRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string guids;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public TaskType taskType;
        
        public GetPossibleActionsListRequestBody() {
        }
        
        public GetPossibleActionsListRequestBody(string sessionId, string guids, TaskType taskType) {
            this.sessionId = sessionId;
            this.guids = guids;
            this.taskType = taskType;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetPossibleActionsListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetPossibleActionsListResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetPossibleActionsListResponseBody Body;
        
        public GetPossibleActionsListResponse() {
        }
        
        public GetPossibleActionsListResponse(GetPossibleActionsListResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetPossibleActionsListResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public TaskUserPossibleActions[] GetPossibleActionsListResult;
        
        public GetPossibleActionsListResponseBody() {
        }
        
        public GetPossibleActionsListResponseBody(TaskUserPossibleActions[] GetPossibleActionsListResult) {
            this.GetPossibleActionsListResult = GetPossibleActionsListResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetStreamRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetStream", Namespace="http://tempuri.org/", Order=0)]
        public GetStreamRequestBody Body;
        
        public GetStreamRequest() {
        }
        
        public GetStreamRequest(GetStreamRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetStreamRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string taskGuid;
        
        public GetStreamRequestBody() {
        }
        
        public GetStreamRequestBody(string sessionId, string taskGuid) {
            this.sessionId = sessionId;
            this.taskGuid = taskGuid;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetStreamResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetStreamResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetStreamResponseBody Body;
        
        public GetStreamResponse() {
        }
        
        public GetStreamResponse(GetStreamResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetStreamResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public TaskStreamItem[] GetStreamResult;
        
        public GetStreamResponseBody() {
        }
        
        public GetStreamResponseBody(TaskStreamItem[] GetStreamResult) {
            this.GetStreamResult = GetStreamResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCustomStatesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCustomStates", Namespace="http://tempuri.org/", Order=0)]
        public GetCustomStatesRequestBody Body;
        
        public GetCustomStatesRequest() {
        }
        
        public GetCustomStatesRequest(GetCustomStatesRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetCustomStatesRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        public GetCustomStatesRequestBody() {
        }
        
        public GetCustomStatesRequestBody(string sessionId) {
            this.sessionId = sessionId;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCustomStatesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCustomStatesResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetCustomStatesResponseBody Body;
        
        public GetCustomStatesResponse() {
        }
        
        public GetCustomStatesResponse(GetCustomStatesResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetCustomStatesResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public TaskState[] GetCustomStatesResult;
        
        public GetCustomStatesResponseBody() {
        }
        
        public GetCustomStatesResponseBody(TaskState[] GetCustomStatesResult) {
            this.GetCustomStatesResult = GetCustomStatesResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetCustomStatesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetCustomStates", Namespace="http://tempuri.org/", Order=0)]
        public SetCustomStatesRequestBody Body;
        
        public SetCustomStatesRequest() {
        }
        
        public SetCustomStatesRequest(SetCustomStatesRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SetCustomStatesRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public TaskState[] states;
        
        public SetCustomStatesRequestBody() {
        }
        
        public SetCustomStatesRequestBody(string sessionId, TaskState[] states) {
            this.sessionId = sessionId;
            this.states = states;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetCustomStatesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetCustomStatesResponse", Namespace="http://tempuri.org/", Order=0)]
        public SetCustomStatesResponseBody Body;
        
        public SetCustomStatesResponse() {
        }
        
        public SetCustomStatesResponse(SetCustomStatesResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SetCustomStatesResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public TaskState[] SetCustomStatesResult;
        
        public SetCustomStatesResponseBody() {
        }
        
        public SetCustomStatesResponseBody(TaskState[] SetCustomStatesResult) {
            this.SetCustomStatesResult = SetCustomStatesResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAttachmentsListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAttachmentsList", Namespace="http://tempuri.org/", Order=0)]
        public GetAttachmentsListRequestBody Body;
        
        public GetAttachmentsListRequest() {
        }
        
        public GetAttachmentsListRequest(GetAttachmentsListRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetAttachmentsListRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string taskGuid;
        
        public GetAttachmentsListRequestBody() {
        }
        
        public GetAttachmentsListRequestBody(string sessionId, string taskGuid) {
            this.sessionId = sessionId;
            this.taskGuid = taskGuid;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAttachmentsListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAttachmentsListResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetAttachmentsListResponseBody Body;
        
        public GetAttachmentsListResponse() {
        }
        
        public GetAttachmentsListResponse(GetAttachmentsListResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetAttachmentsListResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public TaskKeyValuePair[] GetAttachmentsListResult;
        
        public GetAttachmentsListResponseBody() {
        }
        
        public GetAttachmentsListResponseBody(TaskKeyValuePair[] GetAttachmentsListResult) {
            this.GetAttachmentsListResult = GetAttachmentsListResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAttachmentExtRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAttachmentExt", Namespace="http://tempuri.org/", Order=0)]
        public GetAttachmentExtRequestBody Body;
        
        public GetAttachmentExtRequest() {
        }
        
        public GetAttachmentExtRequest(GetAttachmentExtRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetAttachmentExtRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string fileGuid;
        
        public GetAttachmentExtRequestBody() {
        }
        
        public GetAttachmentExtRequestBody(string sessionId, string fileGuid) {
            this.sessionId = sessionId;
            this.fileGuid = fileGuid;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetAllowedAssignsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public TaskType taskType;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string taskGuid;
        
        public GetAllowedAssignsRequestBody() {
        }
        
        public GetAllowedAssignsRequestBody(string sessionId, TaskType taskType, string taskGuid) {
            this.sessionId = sessionId;
            this.taskType = taskType;
            this.taskGuid = taskGuid;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAllowedAssignsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAllowedAssignsResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetAllowedAssignsResponseBody Body;
        
        public GetAllowedAssignsResponse() {
        }
        
        public GetAllowedAssignsResponse(GetAllowedAssignsResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetAllowedAssignsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public AllowedAssigns GetAllowedAssignsResult;
        
        public GetAllowedAssignsResponseBody() {
        }
        
        public GetAllowedAssignsResponseBody(AllowedAssigns GetAllowedAssignsResult) {
            this.GetAllowedAssignsResult = GetAllowedAssignsResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddCommentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddComment", Namespace="http://tempuri.org/", Order=0)]
        public AddCommentRequestBody Body;
        
        public AddCommentRequest() {
        }
        
        public AddCommentRequest(AddCommentRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddCommentRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string taskGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string message;
        
        public AddCommentRequestBody() {
        }
        
        public AddCommentRequestBody(string sessionId, string taskGuid, string message) {
            this.sessionId = sessionId;
            this.taskGuid = taskGuid;
            this.message = message;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddCommentResponseBody {
        
        public AddCommentResponseBody() {
        }
    }
}
