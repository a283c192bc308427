namespace Melnotro.Sdk.DxpAppServer.AppRegistryServiceProxy {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    
    
    [MessageContractAttribute(WrapperName="GetProductVersions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetProductVersionsRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ProductGUID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public ASR_PlatformVersion PlatformVersion;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string LicenseCode;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public ASR_TargetPlatform? VersionPlatform;
        
        public GetProductVersionsRequest() {
        }
        
        public GetProductVersionsRequest(string SessionID, string ProductGUID, ASR_PlatformVersion PlatformVersion, string LicenseCode, ASR_TargetPlatform? VersionPlatform) {
            this.SessionID = SessionID;
            this.ProductGUID = ProductGUID;
            this.PlatformVersion = PlatformVersion;
            this.LicenseCode = LicenseCode;
            this.VersionPlatform = VersionPlatform;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="GetProductVersionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetProductVersionsResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ASR_ProductVersion[] GetProductVersionsResult;
        
        public GetProductVersionsResponse() {
        }
        
        public GetProductVersionsResponse(ASR_ProductVersion[] GetProductVersionsResult) {
            this.GetProductVersionsResult = GetProductVersionsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetProductLastVersion", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetProductLastVersionRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ProductGUID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public ASR_PlatformVersion PlatformVersion;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string LicenseCode;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public ASR_TargetPlatform? VersionPlatform;
        
        public GetProductLastVersionRequest() {
        }
        
        public GetProductLastVersionRequest(string SessionID, string ProductGUID, ASR_PlatformVersion PlatformVersion, string LicenseCode, ASR_TargetPlatform? VersionPlatform) {
            this.SessionID = SessionID;
            this.ProductGUID = ProductGUID;
            this.PlatformVersion = PlatformVersion;
            this.LicenseCode = LicenseCode;
            this.VersionPlatform = VersionPlatform;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetProductLastVersionResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetProductLastVersionResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ASR_ProductVersion GetProductLastVersionResult;
        
        public GetProductLastVersionResponse() {
        }
        
        public GetProductLastVersionResponse(ASR_ProductVersion GetProductLastVersionResult) {
            this.GetProductLastVersionResult = GetProductLastVersionResult;
        }
    }
    
    [MessageContractAttribute(WrapperName="GetProducts", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetProductsRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ASR_PlatformVersion PlatformVersions;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string ProductLineGuid;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string CategoryGuid;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string LicenseCode;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public ASR_TargetPlatform? VersionPlatform;
        
        public GetProductsRequest() {
        }
        
        public GetProductsRequest(string SessionID, ASR_PlatformVersion PlatformVersions, string ProductLineGuid, string CategoryGuid, string LicenseCode, ASR_TargetPlatform? VersionPlatform) {
            this.SessionID = SessionID;
            this.PlatformVersions = PlatformVersions;
            this.ProductLineGuid = ProductLineGuid;
            this.CategoryGuid = CategoryGuid;
            this.LicenseCode = LicenseCode;
            this.VersionPlatform = VersionPlatform;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetProductsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetProductsResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ASR_Product[] GetProductsResult;
        
        public GetProductsResponse() {
        }
        
        public GetProductsResponse(ASR_Product[] GetProductsResult) {
            this.GetProductsResult = GetProductsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetProductsByGuids", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetProductsByGuidsRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionID;
        
        [XmlArrayItemAttribute(IsNullable=false)]
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string[] Guids;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public ASR_PlatformVersion PlatformVersions;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string LicenseCode;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public ASR_TargetPlatform? VersionPlatform;
        
        public GetProductsByGuidsRequest() {
        }
        
        public GetProductsByGuidsRequest(string SessionID, string[] Guids, ASR_PlatformVersion PlatformVersions, string LicenseCode, ASR_TargetPlatform? VersionPlatform) {
            this.SessionID = SessionID;
            this.Guids = Guids;
            this.PlatformVersions = PlatformVersions;
            this.LicenseCode = LicenseCode;
            this.VersionPlatform = VersionPlatform;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetProductsByGuidsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetProductsByGuidsResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ASR_Product[] GetProductsByGuidsResult;
        
        public GetProductsByGuidsResponse() {
        }
        
        public GetProductsByGuidsResponse(ASR_Product[] GetProductsByGuidsResult) {
            this.GetProductsByGuidsResult = GetProductsByGuidsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetProductsByHrids", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetProductsByHridsRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionID;
        
        [XmlArrayItemAttribute(IsNullable=false)]
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string[] Hrids;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public ASR_PlatformVersion PlatformVersions;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string LicenseCode;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public ASR_TargetPlatform? VersionPlatform;
        
        public GetProductsByHridsRequest() {
        }
        
        public GetProductsByHridsRequest(string SessionID, string[] Hrids, ASR_PlatformVersion PlatformVersions, string LicenseCode, ASR_TargetPlatform? VersionPlatform) {
            this.SessionID = SessionID;
            this.Hrids = Hrids;
            this.PlatformVersions = PlatformVersions;
            this.LicenseCode = LicenseCode;
            this.VersionPlatform = VersionPlatform;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetProductsByHridsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetProductsByHridsResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ASR_Product[] GetProductsByHridsResult;
        
        public GetProductsByHridsResponse() {
        }
        
        public GetProductsByHridsResponse(ASR_Product[] GetProductsByHridsResult) {
            this.GetProductsByHridsResult = GetProductsByHridsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetProduct", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetProductRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ProductGUID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public ASR_PlatformVersion PlatformVersions;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string LicenseCode;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public ASR_TargetPlatform? VersionPlatform;
        
        public GetProductRequest() {
        }
        
        public GetProductRequest(string SessionID, string ProductGUID, ASR_PlatformVersion PlatformVersions, string LicenseCode, ASR_TargetPlatform? VersionPlatform) {
            this.SessionID = SessionID;
            this.ProductGUID = ProductGUID;
            this.PlatformVersions = PlatformVersions;
            this.LicenseCode = LicenseCode;
            this.VersionPlatform = VersionPlatform;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetProductResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetProductResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ASR_Product GetProductResult;
        
        public GetProductResponse() {
        }
        
        public GetProductResponse(ASR_Product GetProductResult) {
            this.GetProductResult = GetProductResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetUpdateProduct", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetUpdateProductRequest
    {

        [MessageBodyMemberAttribute(Namespace= "http://tempuri.org/", Order=0)]
        public string SessionID;

        [MessageBodyMemberAttribute(Namespace= "http://tempuri.org/", Order=1)]
        public string ProductGUID;

        [MessageBodyMemberAttribute(Namespace= "http://tempuri.org/", Order=2)]
        public ASR_PlatformVersion PlatformVersions;

        [MessageBodyMemberAttribute(Namespace= "http://tempuri.org/", Order=3)]
        public string LicenseCode;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace= "http://tempuri.org/", Order=4)]
        public ASR_TargetPlatform? VersionPlatform;
        
        public GetUpdateProductRequest() {
        }
        
        public GetUpdateProductRequest(string SessionID, string ProductGUID, ASR_PlatformVersion PlatformVersions, string LicenseCode, ASR_TargetPlatform? VersionPlatform) {
            this.SessionID = SessionID;
            this.ProductGUID = ProductGUID;
            this.PlatformVersions = PlatformVersions;
            this.LicenseCode = LicenseCode;
            this.VersionPlatform = VersionPlatform;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetUpdateProductResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetUpdateProductResponse
    {

        [MessageBodyMemberAttribute(Namespace= "http://tempuri.org/", Order=0)]
        public ASR_Product GetUpdateProductResult;
        
        public GetUpdateProductResponse() {
        }
        
        public GetUpdateProductResponse(ASR_Product GetUpdateProductResult) {
            this.GetUpdateProductResult = GetUpdateProductResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetTrackingData", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTrackingDataRequest
    {

        [MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public string SessionID;

        [XmlArrayItemAttribute(IsNullable=false)]
        [MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
        public XMLFilterStateOfStringStringString[] FilterState;

        [XmlArrayItemAttribute(IsNullable=false)]
        [MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 2)]
        public XMLKeyValuePairOfStringBoolean[] SortingState;

        [MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 3)]
        public string GroupByField;

        [MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 4)]
        public int StartOffset;

        [MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 5)]
        public int PageCount;
        
        public GetTrackingDataRequest() {
        }
        
        public GetTrackingDataRequest(string SessionID, XMLFilterStateOfStringStringString[] FilterState, XMLKeyValuePairOfStringBoolean[] SortingState, string GroupByField, int StartOffset, int PageCount) {
            this.SessionID = SessionID;
            this.FilterState = FilterState;
            this.SortingState = SortingState;
            this.GroupByField = GroupByField;
            this.StartOffset = StartOffset;
            this.PageCount = PageCount;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetTrackingDataResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetTrackingDataResponse
    {

        [MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public ASR_UpdateTracking[] GetTrackingDataResult;

        [MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
        public int TotalCount;

        [XmlArrayItemAttribute(IsNullable = false)]
        [MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 2)]
        public XMLKeyValuePairOfStringInt32[] GroupCounts;
        
        public GetTrackingDataResponse() {
        }
        
        public GetTrackingDataResponse(ASR_UpdateTracking[] GetTrackingDataResult, int TotalCount, XMLKeyValuePairOfStringInt32[] GroupCounts) {
            this.GetTrackingDataResult = GetTrackingDataResult;
            this.TotalCount = TotalCount;
            this.GroupCounts = GroupCounts;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetRequestedProducts", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetRequestedProductsRequest
    {

        [MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public string SessionID;

        [MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
        public ASR_PlatformVersion PlatformVersion;

        [MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 2)]
        public string LicenseCode;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 3)]
        public ASR_TargetPlatform? VersionPlatform;
        
        public GetRequestedProductsRequest() {
        }
        
        public GetRequestedProductsRequest(string SessionID, ASR_PlatformVersion PlatformVersion, string LicenseCode, ASR_TargetPlatform? VersionPlatform) {
            this.SessionID = SessionID;
            this.PlatformVersion = PlatformVersion;
            this.LicenseCode = LicenseCode;
            this.VersionPlatform = VersionPlatform;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetRequestedProductsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetRequestedProductsResponse
    {

        [MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public ASR_Product[] GetRequestedProductsResult;
        
        public GetRequestedProductsResponse() {
        }
        
        public GetRequestedProductsResponse(ASR_Product[] GetRequestedProductsResult) {
            this.GetRequestedProductsResult = GetRequestedProductsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AppRegistryWebServiceSoapClient : System.ServiceModel.ClientBase<AppRegistryWebServiceSoap>, AppRegistryWebServiceSoap {
        
        public AppRegistryWebServiceSoapClient() {
        }
        
        public AppRegistryWebServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AppRegistryWebServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AppRegistryWebServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AppRegistryWebServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string Login(string Username, string Password, bool SecureLogin) {
            return base.Channel.Login(Username, Password, SecureLogin);
        }
        
        public ASR_ProductVersion PublishNewProduct(string SessionID, ASR_Product Product, ASR_ProductVersion Version) {
            return base.Channel.PublishNewProduct(SessionID, Product, Version);
        }
        
        public void UpdateProduct(string SessionID, ASR_Product Product) {
            base.Channel.UpdateProduct(SessionID, Product);
        }
        
        public ASR_ProductVersion PublishProductNewVersion(string SessionID, ASR_ProductVersion Version) {
            return base.Channel.PublishProductNewVersion(SessionID, Version);
        }
        
        public void UpdateProductVersion(string SessionID, ASR_ProductVersion Version) {
            base.Channel.UpdateProductVersion(SessionID, Version);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProductVersionsResponse AppRegistryWebServiceSoap.GetProductVersions(GetProductVersionsRequest request) {
            return base.Channel.GetProductVersions(request);
        }
        
        public ASR_ProductVersion[] GetProductVersions(string SessionID, string ProductGUID, ASR_PlatformVersion PlatformVersion, string LicenseCode, ASR_TargetPlatform? VersionPlatform) {
            GetProductVersionsRequest inValue = new GetProductVersionsRequest();
            inValue.SessionID = SessionID;
            inValue.ProductGUID = ProductGUID;
            inValue.PlatformVersion = PlatformVersion;
            inValue.LicenseCode = LicenseCode;
            inValue.VersionPlatform = VersionPlatform;
            GetProductVersionsResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetProductVersions(inValue);
            return retVal.GetProductVersionsResult;
        }
        
        public ASR_ProductVersion[] GetProductVersionsByGUIDs(string SessionID, string[] VersionGUIDs, ASR_PlatformVersion PlatformVersion, string LicenseCode) {
            return base.Channel.GetProductVersionsByGUIDs(SessionID, VersionGUIDs, PlatformVersion, LicenseCode);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProductLastVersionResponse AppRegistryWebServiceSoap.GetProductLastVersion(GetProductLastVersionRequest request) {
            return base.Channel.GetProductLastVersion(request);
        }
        
        public ASR_ProductVersion GetProductLastVersion(string SessionID, string ProductGUID, ASR_PlatformVersion PlatformVersion, string LicenseCode, ASR_TargetPlatform? VersionPlatform) {
            GetProductLastVersionRequest inValue = new GetProductLastVersionRequest();
            inValue.SessionID = SessionID;
            inValue.ProductGUID = ProductGUID;
            inValue.PlatformVersion = PlatformVersion;
            inValue.LicenseCode = LicenseCode;
            inValue.VersionPlatform = VersionPlatform;
            GetProductLastVersionResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetProductLastVersion(inValue);
            return retVal.GetProductLastVersionResult;
        }
        
        public ASR_ProductVersion GetProductVersionByGUID(string SessionID, string VersionGUID, ASR_PlatformVersion PlatformVersion, string LicenseCode) {
            return base.Channel.GetProductVersionByGUID(SessionID, VersionGUID, PlatformVersion, LicenseCode);
        }
        
        public ASR_ProductVersion GetProductVersionByVersion(string SessionID, string ProductGUID, ASR_PlatformVersion ProductVersion) {
            return base.Channel.GetProductVersionByVersion(SessionID, ProductGUID, ProductVersion);
        }
        
        public void DeleteProductVersion(string SessionID, string VersionGUID) {
            base.Channel.DeleteProductVersion(SessionID, VersionGUID);
        }
        
        public void DeleteProductVersionWithData(string SessionID, string VersionGUID) {
            base.Channel.DeleteProductVersionWithData(SessionID, VersionGUID);
        }
        
        public ASR_ProductResource[] GetProductVersionResources(string SessionID, string ProductVersionGUID) {
            return base.Channel.GetProductVersionResources(SessionID, ProductVersionGUID);
        }
        
        public void DeleteProductResource(string SessionID, string ResourceGUID) {
            base.Channel.DeleteProductResource(SessionID, ResourceGUID);
        }
        
        public ASR_Product[] GetThirdPartyExtensions(string SessionID) {
            return base.Channel.GetThirdPartyExtensions(SessionID);
        }
        
        public ASR_Product[] GetProductsForOrganization(string SessionID, bool onlyLastVersion) {
            return base.Channel.GetProductsForOrganization(SessionID, onlyLastVersion);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProductsResponse AppRegistryWebServiceSoap.GetProducts(GetProductsRequest request) {
            return base.Channel.GetProducts(request);
        }
        
        public ASR_Product[] GetProducts(string SessionID, ASR_PlatformVersion PlatformVersions, string ProductLineGuid, string CategoryGuid, string LicenseCode, ASR_TargetPlatform? VersionPlatform) {
            GetProductsRequest inValue = new GetProductsRequest();
            inValue.SessionID = SessionID;
            inValue.PlatformVersions = PlatformVersions;
            inValue.ProductLineGuid = ProductLineGuid;
            inValue.CategoryGuid = CategoryGuid;
            inValue.LicenseCode = LicenseCode;
            inValue.VersionPlatform = VersionPlatform;
            GetProductsResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetProducts(inValue);
            return retVal.GetProductsResult;
        }
        
        public ASR_Product[] GetAvailableProducts(string SessionID, int MelnotroUpdate) {
            return base.Channel.GetAvailableProducts(SessionID, MelnotroUpdate);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProductsByGuidsResponse AppRegistryWebServiceSoap.GetProductsByGuids(GetProductsByGuidsRequest request) {
            return base.Channel.GetProductsByGuids(request);
        }
        
        public ASR_Product[] GetProductsByGuids(string SessionID, string[] Guids, ASR_PlatformVersion PlatformVersions, string LicenseCode, ASR_TargetPlatform? VersionPlatform) {
            GetProductsByGuidsRequest inValue = new GetProductsByGuidsRequest();
            inValue.SessionID = SessionID;
            inValue.Guids = Guids;
            inValue.PlatformVersions = PlatformVersions;
            inValue.LicenseCode = LicenseCode;
            inValue.VersionPlatform = VersionPlatform;
            GetProductsByGuidsResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetProductsByGuids(inValue);
            return retVal.GetProductsByGuidsResult;
        }
        
        public ASR_Product[] GetAvailableProductsByGuids(string SessionID, string[] Guids) {
            return base.Channel.GetAvailableProductsByGuids(SessionID, Guids);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProductsByHridsResponse AppRegistryWebServiceSoap.GetProductsByHrids(GetProductsByHridsRequest request) {
            return base.Channel.GetProductsByHrids(request);
        }
        
        public ASR_Product[] GetProductsByHrids(string SessionID, string[] Hrids, ASR_PlatformVersion PlatformVersions, string LicenseCode, ASR_TargetPlatform? VersionPlatform) {
            GetProductsByHridsRequest inValue = new GetProductsByHridsRequest();
            inValue.SessionID = SessionID;
            inValue.Hrids = Hrids;
            inValue.PlatformVersions = PlatformVersions;
            inValue.LicenseCode = LicenseCode;
            inValue.VersionPlatform = VersionPlatform;
            GetProductsByHridsResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetProductsByHrids(inValue);
            return retVal.GetProductsByHridsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProductResponse AppRegistryWebServiceSoap.GetProduct(GetProductRequest request) {
            return base.Channel.GetProduct(request);
        }
        
        public ASR_Product GetProduct(string SessionID, string ProductGUID, ASR_PlatformVersion PlatformVersions, string LicenseCode, ASR_TargetPlatform? VersionPlatform) {
            GetProductRequest inValue = new GetProductRequest();
            inValue.SessionID = SessionID;
            inValue.ProductGUID = ProductGUID;
            inValue.PlatformVersions = PlatformVersions;
            inValue.LicenseCode = LicenseCode;
            inValue.VersionPlatform = VersionPlatform;
            GetProductResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetProduct(inValue);
            return retVal.GetProductResult;
        }

        public ASR_Product GetProductByHRID(string SessionID, string HRID) {
            return base.Channel.GetProductByHRID(SessionID, HRID);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUpdateProductResponse AppRegistryWebServiceSoap.GetUpdateProduct(GetUpdateProductRequest request) {
            return base.Channel.GetUpdateProduct(request);
        }

        public ASR_Product GetUpdateProduct(string SessionID, string ProductGUID, ASR_PlatformVersion PlatformVersions, string LicenseCode, ASR_TargetPlatform? VersionPlatform) {
            GetUpdateProductRequest inValue = new GetUpdateProductRequest();
            inValue.SessionID = SessionID;
            inValue.ProductGUID = ProductGUID;
            inValue.PlatformVersions = PlatformVersions;
            inValue.LicenseCode = LicenseCode;
            inValue.VersionPlatform = VersionPlatform;
            GetUpdateProductResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetUpdateProduct(inValue);
            return retVal.GetUpdateProductResult;
        }

        public bool CheckProductExists(string SessionID, string ProductId) {
            return base.Channel.CheckProductExists(SessionID, ProductId);
        }
        
        public ASR_State[] GetLifecycleStates(string SessionID) {
            return base.Channel.GetLifecycleStates(SessionID);
        }
        
        public ASR_StateTransition[] GetStateTransitions(string SessionID, string ProductVersionGUID) {
            return base.Channel.GetStateTransitions(SessionID, ProductVersionGUID);
        }
        
        public void VersionStateTransit(string SessionID, string ProductVersionGUID, ASR_StateTransition StateTransion, string Reason) {
            base.Channel.VersionStateTransit(SessionID, ProductVersionGUID, StateTransion, Reason);
        }
        
        public void AddLIC_ProductMap(string SessionID, LIC_ProductMap ProductMap) {
            base.Channel.AddLIC_ProductMap(SessionID, ProductMap);
        }
        
        public LIC_ProductMap[] GetLIC_ProductMaps(string SessionID, string LIC_ProductGUID) {
            return base.Channel.GetLIC_ProductMaps(SessionID, LIC_ProductGUID);
        }
        
        public LIC_ProductMap[] GetLIC_ProductMapsForExtension(string SessionID, string ProductGUID) {
            return base.Channel.GetLIC_ProductMapsForExtension(SessionID, ProductGUID);
        }
        
        public LIC_ProductMap[] GetLIC_ProductMapsForExtensions(string SessionID, string[] ProductGUIDs) {
            return base.Channel.GetLIC_ProductMapsForExtensions(SessionID, ProductGUIDs);
        }
        
        public void DeleteLIC_ProductMap(string SessionID, string LIC_ProductGUID) {
            base.Channel.DeleteLIC_ProductMap(SessionID, LIC_ProductGUID);
        }
        
        public void AddProductSharing(string SessionID, string ProductGUID, string OrganisationGUID) {
            base.Channel.AddProductSharing(SessionID, ProductGUID, OrganisationGUID);
        }
        
        public ASR_Category GetCategoryByGUID(string SessionID, string CategoryGUID) {
            return base.Channel.GetCategoryByGUID(SessionID, CategoryGUID);
        }
        
        public ASR_Category[] GetCategories(string SessionID) {
            return base.Channel.GetCategories(SessionID);
        }
        
        public ASR_Category AddCategory(string SessionID, string CategoryName) {
            return base.Channel.AddCategory(SessionID, CategoryName);
        }
        
        public void AddSharing(string SessionID, ASR_ACLEntry[] ACLEntries) {
            base.Channel.AddSharing(SessionID, ACLEntries);
        }
        
        public void AddSharingExt(string SessionID, ASR_ACLEntry[] ACLEntries, bool applyToVersions) {
            base.Channel.AddSharingExt(SessionID, ACLEntries, applyToVersions);
        }
        
        public void AddVersionsSharing(string SessionID, ASR_ACLEntry[] ACLEntries) {
            base.Channel.AddVersionsSharing(SessionID, ACLEntries);
        }
        
        public ASR_ACLEntry[] GetSharing(string SessionID, string ObjectID) {
            return base.Channel.GetSharing(SessionID, ObjectID);
        }
        
        public ASR_ACLEntry[] GetSharings(string SessionID, string[] ObjectIDs) {
            return base.Channel.GetSharings(SessionID, ObjectIDs);
        }
        
        public void DeleteSharing(string SessionID, ASR_ACLEntry[] ACLEntries) {
            base.Channel.DeleteSharing(SessionID, ACLEntries);
        }
        
        public void DeleteSharingExt(string SessionID, ASR_ACLEntry[] ACLEntries, bool applyToVersions) {
            base.Channel.DeleteSharingExt(SessionID, ACLEntries, applyToVersions);
        }
        
        public void DeleteVersionsSharing(string SessionID, ASR_ACLEntry[] ACLEntries) {
            base.Channel.DeleteVersionsSharing(SessionID, ACLEntries);
        }
        
        public string GetVaultServiceUrl(string SessionID) {
            return base.Channel.GetVaultServiceUrl(SessionID);
        }
        
        public void InstallationStatus(string SessionID, bool Success, string ProductVersionGUID, string Action) {
            base.Channel.InstallationStatus(SessionID, Success, ProductVersionGUID, Action);
        }
        
        public void Test() {
            base.Channel.Test();
        }
        
        public string[] GetTrackingActions(string SessionID, string ExtensionGUID) {
            return base.Channel.GetTrackingActions(SessionID, ExtensionGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTrackingDataResponse AppRegistryWebServiceSoap.GetTrackingData(GetTrackingDataRequest request) {
            return base.Channel.GetTrackingData(request);
        }
        
        public ASR_UpdateTracking[] GetTrackingData(string SessionID, XMLFilterStateOfStringStringString[] FilterState, XMLKeyValuePairOfStringBoolean[] SortingState, string GroupByField, int StartOffset, int PageCount, out int TotalCount, out XMLKeyValuePairOfStringInt32[] GroupCounts) {
            GetTrackingDataRequest inValue = new GetTrackingDataRequest();
            inValue.SessionID = SessionID;
            inValue.FilterState = FilterState;
            inValue.SortingState = SortingState;
            inValue.GroupByField = GroupByField;
            inValue.StartOffset = StartOffset;
            inValue.PageCount = PageCount;
            GetTrackingDataResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetTrackingData(inValue);
            TotalCount = retVal.TotalCount;
            GroupCounts = retVal.GroupCounts;
            return retVal.GetTrackingDataResult;
        }

        public ASR_SDKRegistration AddSDKRegistration(string SessionID, string Name, string EDPVersion, string DXPVersion) {
            return base.Channel.AddSDKRegistration(SessionID, Name, EDPVersion, DXPVersion);
        }
        
        public void UpdateSDKRegistration(string SessionID, ASR_SDKRegistration Registration) {
            base.Channel.UpdateSDKRegistration(SessionID, Registration);
        }
        
        public void DeactivateSDKRegistration(string SessionID, string RegistrationGuid) {
            base.Channel.DeactivateSDKRegistration(SessionID, RegistrationGuid);
        }
        
        public ASR_SDKRegistration[] GetSDKRegistrations(string SessionID) {
            return base.Channel.GetSDKRegistrations(SessionID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRequestedProductsResponse AppRegistryWebServiceSoap.GetRequestedProducts(GetRequestedProductsRequest request) {
            return base.Channel.GetRequestedProducts(request);
        }
        
        public ASR_Product[] GetRequestedProducts(string SessionID, ASR_PlatformVersion PlatformVersion, string LicenseCode, ASR_TargetPlatform? VersionPlatform) {
            GetRequestedProductsRequest inValue = new GetRequestedProductsRequest();
            inValue.SessionID = SessionID;
            inValue.PlatformVersion = PlatformVersion;
            inValue.LicenseCode = LicenseCode;
            inValue.VersionPlatform = VersionPlatform;
            GetRequestedProductsResponse retVal = ((AppRegistryWebServiceSoap)(this)).GetRequestedProducts(inValue);
            return retVal.GetRequestedProductsResult;
        }
        
        public void RequestedProductsStatus(string SessionID, string Status, string[] ProductGuids) {
            base.Channel.RequestedProductsStatus(SessionID, Status, ProductGuids);
        }
    }
}
