using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy {
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="UpsertCAT_SOrganizationResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpsertCAT_SOrganizationResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_SOrganization Item;
        
        public UpsertCAT_SOrganizationResponse() {
        }
        
        public UpsertCAT_SOrganizationResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_SOrganization Item) {
            this.MethodResult = MethodResult;
            this.Item = Item;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="UpsertCAT_SupplierInformation", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpsertCAT_SupplierInformationRequest {
        
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_BatchedItemList BatchItems;
        
        public UpsertCAT_SupplierInformationRequest() {
        }
        
        public UpsertCAT_SupplierInformationRequest(string APIVersion, string SessionID, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_BatchedItemList BatchItems) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.BatchItems = BatchItems;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="UpsertCAT_SupplierInformationResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpsertCAT_SupplierInformationResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_BatchedItemList BatchItems;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_NestedResult MethodResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string DebugLog;
        
        public UpsertCAT_SupplierInformationResponse() {
        }
        
        public UpsertCAT_SupplierInformationResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_BatchedItemList BatchItems, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_NestedResult MethodResult, string DebugLog) {
            this.BatchItems = BatchItems;
            this.MethodResult = MethodResult;
            this.DebugLog = DebugLog;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="UpsertCAT_SupplierOption", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpsertCAT_SupplierOptionRequest {
        
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_SupplierOptions Item;
        
        public UpsertCAT_SupplierOptionRequest() {
        }
        
        public UpsertCAT_SupplierOptionRequest(string APIVersion, string SessionID, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._StringList Options, Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_SupplierOptions Item) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.Options = Options;
            this.Item = Item;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="UpsertCAT_SupplierOptionResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpsertCAT_SupplierOptionResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult;
        
        public UpsertCAT_SupplierOptionResponse() {
        }
        
        public UpsertCAT_SupplierOptionResponse(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_EditResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ValidateDBConnection", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ValidateDBConnectionRequest {
        
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ConnStr;
        
        public ValidateDBConnectionRequest() {
        }
        
        public ValidateDBConnectionRequest(string APIVersion, string SessionID, string ConnStr) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.ConnStr = ConnStr;
        }
    }

    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ValidateDBConnectionResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ValidateDBConnectionResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool Success;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Message;
        
        public ValidateDBConnectionResponse() {
        }
        
        public ValidateDBConnectionResponse(bool Success, string Message) {
            this.Success = Success;
            this.Message = Message;
        }
    }
}
