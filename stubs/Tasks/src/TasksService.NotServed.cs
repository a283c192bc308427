// Stand-in for the Tasks server's SOAP service (TasksServiceSoap): the operations no caller of the project reaches.
// They answer with a SOAP fault that says so.
namespace StandIns.Tasks
{
    using Melnotro.Sdk.DxpAppServer.TasksServiceProxy;

    public sealed partial class TasksService
    {
        /// <summary>
        /// Each operation throws the NotSupportedException that NotServed builds, with a message
        /// naming the operation, so a call gets that error and never a response.
        /// </summary>
        public DeleteTaskResponse DeleteTask(DeleteTaskRequest request) { throw NotServed("DeleteTask"); }
        public CancelTaskResponse CancelTask(CancelTaskRequest request) { throw NotServed("CancelTask"); }
        public ApproveTaskResponse ApproveTask(ApproveTaskRequest request) { throw NotServed("ApproveTask"); }
        public RejectTaskResponse RejectTask(RejectTaskRequest request) { throw NotServed("RejectTask"); }
        public AddAssignmentRuleResponse AddAssignmentRule(AddAssignmentRuleRequest request) { throw NotServed("AddAssignmentRule"); }
        public AddAssignmentRulesResponse AddAssignmentRules(AddAssignmentRulesRequest request) { throw NotServed("AddAssignmentRules"); }
        public UpdateAssignmentRuleResponse UpdateAssignmentRule(UpdateAssignmentRuleRequest request) { throw NotServed("UpdateAssignmentRule"); }
        public UpdateAssignmentRulesResponse UpdateAssignmentRules(UpdateAssignmentRulesRequest request) { throw NotServed("UpdateAssignmentRules"); }
        public DeleteAssignmentRuleResponse DeleteAssignmentRule(DeleteAssignmentRuleRequest request) { throw NotServed("DeleteAssignmentRule"); }
        public DeleteAssignmentRulesResponse DeleteAssignmentRules(DeleteAssignmentRulesRequest request) { throw NotServed("DeleteAssignmentRules"); }
        public GetAssignmentRulesResponse GetAssignmentRules(GetAssignmentRulesRequest request) { throw NotServed("GetAssignmentRules"); }
        public GetAssignmentRuleByGuidResponse GetAssignmentRuleByGuid(GetAssignmentRuleByGuidRequest request) { throw NotServed("GetAssignmentRuleByGuid"); }
        public GetPossibleActionsResponse GetPossibleActions(GetPossibleActionsRequest request) { throw NotServed("GetPossibleActions"); }
        public GetPossibleActionsListResponse GetPossibleActionsList(GetPossibleActionsListRequest request) { throw NotServed("GetPossibleActionsList"); }
        public GetAttachmentExtResponse GetAttachmentExt(GetAttachmentExtRequest request) { throw NotServed("GetAttachmentExt"); }
    }
}
