namespace Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SearchTemplatesServiceProxy.SearchTemplatesServiceSoap")]
    public interface SearchTemplatesServiceSoap {
        
        // CODEGEN: Generating message contract since the operation AddSearchTemplate is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddSearchTemplate", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.AddSearchTemplateResponse AddSearchTemplate(Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.AddSearchTemplateRequest request);
        
        // CODEGEN: Generating message contract since the operation AddSearchTemplates is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddSearchTemplates", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.AddSearchTemplatesResponse AddSearchTemplates(Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.AddSearchTemplatesRequest request);
        
        // CODEGEN: Generating message contract since the operation DeleteSearchTemplate is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteSearchTemplate", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.DeleteSearchTemplateResponse DeleteSearchTemplate(Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.DeleteSearchTemplateRequest request);
        
        // CODEGEN: Generating message contract since the operation GetSearchTemplateByGUID is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSearchTemplateByGUID", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.GetSearchTemplateByGUIDResponse GetSearchTemplateByGUID(Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.GetSearchTemplateByGUIDRequest request);
        
        // CODEGEN: Generating message contract since the operation GetSearchTemplates is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSearchTemplates", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.GetSearchTemplatesResponse GetSearchTemplates(Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.GetSearchTemplatesRequest request);
        
        // CODEGEN: Generating message contract since the operation UpdateSearchTemplate is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateSearchTemplate", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.UpdateSearchTemplateResponse UpdateSearchTemplate(Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.UpdateSearchTemplateRequest request);
        
        // CODEGEN: Generating message contract since the operation HasPermissionOnTemplate is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HasPermissionOnTemplate", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.HasPermissionOnTemplateResponse HasPermissionOnTemplate(Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.HasPermissionOnTemplateRequest request);
        
        // CODEGEN: Generating message contract since the operation AddSharing is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddSharing", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.AddSharingResponse AddSharing(Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.AddSharingRequest request);
        
        // CODEGEN: Generating message contract since the operation DeleteSharing is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteSharing", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.DeleteSharingResponse DeleteSharing(Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.DeleteSharingRequest request);
        
        // CODEGEN: Generating message contract since the operation GetACL is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetACL", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.GetACLResponse GetACL(Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy.GetACLRequest request);
    }
}
