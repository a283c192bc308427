using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Melnotro.DxpAppServer.ProjectsService.VcsService
{
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "VCSFileState", Namespace = "http://tempuri.org/")]
    public enum VCSFileState
    {
        [EnumMember]
        Added = 0,
        [EnumMember]
        Changed = 1,
        [EnumMember]
        Removed = 2
    }

    [ServiceContract(ConfigurationName = "VcsService.VCSServiceSoap")]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public interface VCSServiceSoap
    {
        [OperationContract(Action = "http://tempuri.org/CreatePublicStorage", ReplyAction = "*")]
        CreatePublicStorageResponse CreatePublicStorage(CreatePublicStorageRequest request);

        [OperationContract(Action = "http://tempuri.org/CreatePrivateStorage", ReplyAction = "*")]
        CreatePrivateStorageResponse CreatePrivateStorage(CreatePrivateStorageRequest request);

        [OperationContract(Action = "http://tempuri.org/GetStorageID", ReplyAction = "*")]
        GetStorageIDResponse GetStorageID(GetStorageIDRequest request);

        [OperationContract(Action = "http://tempuri.org/DeleteStorage", ReplyAction = "*")]
        DeleteStorageResponse DeleteStorage(DeleteStorageRequest request);

        [OperationContract(Action = "http://tempuri.org/CheckOut", ReplyAction = "*")]
        CheckOutResponse CheckOut(CheckOutRequest request);

        [OperationContract(Action = "http://tempuri.org/CheckOutMultiple", ReplyAction = "*")]
        CheckOutMultipleResponse CheckOutMultiple(CheckOutMultipleRequest request);

        [OperationContract(Action = "http://tempuri.org/GetCurrentVersions", ReplyAction = "*")]
        GetCurrentVersionsResponse GetCurrentVersions(GetCurrentVersionsRequest request);

        [OperationContract(Action = "http://tempuri.org/GetHistory", ReplyAction = "*")]
        GetHistoryResponse GetHistory(GetHistoryRequest request);

        [OperationContract(Action = "http://tempuri.org/GetPathHistory", ReplyAction = "*")]
        GetPathHistoryResponse GetPathHistory(GetPathHistoryRequest request);

        [OperationContract(Action = "http://tempuri.org/GetPagedHistory", ReplyAction = "*")]
        GetPagedHistoryResponse GetPagedHistory(GetPagedHistoryRequest request);

        [OperationContract(Action = "http://tempuri.org/GetRevisionState", ReplyAction = "*")]
        GetRevisionStateResponse GetRevisionState(GetRevisionStateRequest request);

        [OperationContract(Action = "http://tempuri.org/Lock", ReplyAction = "*")]
        LockResponse Lock(LockRequest request);

        [OperationContract(Action = "http://tempuri.org/Unlock", ReplyAction = "*")]
        UnlockResponse Unlock(UnlockRequest request);
    }
}
