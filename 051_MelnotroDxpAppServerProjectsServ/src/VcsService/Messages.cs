// The messages of the cloud VCS client (VCSServiceSoap, Reference.cs): the ASMX document/literal shapes svcutil
// makes for a service in http://tempuri.org/ (a body element per operation, <Operation>Result in the response), as
// the cloud VCS stand-in (stubs/Cloud) reads and writes them.
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Melnotro.DxpAppServer.ProjectsService.VcsService
{
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [CollectionDataContract(Name = "ArrayOfString", Namespace = "http://tempuri.org/", ItemName = "string")]
    public class ArrayOfString : List<string>
    {
    }

    /// <summary>A revision of a storage (no member is read by the projects service).</summary>
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "VCSRevision", Namespace = "http://tempuri.org/")]
    public class VCSRevision : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>The state of a revision (no member is read by the projects service).</summary>
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "VCSRevisionState", Namespace = "http://tempuri.org/")]
    public class VCSRevisionState : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [MessageContract(IsWrapped = false)]
    public class CreatePublicStorageRequest
    {
        [MessageBodyMember(Name = "CreatePublicStorage", Namespace = "http://tempuri.org/", Order = 0)] public CreatePublicStorageRequestBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class CreatePublicStorageRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)] public string SessionID;
        [DataMember(EmitDefaultValue = false, Order = 1)] public string StorageHRID;
        [DataMember(EmitDefaultValue = false, Order = 2)] public string SecurityID;
    }

    [MessageContract(IsWrapped = false)]
    public class CreatePublicStorageResponse
    {
        [MessageBodyMember(Name = "CreatePublicStorageResponse", Namespace = "http://tempuri.org/", Order = 0)] public CreatePublicStorageResponseBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class CreatePublicStorageResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)] public string CreatePublicStorageResult;
    }

    [MessageContract(IsWrapped = false)]
    public class CreatePrivateStorageRequest
    {
        [MessageBodyMember(Name = "CreatePrivateStorage", Namespace = "http://tempuri.org/", Order = 0)] public CreatePrivateStorageRequestBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class CreatePrivateStorageRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)] public string SessionID;
        [DataMember(EmitDefaultValue = false, Order = 1)] public string StorageHRID;
        [DataMember(EmitDefaultValue = false, Order = 2)] public string SecurityID;
    }

    [MessageContract(IsWrapped = false)]
    public class CreatePrivateStorageResponse
    {
        [MessageBodyMember(Name = "CreatePrivateStorageResponse", Namespace = "http://tempuri.org/", Order = 0)] public CreatePrivateStorageResponseBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class CreatePrivateStorageResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)] public string CreatePrivateStorageResult;
    }

    [MessageContract(IsWrapped = false)]
    public class GetStorageIDRequest
    {
        [MessageBodyMember(Name = "GetStorageID", Namespace = "http://tempuri.org/", Order = 0)] public GetStorageIDRequestBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class GetStorageIDRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)] public string SessionID;
        [DataMember(EmitDefaultValue = false, Order = 1)] public string StorageHRID;
    }

    [MessageContract(IsWrapped = false)]
    public class GetStorageIDResponse
    {
        [MessageBodyMember(Name = "GetStorageIDResponse", Namespace = "http://tempuri.org/", Order = 0)] public GetStorageIDResponseBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class GetStorageIDResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)] public string GetStorageIDResult;
    }

    [MessageContract(IsWrapped = false)]
    public class DeleteStorageRequest
    {
        [MessageBodyMember(Name = "DeleteStorage", Namespace = "http://tempuri.org/", Order = 0)] public DeleteStorageRequestBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class DeleteStorageRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)] public string SessionID;
        [DataMember(EmitDefaultValue = false, Order = 1)] public string StorageID;
    }

    [MessageContract(IsWrapped = false)]
    public class DeleteStorageResponse
    {
        [MessageBodyMember(Name = "DeleteStorageResponse", Namespace = "http://tempuri.org/", Order = 0)] public DeleteStorageResponseBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class DeleteStorageResponseBody
    {
    }

    [MessageContract(IsWrapped = false)]
    public class CheckOutRequest
    {
        [MessageBodyMember(Name = "CheckOut", Namespace = "http://tempuri.org/", Order = 0)] public CheckOutRequestBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class CheckOutRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)] public string SessionID;
        [DataMember(EmitDefaultValue = false, Order = 1)] public string StorageID;
        [DataMember(EmitDefaultValue = false, Order = 2)] public string RelPathMask;
        [DataMember(Order = 3)] public int RevisionNumber;
    }

    [MessageContract(IsWrapped = false)]
    public class CheckOutResponse
    {
        [MessageBodyMember(Name = "CheckOutResponse", Namespace = "http://tempuri.org/", Order = 0)] public CheckOutResponseBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class CheckOutResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)] public VCSRevision CheckOutResult;
    }

    [MessageContract(IsWrapped = false)]
    public class CheckOutMultipleRequest
    {
        [MessageBodyMember(Name = "CheckOutMultiple", Namespace = "http://tempuri.org/", Order = 0)] public CheckOutMultipleRequestBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class CheckOutMultipleRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)] public string SessionID;
        [DataMember(EmitDefaultValue = false, Order = 1)] public ArrayOfString StorageIDs;
        [DataMember(EmitDefaultValue = false, Order = 2)] public string RelPathMask;
    }

    [MessageContract(IsWrapped = false)]
    public class CheckOutMultipleResponse
    {
        [MessageBodyMember(Name = "CheckOutMultipleResponse", Namespace = "http://tempuri.org/", Order = 0)] public CheckOutMultipleResponseBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class CheckOutMultipleResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)] public VCSRevision[] CheckOutMultipleResult;
    }

    [MessageContract(IsWrapped = false)]
    public class GetCurrentVersionsRequest
    {
        [MessageBodyMember(Name = "GetCurrentVersions", Namespace = "http://tempuri.org/", Order = 0)] public GetCurrentVersionsRequestBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class GetCurrentVersionsRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)] public string SessionID;
        [DataMember(EmitDefaultValue = false, Order = 1)] public string StorageID;
        [DataMember(EmitDefaultValue = false, Order = 2)] public string RelPathMask;
    }

    [MessageContract(IsWrapped = false)]
    public class GetCurrentVersionsResponse
    {
        [MessageBodyMember(Name = "GetCurrentVersionsResponse", Namespace = "http://tempuri.org/", Order = 0)] public GetCurrentVersionsResponseBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class GetCurrentVersionsResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)] public VCSRevision GetCurrentVersionsResult;
    }

    [MessageContract(IsWrapped = false)]
    public class GetHistoryRequest
    {
        [MessageBodyMember(Name = "GetHistory", Namespace = "http://tempuri.org/", Order = 0)] public GetHistoryRequestBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class GetHistoryRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)] public string SessionID;
        [DataMember(EmitDefaultValue = false, Order = 1)] public string StorageID;
        [DataMember(Order = 2)] public int FromRevision;
        [DataMember(Order = 3)] public int ToRevision;
    }

    [MessageContract(IsWrapped = false)]
    public class GetHistoryResponse
    {
        [MessageBodyMember(Name = "GetHistoryResponse", Namespace = "http://tempuri.org/", Order = 0)] public GetHistoryResponseBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class GetHistoryResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)] public VCSRevision[] GetHistoryResult;
    }

    [MessageContract(IsWrapped = false)]
    public class GetPathHistoryRequest
    {
        [MessageBodyMember(Name = "GetPathHistory", Namespace = "http://tempuri.org/", Order = 0)] public GetPathHistoryRequestBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class GetPathHistoryRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)] public string SessionID;
        [DataMember(EmitDefaultValue = false, Order = 1)] public string StorageID;
        [DataMember(Order = 2)] public int FromRevision;
        [DataMember(Order = 3)] public int ToRevision;
        [DataMember(EmitDefaultValue = false, Order = 4)] public string RelPathMask;
    }

    [MessageContract(IsWrapped = false)]
    public class GetPathHistoryResponse
    {
        [MessageBodyMember(Name = "GetPathHistoryResponse", Namespace = "http://tempuri.org/", Order = 0)] public GetPathHistoryResponseBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class GetPathHistoryResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)] public VCSRevision[] GetPathHistoryResult;
    }

    [MessageContract(IsWrapped = false)]
    public class GetPagedHistoryRequest
    {
        [MessageBodyMember(Name = "GetPagedHistory", Namespace = "http://tempuri.org/", Order = 0)] public GetPagedHistoryRequestBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class GetPagedHistoryRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)] public string sessionId;
        [DataMember(EmitDefaultValue = false, Order = 1)] public string storageId;
        [DataMember(Order = 2)] public int pageSize;
        [DataMember(Order = 3)] public int pageIndex;
    }

    [MessageContract(IsWrapped = false)]
    public class GetPagedHistoryResponse
    {
        [MessageBodyMember(Name = "GetPagedHistoryResponse", Namespace = "http://tempuri.org/", Order = 0)] public GetPagedHistoryResponseBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class GetPagedHistoryResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)] public VCSRevision[] GetPagedHistoryResult;
        [DataMember(Order = 1)] public int totalRevisions;
    }

    [MessageContract(IsWrapped = false)]
    public class GetRevisionStateRequest
    {
        [MessageBodyMember(Name = "GetRevisionState", Namespace = "http://tempuri.org/", Order = 0)] public GetRevisionStateRequestBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class GetRevisionStateRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)] public string SessionID;
        [DataMember(EmitDefaultValue = false, Order = 1)] public string StorageID;
        [DataMember(Order = 2)] public int RevisionNumber;
    }

    [MessageContract(IsWrapped = false)]
    public class GetRevisionStateResponse
    {
        [MessageBodyMember(Name = "GetRevisionStateResponse", Namespace = "http://tempuri.org/", Order = 0)] public GetRevisionStateResponseBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class GetRevisionStateResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)] public VCSRevisionState GetRevisionStateResult;
    }

    [MessageContract(IsWrapped = false)]
    public class LockRequest
    {
        [MessageBodyMember(Name = "Lock", Namespace = "http://tempuri.org/", Order = 0)] public LockRequestBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class LockRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)] public string SessionID;
        [DataMember(EmitDefaultValue = false, Order = 1)] public string StorageID;
        [DataMember(EmitDefaultValue = false, Order = 2)] public string ObjectPath;
    }

    [MessageContract(IsWrapped = false)]
    public class LockResponse
    {
        [MessageBodyMember(Name = "LockResponse", Namespace = "http://tempuri.org/", Order = 0)] public LockResponseBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class LockResponseBody
    {
    }

    [MessageContract(IsWrapped = false)]
    public class UnlockRequest
    {
        [MessageBodyMember(Name = "Unlock", Namespace = "http://tempuri.org/", Order = 0)] public UnlockRequestBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class UnlockRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)] public string SessionID;
        [DataMember(EmitDefaultValue = false, Order = 1)] public string StorageID;
        [DataMember(EmitDefaultValue = false, Order = 2)] public string ObjectPath;
    }

    [MessageContract(IsWrapped = false)]
    public class UnlockResponse
    {
        [MessageBodyMember(Name = "UnlockResponse", Namespace = "http://tempuri.org/", Order = 0)] public UnlockResponseBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class UnlockResponseBody
    {
    }
}
