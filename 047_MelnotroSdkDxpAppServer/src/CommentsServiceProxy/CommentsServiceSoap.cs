namespace Melnotro.Sdk.DxpAppServer.CommentsServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="CommentsServiceProxy.CommentsServiceSoap")]
    public interface CommentsServiceSoap {

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateThread", ReplyAction="*")]
        CreateThreadResponse CreateThread(CreateThreadRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateThread", ReplyAction="*")]
        UpdateThreadResponse UpdateThread(UpdateThreadRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/OpenThread", ReplyAction="*")]
        OpenThreadResponse OpenThread(OpenThreadRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CloseThread", ReplyAction="*")]
        CloseThreadResponse CloseThread(CloseThreadRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteThread", ReplyAction="*")]
        DeleteThreadResponse DeleteThread(DeleteThreadRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetThreads", ReplyAction="*")]
        GetThreadsResponse GetThreads(GetThreadsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateComment", ReplyAction="*")]
        CreateCommentResponse CreateComment(CreateCommentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateComment", ReplyAction="*")]
        UpdateCommentResponse UpdateComment(UpdateCommentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteComment", ReplyAction="*")]
        DeleteCommentResponse DeleteComment(DeleteCommentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetComment", ReplyAction="*")]
        GetCommentResponse GetComment(GetCommentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetComments", ReplyAction="*")]
        GetCommentsResponse GetComments(GetCommentsRequest request);
    }

}
