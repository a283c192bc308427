namespace Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddSearchTemplateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddSearchTemplate", Namespace="http://tempuri.org/", Order=0)]
        public AddSearchTemplateRequestBody Body;
        
        public AddSearchTemplateRequest() {
        }
        
        public AddSearchTemplateRequest(AddSearchTemplateRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddSearchTemplateRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public STS_TEMPLATE template;
        
        public AddSearchTemplateRequestBody() {
        }
        
        public AddSearchTemplateRequestBody(string sessionId, STS_TEMPLATE template) {
            this.sessionId = sessionId;
            this.template = template;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddSearchTemplateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddSearchTemplateResponse", Namespace="http://tempuri.org/", Order=0)]
        public AddSearchTemplateResponseBody Body;
        
        public AddSearchTemplateResponse() {
        }
        
        public AddSearchTemplateResponse(AddSearchTemplateResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddSearchTemplateResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public STS_TEMPLATE AddSearchTemplateResult;
        
        public AddSearchTemplateResponseBody() {
        }
        
        public AddSearchTemplateResponseBody(STS_TEMPLATE AddSearchTemplateResult) {
            this.AddSearchTemplateResult = AddSearchTemplateResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddSearchTemplatesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddSearchTemplates", Namespace="http://tempuri.org/", Order=0)]
        public AddSearchTemplatesRequestBody Body;
        
        public AddSearchTemplatesRequest() {
        }
        
        public AddSearchTemplatesRequest(AddSearchTemplatesRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddSearchTemplatesRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public STS_TEMPLATE[] templates;
        
        public AddSearchTemplatesRequestBody() {
        }
        
        public AddSearchTemplatesRequestBody(string sessionId, STS_TEMPLATE[] templates) {
            this.sessionId = sessionId;
            this.templates = templates;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddSearchTemplatesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddSearchTemplatesResponse", Namespace="http://tempuri.org/", Order=0)]
        public AddSearchTemplatesResponseBody Body;
        
        public AddSearchTemplatesResponse() {
        }
        
        public AddSearchTemplatesResponse(AddSearchTemplatesResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddSearchTemplatesResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public STS_TEMPLATE[] AddSearchTemplatesResult;
        
        public AddSearchTemplatesResponseBody() {
        }
        
        public AddSearchTemplatesResponseBody(STS_TEMPLATE[] AddSearchTemplatesResult) {
            this.AddSearchTemplatesResult = AddSearchTemplatesResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteSearchTemplateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteSearchTemplate", Namespace="http://tempuri.org/", Order=0)]
        public DeleteSearchTemplateRequestBody Body;
        
        public DeleteSearchTemplateRequest() {
        }
        
        public DeleteSearchTemplateRequest(DeleteSearchTemplateRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteSearchTemplateRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public STS_TEMPLATE template;
        
        public DeleteSearchTemplateRequestBody() {
        }
        
        public DeleteSearchTemplateRequestBody(string sessionId, STS_TEMPLATE template) {
            this.sessionId = sessionId;
            this.template = template;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteSearchTemplateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteSearchTemplateResponse", Namespace="http://tempuri.org/", Order=0)]
        public DeleteSearchTemplateResponseBody Body;
        
        public DeleteSearchTemplateResponse() {
        }
        
        public DeleteSearchTemplateResponse(DeleteSearchTemplateResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteSearchTemplateResponseBody {
        
        public DeleteSearchTemplateResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSearchTemplateByGUIDRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSearchTemplateByGUID", Namespace="http://tempuri.org/", Order=0)]
        public GetSearchTemplateByGUIDRequestBody Body;
        
        public GetSearchTemplateByGUIDRequest() {
        }
        
        public GetSearchTemplateByGUIDRequest(GetSearchTemplateByGUIDRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetSearchTemplateByGUIDRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string templateGuid;
        
        public GetSearchTemplateByGUIDRequestBody() {
        }
        
        public GetSearchTemplateByGUIDRequestBody(string sessionId, string templateGuid) {
            this.sessionId = sessionId;
            this.templateGuid = templateGuid;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSearchTemplateByGUIDResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSearchTemplateByGUIDResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetSearchTemplateByGUIDResponseBody Body;
        
        public GetSearchTemplateByGUIDResponse() {
        }
        
        public GetSearchTemplateByGUIDResponse(GetSearchTemplateByGUIDResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetSearchTemplateByGUIDResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public STS_TEMPLATE GetSearchTemplateByGUIDResult;
        
        public GetSearchTemplateByGUIDResponseBody() {
        }
        
        public GetSearchTemplateByGUIDResponseBody(STS_TEMPLATE GetSearchTemplateByGUIDResult) {
            this.GetSearchTemplateByGUIDResult = GetSearchTemplateByGUIDResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSearchTemplatesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSearchTemplates", Namespace="http://tempuri.org/", Order=0)]
        public GetSearchTemplatesRequestBody Body;
        
        public GetSearchTemplatesRequest() {
        }
        
        public GetSearchTemplatesRequest(GetSearchTemplatesRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetSearchTemplatesRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        public GetSearchTemplatesRequestBody() {
        }
        
        public GetSearchTemplatesRequestBody(string sessionId) {
            this.sessionId = sessionId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSearchTemplatesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSearchTemplatesResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetSearchTemplatesResponseBody Body;
        
        public GetSearchTemplatesResponse() {
        }
        
        public GetSearchTemplatesResponse(GetSearchTemplatesResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetSearchTemplatesResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public STS_TEMPLATE[] GetSearchTemplatesResult;
        
        public GetSearchTemplatesResponseBody() {
        }
        
        public GetSearchTemplatesResponseBody(STS_TEMPLATE[] GetSearchTemplatesResult) {
            this.GetSearchTemplatesResult = GetSearchTemplatesResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateSearchTemplateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateSearchTemplate", Namespace="http://tempuri.org/", Order=0)]
        public UpdateSearchTemplateRequestBody Body;
        
        public UpdateSearchTemplateRequest() {
        }
        
        public UpdateSearchTemplateRequest(UpdateSearchTemplateRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateSearchTemplateRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public STS_TEMPLATE template;
        
        public UpdateSearchTemplateRequestBody() {
        }
        
        public UpdateSearchTemplateRequestBody(string sessionId, STS_TEMPLATE template) {
            this.sessionId = sessionId;
            this.template = template;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateSearchTemplateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateSearchTemplateResponse", Namespace="http://tempuri.org/", Order=0)]
        public UpdateSearchTemplateResponseBody Body;
        
        public UpdateSearchTemplateResponse() {
        }
        
        public UpdateSearchTemplateResponse(UpdateSearchTemplateResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateSearchTemplateResponseBody {
        
        public UpdateSearchTemplateResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class HasPermissionOnTemplateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="HasPermissionOnTemplate", Namespace="http://tempuri.org/", Order=0)]
        public HasPermissionOnTemplateRequestBody Body;
        
        public HasPermissionOnTemplateRequest() {
        }
        
        public HasPermissionOnTemplateRequest(HasPermissionOnTemplateRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class HasPermissionOnTemplateRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int level;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string templateGuid;
        
        public HasPermissionOnTemplateRequestBody() {
        }
        
        public HasPermissionOnTemplateRequestBody(string sessionId, int level, string templateGuid) {
            this.sessionId = sessionId;
            this.level = level;
            this.templateGuid = templateGuid;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class HasPermissionOnTemplateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="HasPermissionOnTemplateResponse", Namespace="http://tempuri.org/", Order=0)]
        public HasPermissionOnTemplateResponseBody Body;
        
        public HasPermissionOnTemplateResponse() {
        }
        
        public HasPermissionOnTemplateResponse(HasPermissionOnTemplateResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class HasPermissionOnTemplateResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool HasPermissionOnTemplateResult;
        
        public HasPermissionOnTemplateResponseBody() {
        }
        
        public HasPermissionOnTemplateResponseBody(bool HasPermissionOnTemplateResult) {
            this.HasPermissionOnTemplateResult = HasPermissionOnTemplateResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddSharingRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddSharing", Namespace="http://tempuri.org/", Order=0)]
        public AddSharingRequestBody Body;
        
        public AddSharingRequest() {
        }
        
        public AddSharingRequest(AddSharingRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddSharingRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ACLDATA ACL;
        
        public AddSharingRequestBody() {
        }
        
        public AddSharingRequestBody(string sessionId, ACLDATA ACL) {
            this.sessionId = sessionId;
            this.ACL = ACL;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddSharingResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddSharingResponse", Namespace="http://tempuri.org/", Order=0)]
        public AddSharingResponseBody Body;
        
        public AddSharingResponse() {
        }
        
        public AddSharingResponse(AddSharingResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddSharingResponseBody {
        
        public AddSharingResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteSharingRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteSharing", Namespace="http://tempuri.org/", Order=0)]
        public DeleteSharingRequestBody Body;
        
        public DeleteSharingRequest() {
        }
        
        public DeleteSharingRequest(DeleteSharingRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteSharingRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ACLDATA ACL;
        
        public DeleteSharingRequestBody() {
        }
        
        public DeleteSharingRequestBody(string sessionId, ACLDATA ACL) {
            this.sessionId = sessionId;
            this.ACL = ACL;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteSharingResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteSharingResponse", Namespace="http://tempuri.org/", Order=0)]
        public DeleteSharingResponseBody Body;
        
        public DeleteSharingResponse() {
        }
        
        public DeleteSharingResponse(DeleteSharingResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteSharingResponseBody {
        
        public DeleteSharingResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetACLRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetACL", Namespace="http://tempuri.org/", Order=0)]
        public GetACLRequestBody Body;
        
        public GetACLRequest() {
        }
        
        public GetACLRequest(GetACLRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetACLRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string templateGuid;
        
        public GetACLRequestBody() {
        }
        
        public GetACLRequestBody(string sessionId, string templateGuid) {
            this.sessionId = sessionId;
            this.templateGuid = templateGuid;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetACLResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetACLResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetACLResponseBody Body;
        
        public GetACLResponse() {
        }
        
        public GetACLResponse(GetACLResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetACLResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ACLDATA[] GetACLResult;
        
        public GetACLResponseBody() {
        }
        
        public GetACLResponseBody(ACLDATA[] GetACLResult) {
            this.GetACLResult = GetACLResult;
        }
    }
}
