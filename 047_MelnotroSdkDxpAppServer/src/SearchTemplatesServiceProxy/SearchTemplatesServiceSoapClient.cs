namespace Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SearchTemplatesServiceSoapClient : System.ServiceModel.ClientBase<Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.SearchTemplatesServiceSoap>, Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.SearchTemplatesServiceSoap {
        public SearchTemplatesServiceSoapClient() {
        }

        public SearchTemplatesServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public SearchTemplatesServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public SearchTemplatesServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public SearchTemplatesServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.AddSearchTemplateResponse Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.SearchTemplatesServiceSoap.AddSearchTemplate(Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.AddSearchTemplateRequest request) {
            return base.Channel.AddSearchTemplate(request);
        }

        public Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.STS_TEMPLATE AddSearchTemplate(string sessionId, Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.STS_TEMPLATE template) {
            Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.AddSearchTemplateRequest inValue = new Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.AddSearchTemplateRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.AddSearchTemplateRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.template = template;
            Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.AddSearchTemplateResponse retVal = ((Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.SearchTemplatesServiceSoap)(this)).AddSearchTemplate(inValue);
            return retVal.Body.AddSearchTemplateResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.AddSearchTemplatesResponse Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.SearchTemplatesServiceSoap.AddSearchTemplates(Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.AddSearchTemplatesRequest request) {
            return base.Channel.AddSearchTemplates(request);
        }

        public Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.STS_TEMPLATE[] AddSearchTemplates(string sessionId, Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.STS_TEMPLATE[] templates) {
            Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.AddSearchTemplatesRequest inValue = new Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.AddSearchTemplatesRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.AddSearchTemplatesRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.templates = templates;
            Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.AddSearchTemplatesResponse retVal = ((Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.SearchTemplatesServiceSoap)(this)).AddSearchTemplates(inValue);
            return retVal.Body.AddSearchTemplatesResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.DeleteSearchTemplateResponse Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.SearchTemplatesServiceSoap.DeleteSearchTemplate(Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.DeleteSearchTemplateRequest request) {
            return base.Channel.DeleteSearchTemplate(request);
        }

        public void DeleteSearchTemplate(string sessionId, Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.STS_TEMPLATE template) {
            Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.DeleteSearchTemplateRequest inValue = new Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.DeleteSearchTemplateRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.DeleteSearchTemplateRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.template = template;
            ((Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.SearchTemplatesServiceSoap)(this)).DeleteSearchTemplate(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.GetSearchTemplateByGUIDResponse Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.SearchTemplatesServiceSoap.GetSearchTemplateByGUID(Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.GetSearchTemplateByGUIDRequest request) {
            return base.Channel.GetSearchTemplateByGUID(request);
        }

        public Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.STS_TEMPLATE GetSearchTemplateByGUID(string sessionId, string templateGuid) {
            Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.GetSearchTemplateByGUIDRequest inValue = new Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.GetSearchTemplateByGUIDRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.GetSearchTemplateByGUIDRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.templateGuid = templateGuid;
            Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.GetSearchTemplateByGUIDResponse retVal = ((Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.SearchTemplatesServiceSoap)(this)).GetSearchTemplateByGUID(inValue);
            return retVal.Body.GetSearchTemplateByGUIDResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.GetSearchTemplatesResponse Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.SearchTemplatesServiceSoap.GetSearchTemplates(Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.GetSearchTemplatesRequest request) {
            return base.Channel.GetSearchTemplates(request);
        }

        public Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.STS_TEMPLATE[] GetSearchTemplates(string sessionId) {
            Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.GetSearchTemplatesRequest inValue = new Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.GetSearchTemplatesRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.GetSearchTemplatesRequestBody();
            inValue.Body.sessionId = sessionId;
            Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.GetSearchTemplatesResponse retVal = ((Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.SearchTemplatesServiceSoap)(this)).GetSearchTemplates(inValue);
            return retVal.Body.GetSearchTemplatesResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.UpdateSearchTemplateResponse Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.SearchTemplatesServiceSoap.UpdateSearchTemplate(Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.UpdateSearchTemplateRequest request) {
            return base.Channel.UpdateSearchTemplate(request);
        }

        public void UpdateSearchTemplate(string sessionId, Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.STS_TEMPLATE template) {
            Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.UpdateSearchTemplateRequest inValue = new Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.UpdateSearchTemplateRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.UpdateSearchTemplateRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.template = template;
            ((Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.SearchTemplatesServiceSoap)(this)).UpdateSearchTemplate(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.HasPermissionOnTemplateResponse Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.SearchTemplatesServiceSoap.HasPermissionOnTemplate(Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.HasPermissionOnTemplateRequest request) {
            return base.Channel.HasPermissionOnTemplate(request);
        }

        public bool HasPermissionOnTemplate(string sessionId, int level, string templateGuid) {
            Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.HasPermissionOnTemplateRequest inValue = new Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.HasPermissionOnTemplateRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.HasPermissionOnTemplateRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.level = level;
            inValue.Body.templateGuid = templateGuid;
            Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.HasPermissionOnTemplateResponse retVal = ((Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.SearchTemplatesServiceSoap)(this)).HasPermissionOnTemplate(inValue);
            return retVal.Body.HasPermissionOnTemplateResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.AddSharingResponse Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.SearchTemplatesServiceSoap.AddSharing(Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.AddSharingRequest request) {
            return base.Channel.AddSharing(request);
        }

        public void AddSharing(string sessionId, Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.ACLDATA ACL) {
            Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.AddSharingRequest inValue = new Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.AddSharingRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.AddSharingRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.ACL = ACL;
            ((Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.SearchTemplatesServiceSoap)(this)).AddSharing(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.DeleteSharingResponse Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.SearchTemplatesServiceSoap.DeleteSharing(Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.DeleteSharingRequest request) {
            return base.Channel.DeleteSharing(request);
        }

        public void DeleteSharing(string sessionId, Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.ACLDATA ACL) {
            Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.DeleteSharingRequest inValue = new Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.DeleteSharingRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.DeleteSharingRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.ACL = ACL;
            ((Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.SearchTemplatesServiceSoap)(this)).DeleteSharing(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.GetACLResponse Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.SearchTemplatesServiceSoap.GetACL(Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.GetACLRequest request) {
            return base.Channel.GetACL(request);
        }

        public Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.ACLDATA[] GetACL(string sessionId, string templateGuid) {
            Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.GetACLRequest inValue = new Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.GetACLRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.GetACLRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.templateGuid = templateGuid;
            Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.GetACLResponse retVal = ((Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.SearchTemplatesServiceSoap)(this)).GetACL(inValue);
            return retVal.Body.GetACLResult;
        }
    }
}
