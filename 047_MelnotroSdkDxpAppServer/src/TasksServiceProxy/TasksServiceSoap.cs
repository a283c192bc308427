namespace Melnotro.Sdk.DxpAppServer.TasksServiceProxy {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskAssignmentRuleGroupDataType", Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum TaskAssignmentRuleGroupDataType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        User = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Role = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskStateType", Namespace="http://tempuri.org/")]
    public enum TaskStateType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Awaiting = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Approved = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rejected = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancelled = 3,
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="TaskUserActionType", Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum TaskUserActionType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DirectChangeTransition = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreateTask = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ApproveRejectTask = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CancelTask = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeleteTask = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoActions = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Remind = 6,
    }
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TasksServiceProxy.TasksServiceSoap")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface TasksServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTasks", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetTasksResponse GetTasks(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetTasksRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTaskByGuid", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetTaskByGuidResponse GetTaskByGuid(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetTaskByGuidRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateTask", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.UpdateTaskResponse UpdateTask(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.UpdateTaskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddTask", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddTaskResponse AddTask(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddTaskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteTask", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.DeleteTaskResponse DeleteTask(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.DeleteTaskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CancelTask", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.CancelTaskResponse CancelTask(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.CancelTaskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ApproveTask", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.ApproveTaskResponse ApproveTask(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.ApproveTaskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RejectTask", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.RejectTaskResponse RejectTask(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.RejectTaskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddAssignmentRule", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddAssignmentRuleResponse AddAssignmentRule(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddAssignmentRuleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddAssignmentRules", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddAssignmentRulesResponse AddAssignmentRules(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddAssignmentRulesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateAssignmentRule", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.UpdateAssignmentRuleResponse UpdateAssignmentRule(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.UpdateAssignmentRuleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateAssignmentRules", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.UpdateAssignmentRulesResponse UpdateAssignmentRules(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.UpdateAssignmentRulesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteAssignmentRule", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.DeleteAssignmentRuleResponse DeleteAssignmentRule(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.DeleteAssignmentRuleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteAssignmentRules", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.DeleteAssignmentRulesResponse DeleteAssignmentRules(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.DeleteAssignmentRulesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAssignmentRules", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAssignmentRulesResponse GetAssignmentRules(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAssignmentRulesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAssignmentRuleByGuid", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAssignmentRuleByGuidResponse GetAssignmentRuleByGuid(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAssignmentRuleByGuidRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPossibleActions", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetPossibleActionsResponse GetPossibleActions(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetPossibleActionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPossibleActionsList", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetPossibleActionsListResponse GetPossibleActionsList(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetPossibleActionsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetStream", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetStreamResponse GetStream(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetStreamRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCustomStates", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetCustomStatesResponse GetCustomStates(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetCustomStatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetCustomStates", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.SetCustomStatesResponse SetCustomStates(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.SetCustomStatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAttachmentsList", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAttachmentsListResponse GetAttachmentsList(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAttachmentsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAttachmentExt", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAttachmentExtResponse GetAttachmentExt(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAttachmentExtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllowedAssigns", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAllowedAssignsResponse GetAllowedAssigns(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.GetAllowedAssignsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddComment", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddCommentResponse AddComment(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.AddCommentRequest request);
    }
}
