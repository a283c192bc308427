namespace Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddCAT_MItemCategories", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddCAT_MItemCategoriesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _CAT_MItemCategoryList Records;
        
        public AddCAT_MItemCategoriesRequest() {
        }
        
        public AddCAT_MItemCategoriesRequest(string APIVersion, string SessionID, _StringList Options, _CAT_MItemCategoryList Records) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Records = Records;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddCAT_MItemCategoriesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddCAT_MItemCategoriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public AddCAT_MItemCategoriesResponse() {
        }
        
        public AddCAT_MItemCategoriesResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddCAT_MItems", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddCAT_MItemsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _CAT_MItemList Records;
        
        public AddCAT_MItemsRequest() {
        }
        
        public AddCAT_MItemsRequest(string APIVersion, string SessionID, _StringList Options, _CAT_MItemList Records) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Records = Records;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddCAT_MItemsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddCAT_MItemsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public AddCAT_MItemsResponse() {
        }
        
        public AddCAT_MItemsResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddCAT_MOrganizations", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddCAT_MOrganizationsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _CAT_MOrganizationList Records;
        
        public AddCAT_MOrganizationsRequest() {
        }
        
        public AddCAT_MOrganizationsRequest(string APIVersion, string SessionID, _StringList Options, _CAT_MOrganizationList Records) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Records = Records;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddCAT_MOrganizationsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddCAT_MOrganizationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public AddCAT_MOrganizationsResponse() {
        }
        
        public AddCAT_MOrganizationsResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddCAT_MOrganizationSynonyms", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddCAT_MOrganizationSynonymsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _CAT_MOrganizationSynonymList Records;
        
        public AddCAT_MOrganizationSynonymsRequest() {
        }
        
        public AddCAT_MOrganizationSynonymsRequest(string APIVersion, string SessionID, _StringList Options, _CAT_MOrganizationSynonymList Records) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Records = Records;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddCAT_MOrganizationSynonymsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddCAT_MOrganizationSynonymsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public AddCAT_MOrganizationSynonymsResponse() {
        }
        
        public AddCAT_MOrganizationSynonymsResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddCAT_SItemCategoriesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddCAT_SItemCategoriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public AddCAT_SItemCategoriesResponse() {
        }
        
        public AddCAT_SItemCategoriesResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteCAT_MItemCategoriesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteCAT_MItemCategoriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public DeleteCAT_MItemCategoriesResponse() {
        }
        
        public DeleteCAT_MItemCategoriesResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteCAT_SItemCategoriesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteCAT_SItemCategoriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public DeleteCAT_SItemCategoriesResponse() {
        }
        
        public DeleteCAT_SItemCategoriesResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteCAT_SItemPricingsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteCAT_SItemPricingsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_EditResultList MethodResult;
        
        public DeleteCAT_SItemPricingsResponse() {
        }
        
        public DeleteCAT_SItemPricingsResponse(ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }
}
