namespace Melnotro.DxpAppServer.NIS.AppRegistryService
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetAvailableProductsRequestBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int MelnotroUpdate;
        
        public GetAvailableProductsRequestBody()
        {
        }

        public GetAvailableProductsRequestBody(string SessionID, int MelnotroUpdate)
        {
            this.SessionID = SessionID;
            this.MelnotroUpdate = MelnotroUpdate;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAvailableProductsResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetAvailableProductsResponse", Namespace="http://tempuri.org/")]
        public GetAvailableProductsResponseBody Body;
        
        public GetAvailableProductsResponse()
        {
        }

        public GetAvailableProductsResponse(GetAvailableProductsResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProductsByGuidsRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetProductsByGuids", Namespace="http://tempuri.org/")]
        public GetProductsByGuidsRequestBody Body;
        
        public GetProductsByGuidsRequest()
        {
        }

        public GetProductsByGuidsRequest(GetProductsByGuidsRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetProductsByGuidsRequestBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ArrayOfString Guids;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ASR_PlatformVersion PlatformVersions;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string LicenseCode;
        
        public GetProductsByGuidsRequestBody()
        {
        }

        public GetProductsByGuidsRequestBody(string SessionID, ArrayOfString Guids, ASR_PlatformVersion PlatformVersions, string LicenseCode)
        {
            this.SessionID = SessionID;
            this.Guids = Guids;
            this.PlatformVersions = PlatformVersions;
            this.LicenseCode = LicenseCode;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProductsByGuidsResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetProductsByGuidsResponse", Namespace="http://tempuri.org/")]
        public GetProductsByGuidsResponseBody Body;
        
        public GetProductsByGuidsResponse()
        {
        }

        public GetProductsByGuidsResponse(GetProductsByGuidsResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetProductsByGuidsResponseBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ASR_Product[] GetProductsByGuidsResult;
        
        public GetProductsByGuidsResponseBody()
        {
        }

        public GetProductsByGuidsResponseBody(ASR_Product[] GetProductsByGuidsResult)
        {
            this.GetProductsByGuidsResult = GetProductsByGuidsResult;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetProductsByHridsRequestBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ArrayOfString Hrids;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ASR_PlatformVersion PlatformVersions;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string LicenseCode;
        
        public GetProductsByHridsRequestBody()
        {
        }

        public GetProductsByHridsRequestBody(string SessionID, ArrayOfString Hrids, ASR_PlatformVersion PlatformVersions, string LicenseCode)
        {
            this.SessionID = SessionID;
            this.Hrids = Hrids;
            this.PlatformVersions = PlatformVersions;
            this.LicenseCode = LicenseCode;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProductRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetProduct", Namespace="http://tempuri.org/")]
        public GetProductRequestBody Body;
        
        public GetProductRequest()
        {
        }

        public GetProductRequest(GetProductRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetProductRequestBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ProductGUID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ASR_PlatformVersion PlatformVersions;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string LicenseCode;
        
        public GetProductRequestBody()
        {
        }

        public GetProductRequestBody(string SessionID, string ProductGUID, ASR_PlatformVersion PlatformVersions, string LicenseCode)
        {
            this.SessionID = SessionID;
            this.ProductGUID = ProductGUID;
            this.PlatformVersions = PlatformVersions;
            this.LicenseCode = LicenseCode;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetProductResponseBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ASR_Product GetProductResult;
        
        public GetProductResponseBody()
        {
        }

        public GetProductResponseBody(ASR_Product GetProductResult)
        {
            this.GetProductResult = GetProductResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProductByHRIDRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetProductByHRID", Namespace="http://tempuri.org/")]
        public GetProductByHRIDRequestBody Body;
        
        public GetProductByHRIDRequest()
        {
        }

        public GetProductByHRIDRequest(GetProductByHRIDRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetProductByHRIDRequestBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string HRID;
        
        public GetProductByHRIDRequestBody()
        {
        }

        public GetProductByHRIDRequestBody(string SessionID, string HRID)
        {
            this.SessionID = SessionID;
            this.HRID = HRID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProductByHRIDResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetProductByHRIDResponse", Namespace="http://tempuri.org/")]
        public GetProductByHRIDResponseBody Body;
        
        public GetProductByHRIDResponse()
        {
        }

        public GetProductByHRIDResponse(GetProductByHRIDResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetUpdateProductRequestBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ProductGUID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ASR_PlatformVersion PlatformVersions;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string LicenseCode;
        
        public GetUpdateProductRequestBody()
        {
        }

        public GetUpdateProductRequestBody(string SessionID, string ProductGUID, ASR_PlatformVersion PlatformVersions, string LicenseCode)
        {
            this.SessionID = SessionID;
            this.ProductGUID = ProductGUID;
            this.PlatformVersions = PlatformVersions;
            this.LicenseCode = LicenseCode;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class CheckProductExistsRequestBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ProductId;
        
        public CheckProductExistsRequestBody()
        {
        }

        public CheckProductExistsRequestBody(string SessionID, string ProductId)
        {
            this.SessionID = SessionID;
            this.ProductId = ProductId;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CheckProductExistsResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="CheckProductExistsResponse", Namespace="http://tempuri.org/")]
        public CheckProductExistsResponseBody Body;
        
        public CheckProductExistsResponse()
        {
        }

        public CheckProductExistsResponse(CheckProductExistsResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class CheckProductExistsResponseBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool CheckProductExistsResult;
        
        public CheckProductExistsResponseBody()
        {
        }

        public CheckProductExistsResponseBody(bool CheckProductExistsResult)
        {
            this.CheckProductExistsResult = CheckProductExistsResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLifecycleStatesRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetLifecycleStates", Namespace="http://tempuri.org/")]
        public GetLifecycleStatesRequestBody Body;
        
        public GetLifecycleStatesRequest()
        {
        }

        public GetLifecycleStatesRequest(GetLifecycleStatesRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLifecycleStatesResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetLifecycleStatesResponse", Namespace="http://tempuri.org/")]
        public GetLifecycleStatesResponseBody Body;
        
        public GetLifecycleStatesResponse()
        {
        }

        public GetLifecycleStatesResponse(GetLifecycleStatesResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetStateTransitionsRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetStateTransitions", Namespace="http://tempuri.org/")]
        public GetStateTransitionsRequestBody Body;
        
        public GetStateTransitionsRequest()
        {
        }

        public GetStateTransitionsRequest(GetStateTransitionsRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetStateTransitionsRequestBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ProductVersionGUID;
        
        public GetStateTransitionsRequestBody()
        {
        }

        public GetStateTransitionsRequestBody(string SessionID, string ProductVersionGUID)
        {
            this.SessionID = SessionID;
            this.ProductVersionGUID = ProductVersionGUID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetStateTransitionsResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Name="GetStateTransitionsResponse", Namespace="http://tempuri.org/")]
        public GetStateTransitionsResponseBody Body;
        
        public GetStateTransitionsResponse()
        {
        }

        public GetStateTransitionsResponse(GetStateTransitionsResponseBody Body)
        {
            this.Body = Body;
        }
    }
}
