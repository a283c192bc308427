namespace Melnotro.Sdk.DxpAppServer.CommentsServiceProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="COM_COMMENT", Namespace="http://tempuri.org/")]
    public partial class COM_COMMENT : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime CREATEDAT { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string CREATEDBYGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.DateTime MODIFIEDAT { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string MODIFIEDBYGUID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string TEXT { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string THREADID { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateThreadRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateThread", Namespace="http://tempuri.org/", Order=0)]
        public CreateThreadRequestBody Body;
        
        public CreateThreadRequest() {
        }
        
        public CreateThreadRequest(CreateThreadRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CreateThreadRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string EntityId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Data;
        
        public CreateThreadRequestBody() {
        }
        
        public CreateThreadRequestBody(string SessionId, string EntityId, string Data) {
            this.SessionId = SessionId;
            this.EntityId = EntityId;
            this.Data = Data;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateThreadResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateThreadResponse", Namespace="http://tempuri.org/", Order=0)]
        public CreateThreadResponseBody Body;
        
        public CreateThreadResponse() {
        }
        
        public CreateThreadResponse(CreateThreadResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CreateThreadResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CreateThreadResult;
        
        public CreateThreadResponseBody() {
        }
        
        public CreateThreadResponseBody(string CreateThreadResult) {
            this.CreateThreadResult = CreateThreadResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateThreadRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateThread", Namespace="http://tempuri.org/", Order=0)]
        public UpdateThreadRequestBody Body;
        
        public UpdateThreadRequest() {
        }
        
        public UpdateThreadRequest(UpdateThreadRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateThreadRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ThreadId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Data;
        
        public UpdateThreadRequestBody() {
        }
        
        public UpdateThreadRequestBody(string SessionId, string ThreadId, string Data) {
            this.SessionId = SessionId;
            this.ThreadId = ThreadId;
            this.Data = Data;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateThreadResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateThreadResponse", Namespace="http://tempuri.org/", Order=0)]
        public UpdateThreadResponseBody Body;
        
        public UpdateThreadResponse() {
        }
        
        public UpdateThreadResponse(UpdateThreadResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateThreadResponseBody {
        
        public UpdateThreadResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class OpenThreadRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="OpenThread", Namespace="http://tempuri.org/", Order=0)]
        public OpenThreadRequestBody Body;
        
        public OpenThreadRequest() {
        }
        
        public OpenThreadRequest(OpenThreadRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class OpenThreadRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ThreadId;
        
        public OpenThreadRequestBody() {
        }
        
        public OpenThreadRequestBody(string SessionId, string ThreadId) {
            this.SessionId = SessionId;
            this.ThreadId = ThreadId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class OpenThreadResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="OpenThreadResponse", Namespace="http://tempuri.org/", Order=0)]
        public OpenThreadResponseBody Body;
        
        public OpenThreadResponse() {
        }
        
        public OpenThreadResponse(OpenThreadResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class OpenThreadResponseBody {
        
        public OpenThreadResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CloseThreadRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CloseThread", Namespace="http://tempuri.org/", Order=0)]
        public CloseThreadRequestBody Body;
        
        public CloseThreadRequest() {
        }
        
        public CloseThreadRequest(CloseThreadRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CloseThreadRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ThreadId;
        
        public CloseThreadRequestBody() {
        }
        
        public CloseThreadRequestBody(string SessionId, string ThreadId) {
            this.SessionId = SessionId;
            this.ThreadId = ThreadId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CloseThreadResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CloseThreadResponse", Namespace="http://tempuri.org/", Order=0)]
        public CloseThreadResponseBody Body;
        
        public CloseThreadResponse() {
        }
        
        public CloseThreadResponse(CloseThreadResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CloseThreadResponseBody {
        
        public CloseThreadResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteThreadRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteThread", Namespace="http://tempuri.org/", Order=0)]
        public DeleteThreadRequestBody Body;
        
        public DeleteThreadRequest() {
        }
        
        public DeleteThreadRequest(DeleteThreadRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteThreadRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ThreadId;
        
        public DeleteThreadRequestBody() {
        }
        
        public DeleteThreadRequestBody(string SessionId, string ThreadId) {
            this.SessionId = SessionId;
            this.ThreadId = ThreadId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteThreadResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteThreadResponse", Namespace="http://tempuri.org/", Order=0)]
        public DeleteThreadResponseBody Body;
        
        public DeleteThreadResponse() {
        }
        
        public DeleteThreadResponse(DeleteThreadResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteThreadResponseBody {
        
        public DeleteThreadResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetThreadsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetThreads", Namespace="http://tempuri.org/", Order=0)]
        public GetThreadsRequestBody Body;
        
        public GetThreadsRequest() {
        }
        
        public GetThreadsRequest(GetThreadsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetThreadsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string EntityId;
        
        public GetThreadsRequestBody() {
        }
        
        public GetThreadsRequestBody(string SessionId, string EntityId) {
            this.SessionId = SessionId;
            this.EntityId = EntityId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetThreadsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetThreadsResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetThreadsResponseBody Body;
        
        public GetThreadsResponse() {
        }
        
        public GetThreadsResponse(GetThreadsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetThreadsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public COM_THREAD[] GetThreadsResult;
        
        public GetThreadsResponseBody() {
        }
        
        public GetThreadsResponseBody(COM_THREAD[] GetThreadsResult) {
            this.GetThreadsResult = GetThreadsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateCommentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateComment", Namespace="http://tempuri.org/", Order=0)]
        public CreateCommentRequestBody Body;
        
        public CreateCommentRequest() {
        }
        
        public CreateCommentRequest(CreateCommentRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CreateCommentRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ThreadId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Text;
        
        public CreateCommentRequestBody() {
        }
        
        public CreateCommentRequestBody(string SessionId, string ThreadId, string Text) {
            this.SessionId = SessionId;
            this.ThreadId = ThreadId;
            this.Text = Text;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateCommentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateCommentResponse", Namespace="http://tempuri.org/", Order=0)]
        public CreateCommentResponseBody Body;
        
        public CreateCommentResponse() {
        }
        
        public CreateCommentResponse(CreateCommentResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CreateCommentResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CreateCommentResult;
        
        public CreateCommentResponseBody() {
        }
        
        public CreateCommentResponseBody(string CreateCommentResult) {
            this.CreateCommentResult = CreateCommentResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateCommentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateComment", Namespace="http://tempuri.org/", Order=0)]
        public UpdateCommentRequestBody Body;
        
        public UpdateCommentRequest() {
        }
        
        public UpdateCommentRequest(UpdateCommentRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateCommentRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CommentId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Text;
        
        public UpdateCommentRequestBody() {
        }
        
        public UpdateCommentRequestBody(string SessionId, string CommentId, string Text) {
            this.SessionId = SessionId;
            this.CommentId = CommentId;
            this.Text = Text;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateCommentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateCommentResponse", Namespace="http://tempuri.org/", Order=0)]
        public UpdateCommentResponseBody Body;
        
        public UpdateCommentResponse() {
        }
        
        public UpdateCommentResponse(UpdateCommentResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateCommentResponseBody {
        
        public UpdateCommentResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteCommentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteComment", Namespace="http://tempuri.org/", Order=0)]
        public DeleteCommentRequestBody Body;
        
        public DeleteCommentRequest() {
        }
        
        public DeleteCommentRequest(DeleteCommentRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteCommentRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CommentId;
        
        public DeleteCommentRequestBody() {
        }
        
        public DeleteCommentRequestBody(string SessionId, string CommentId) {
            this.SessionId = SessionId;
            this.CommentId = CommentId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteCommentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteCommentResponse", Namespace="http://tempuri.org/", Order=0)]
        public DeleteCommentResponseBody Body;
        
        public DeleteCommentResponse() {
        }
        
        public DeleteCommentResponse(DeleteCommentResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteCommentResponseBody {
        
        public DeleteCommentResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCommentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetComment", Namespace="http://tempuri.org/", Order=0)]
        public GetCommentRequestBody Body;
        
        public GetCommentRequest() {
        }
        
        public GetCommentRequest(GetCommentRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetCommentRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string commentId;
        
        public GetCommentRequestBody() {
        }
        
        public GetCommentRequestBody(string SessionId, string commentId) {
            this.SessionId = SessionId;
            this.commentId = commentId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCommentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCommentResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetCommentResponseBody Body;
        
        public GetCommentResponse() {
        }
        
        public GetCommentResponse(GetCommentResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetCommentResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public COM_COMMENT GetCommentResult;
        
        public GetCommentResponseBody() {
        }
        
        public GetCommentResponseBody(COM_COMMENT GetCommentResult) {
            this.GetCommentResult = GetCommentResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCommentsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetComments", Namespace="http://tempuri.org/", Order=0)]
        public GetCommentsRequestBody Body;
        
        public GetCommentsRequest() {
        }
        
        public GetCommentsRequest(GetCommentsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetCommentsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string threadId;
        
        public GetCommentsRequestBody() {
        }
        
        public GetCommentsRequestBody(string SessionId, string threadId) {
            this.SessionId = SessionId;
            this.threadId = threadId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCommentsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCommentsResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetCommentsResponseBody Body;
        
        public GetCommentsResponse() {
        }
        
        public GetCommentsResponse(GetCommentsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetCommentsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public COM_COMMENT[] GetCommentsResult;
        
        public GetCommentsResponseBody() {
        }
        
        public GetCommentsResponseBody(COM_COMMENT[] GetCommentsResult) {
            this.GetCommentsResult = GetCommentsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CommentsServiceSoapClient : System.ServiceModel.ClientBase<CommentsServiceSoap>, CommentsServiceSoap {
        
        public CommentsServiceSoapClient() {
        }
        
        public CommentsServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CommentsServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateThreadResponse CommentsServiceSoap.CreateThread(CreateThreadRequest request) {
            return base.Channel.CreateThread(request);
        }
        
        public string CreateThread(string SessionId, string EntityId, string Data) {
            CreateThreadRequest inValue = new CreateThreadRequest();
            inValue.Body = new CreateThreadRequestBody();
            inValue.Body.SessionId = SessionId;
            inValue.Body.EntityId = EntityId;
            inValue.Body.Data = Data;
            CreateThreadResponse retVal = ((CommentsServiceSoap)(this)).CreateThread(inValue);
            return retVal.Body.CreateThreadResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateThreadResponse CommentsServiceSoap.UpdateThread(UpdateThreadRequest request) {
            return base.Channel.UpdateThread(request);
        }
        
        public void UpdateThread(string SessionId, string ThreadId, string Data) {
            UpdateThreadRequest inValue = new UpdateThreadRequest();
            inValue.Body = new UpdateThreadRequestBody();
            inValue.Body.SessionId = SessionId;
            inValue.Body.ThreadId = ThreadId;
            inValue.Body.Data = Data;
            ((CommentsServiceSoap)(this)).UpdateThread(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OpenThreadResponse CommentsServiceSoap.OpenThread(OpenThreadRequest request) {
            return base.Channel.OpenThread(request);
        }
        
        public void OpenThread(string SessionId, string ThreadId) {
            OpenThreadRequest inValue = new OpenThreadRequest();
            inValue.Body = new OpenThreadRequestBody();
            inValue.Body.SessionId = SessionId;
            inValue.Body.ThreadId = ThreadId;
            ((CommentsServiceSoap)(this)).OpenThread(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CloseThreadResponse CommentsServiceSoap.CloseThread(CloseThreadRequest request) {
            return base.Channel.CloseThread(request);
        }
        
        public void CloseThread(string SessionId, string ThreadId) {
            CloseThreadRequest inValue = new CloseThreadRequest();
            inValue.Body = new CloseThreadRequestBody();
            inValue.Body.SessionId = SessionId;
            inValue.Body.ThreadId = ThreadId;
            ((CommentsServiceSoap)(this)).CloseThread(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteThreadResponse CommentsServiceSoap.DeleteThread(DeleteThreadRequest request) {
            return base.Channel.DeleteThread(request);
        }
        
        public void DeleteThread(string SessionId, string ThreadId) {
            DeleteThreadRequest inValue = new DeleteThreadRequest();
            inValue.Body = new DeleteThreadRequestBody();
            inValue.Body.SessionId = SessionId;
            inValue.Body.ThreadId = ThreadId;
            ((CommentsServiceSoap)(this)).DeleteThread(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetThreadsResponse CommentsServiceSoap.GetThreads(GetThreadsRequest request) {
            return base.Channel.GetThreads(request);
        }
        
        public COM_THREAD[] GetThreads(string SessionId, string EntityId) {
            GetThreadsRequest inValue = new GetThreadsRequest();
            inValue.Body = new GetThreadsRequestBody();
            inValue.Body.SessionId = SessionId;
            inValue.Body.EntityId = EntityId;
            GetThreadsResponse retVal = ((CommentsServiceSoap)(this)).GetThreads(inValue);
            return retVal.Body.GetThreadsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateCommentResponse CommentsServiceSoap.CreateComment(CreateCommentRequest request) {
            return base.Channel.CreateComment(request);
        }
        
        public string CreateComment(string SessionId, string ThreadId, string Text) {
            CreateCommentRequest inValue = new CreateCommentRequest();
            inValue.Body = new CreateCommentRequestBody();
            inValue.Body.SessionId = SessionId;
            inValue.Body.ThreadId = ThreadId;
            inValue.Body.Text = Text;
            CreateCommentResponse retVal = ((CommentsServiceSoap)(this)).CreateComment(inValue);
            return retVal.Body.CreateCommentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateCommentResponse CommentsServiceSoap.UpdateComment(UpdateCommentRequest request) {
            return base.Channel.UpdateComment(request);
        }
        
        public void UpdateComment(string SessionId, string CommentId, string Text) {
            UpdateCommentRequest inValue = new UpdateCommentRequest();
            inValue.Body = new UpdateCommentRequestBody();
            inValue.Body.SessionId = SessionId;
            inValue.Body.CommentId = CommentId;
            inValue.Body.Text = Text;
            ((CommentsServiceSoap)(this)).UpdateComment(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteCommentResponse CommentsServiceSoap.DeleteComment(DeleteCommentRequest request) {
            return base.Channel.DeleteComment(request);
        }
        
        public void DeleteComment(string SessionId, string CommentId) {
            DeleteCommentRequest inValue = new DeleteCommentRequest();
            inValue.Body = new DeleteCommentRequestBody();
            inValue.Body.SessionId = SessionId;
            inValue.Body.CommentId = CommentId;
            ((CommentsServiceSoap)(this)).DeleteComment(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCommentResponse CommentsServiceSoap.GetComment(GetCommentRequest request) {
            return base.Channel.GetComment(request);
        }
        
        public COM_COMMENT GetComment(string SessionId, string commentId) {
            GetCommentRequest inValue = new GetCommentRequest();
            inValue.Body = new GetCommentRequestBody();
            inValue.Body.SessionId = SessionId;
            inValue.Body.commentId = commentId;
            GetCommentResponse retVal = ((CommentsServiceSoap)(this)).GetComment(inValue);
            return retVal.Body.GetCommentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCommentsResponse CommentsServiceSoap.GetComments(GetCommentsRequest request) {
            return base.Channel.GetComments(request);
        }
        
        public COM_COMMENT[] GetComments(string SessionId, string threadId) {
            GetCommentsRequest inValue = new GetCommentsRequest();
            inValue.Body = new GetCommentsRequestBody();
            inValue.Body.SessionId = SessionId;
            inValue.Body.threadId = threadId;
            GetCommentsResponse retVal = ((CommentsServiceSoap)(this)).GetComments(inValue);
            return retVal.Body.GetCommentsResult;
        }
    }
}
