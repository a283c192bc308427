using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
namespace DXPAppServerRegistry.LicenseAPIProxy
{
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "GetLIC_LicenseDetails", WrapperNamespace = "http://tempuri.org/",
        IsWrapped = true)]
    public class GetLIC_LicenseDetailsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string Filter;

        public GetLIC_LicenseDetailsRequest()
        {
        }
        public GetLIC_LicenseDetailsRequest(string APIVersion, string ClientAddress, string Handle, string Filter)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Filter = Filter;
        }
    }
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "GetLIC_LicenseDetailsForAccount", WrapperNamespace = "http://tempuri.org/",
        IsWrapped = true)]
    public class GetLIC_LicenseDetailsForAccountRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string Filter;

        public GetLIC_LicenseDetailsForAccountRequest()
        {
        }
        public GetLIC_LicenseDetailsForAccountRequest(string APIVersion, string ClientAddress, string Handle, string Filter)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.Filter = Filter;
        }
    }
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "GetLIC_LicenseDispatchCertificates", WrapperNamespace = "http://tempuri.org/",
        IsWrapped = true)]
    public class GetLIC_LicenseDispatchCertificatesRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;

        public GetLIC_LicenseDispatchCertificatesRequest()
        {
        }
        public GetLIC_LicenseDispatchCertificatesRequest(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.LastExecuted = LastExecuted;
            this.Filter = Filter;
        }
    }
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "GetLIC_LicenseGeographicScopes", WrapperNamespace = "http://tempuri.org/",
        IsWrapped = true)]
    public class GetLIC_LicenseGeographicScopesRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;

        public GetLIC_LicenseGeographicScopesRequest()
        {
        }
        public GetLIC_LicenseGeographicScopesRequest(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.LastExecuted = LastExecuted;
            this.Filter = Filter;
        }
    }
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "GetLIC_LicenseGeographicScopesResponse", WrapperNamespace = "http://tempuri.org/",
        IsWrapped = true)]
    public class GetLIC_LicenseGeographicScopesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_LicenseGeographicScopes WebResult;

        public GetLIC_LicenseGeographicScopesResponse()
        {
        }
        public GetLIC_LicenseGeographicScopesResponse(string Message, Result_GetLIC_LicenseGeographicScopes WebResult)
        {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "GetLIC_LicenseKinds", WrapperNamespace = "http://tempuri.org/",
        IsWrapped = true)]
    public class GetLIC_LicenseKindsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;

        public GetLIC_LicenseKindsRequest()
        {
        }
        public GetLIC_LicenseKindsRequest(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.LastExecuted = LastExecuted;
            this.Filter = Filter;
        }
    }
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "GetLIC_LicenseLeaseCertificates", WrapperNamespace = "http://tempuri.org/",
        IsWrapped = true)]
    public class GetLIC_LicenseLeaseCertificatesRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;

        public GetLIC_LicenseLeaseCertificatesRequest()
        {
        }
        public GetLIC_LicenseLeaseCertificatesRequest(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.LastExecuted = LastExecuted;
            this.Filter = Filter;
        }
    }
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "GetLIC_LicenseLeaseCertificates_Ordered", WrapperNamespace = "http://tempuri.org/",
        IsWrapped = true)]
    public class GetLIC_LicenseLeaseCertificates_OrderedRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
        public string OrderByField;

        public GetLIC_LicenseLeaseCertificates_OrderedRequest()
        {
        }
        public GetLIC_LicenseLeaseCertificates_OrderedRequest(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter, string OrderByField)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.LastExecuted = LastExecuted;
            this.Filter = Filter;
            this.OrderByField = OrderByField;
        }
    }
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "GetLIC_LicenseLeaseCertificates_OrderedResponse", WrapperNamespace = "http://tempuri.org/",
        IsWrapped = true)]
    public class GetLIC_LicenseLeaseCertificates_OrderedResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_LicenseLeaseCertificates WebResult;

        public GetLIC_LicenseLeaseCertificates_OrderedResponse()
        {
        }
        public GetLIC_LicenseLeaseCertificates_OrderedResponse(string Message, Result_GetLIC_LicenseLeaseCertificates WebResult)
        {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "GetLIC_LicenseLinkedToBoardInstance", WrapperNamespace = "http://tempuri.org/",
        IsWrapped = true)]
    public class GetLIC_LicenseLinkedToBoardInstanceRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string BoardUniqueId;

        public GetLIC_LicenseLinkedToBoardInstanceRequest()
        {
        }
        public GetLIC_LicenseLinkedToBoardInstanceRequest(string APIVersion, string ClientAddress, string BoardUniqueId)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.BoardUniqueId = BoardUniqueId;
        }
    }
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "GetLIC_LicenseRightsSnapshots", WrapperNamespace = "http://tempuri.org/",
        IsWrapped = true)]
    public class GetLIC_LicenseRightsSnapshotsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;

        public GetLIC_LicenseRightsSnapshotsRequest()
        {
        }
        public GetLIC_LicenseRightsSnapshotsRequest(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.LastExecuted = LastExecuted;
            this.Filter = Filter;
        }
    }
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "GetLIC_Licenses", WrapperNamespace = "http://tempuri.org/",
        IsWrapped = true)]
    public class GetLIC_LicensesRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string ProductGUID;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
        public string Filter;

        public GetLIC_LicensesRequest()
        {
        }
        public GetLIC_LicensesRequest(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string ProductGUID, string Filter)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.LastExecuted = LastExecuted;
            this.ProductGUID = ProductGUID;
            this.Filter = Filter;
        }
    }
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "GetLIC_LicensesResponse", WrapperNamespace = "http://tempuri.org/",
        IsWrapped = true)]
    public class GetLIC_LicensesResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public Result_GetLIC_Licenses WebResult;

        public GetLIC_LicensesResponse()
        {
        }
        public GetLIC_LicensesResponse(string Message, Result_GetLIC_Licenses WebResult)
        {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "GetLIC_LicenseTimezoneRestrictions", WrapperNamespace = "http://tempuri.org/",
        IsWrapped = true)]
    public class GetLIC_LicenseTimezoneRestrictionsRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;

        public GetLIC_LicenseTimezoneRestrictionsRequest()
        {
        }
        public GetLIC_LicenseTimezoneRestrictionsRequest(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.LastExecuted = LastExecuted;
            this.Filter = Filter;
        }
    }
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName = "GetLIC_LicenseUsages", WrapperNamespace = "http://tempuri.org/",
        IsWrapped = true)]
    public class GetLIC_LicenseUsagesRequest
    {
        [MessageHeader(Namespace = "")]
        public string APIVersion;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string ClientAddress;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string Handle;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public System.DateTime LastExecuted;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string Filter;

        public GetLIC_LicenseUsagesRequest()
        {
        }
        public GetLIC_LicenseUsagesRequest(string APIVersion, string ClientAddress, string Handle, System.DateTime LastExecuted, string Filter)
        {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.LastExecuted = LastExecuted;
            this.Filter = Filter;
        }
    }
}
