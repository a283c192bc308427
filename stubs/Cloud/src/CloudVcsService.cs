// Stand-in for the maker's cloud VCS (LocalVault.ini's CloudVCSServiceUrl, .../cloud/vcs/VCSService.asmx; 051's
// CloudVcsHelper calls it through its VCSServiceSoap client): a storage is a new SVN repository made with Debian's
// svnadmin under <DataPath>/CloudVCS/<storage GUID>, its HRID, security id and access kept beside it in <GUID>.info.
// Only the calls 051 makes are served (CreatePublicStorage, CreatePrivateStorage); the messages are the ASMX
// document/literal shapes of that client (namespace http://tempuri.org/).
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using Melnotro.NetConfiguration.Classes;

namespace StandIns.Cloud
{
    [ServiceContract]
    public interface CloudVcsPort
    {
        [OperationContract(Action = "http://tempuri.org/CreatePublicStorage", ReplyAction = "*")]
        CreatePublicStorageResponse CreatePublicStorage(CreatePublicStorageRequest request);

        [OperationContract(Action = "http://tempuri.org/CreatePrivateStorage", ReplyAction = "*")]
        CreatePrivateStorageResponse CreatePrivateStorage(CreatePrivateStorageRequest request);
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class StorageRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)] public string SessionID;
        [DataMember(EmitDefaultValue = false, Order = 1)] public string StorageHRID;
        [DataMember(EmitDefaultValue = false, Order = 2)] public string SecurityID;
    }

    [DataContract(Name = "CreatePublicStorageResponse", Namespace = "http://tempuri.org/")]
    public class CreatePublicStorageResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)] public string CreatePublicStorageResult;
    }

    [DataContract(Name = "CreatePrivateStorageResponse", Namespace = "http://tempuri.org/")]
    public class CreatePrivateStorageResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)] public string CreatePrivateStorageResult;
    }

    [MessageContract(IsWrapped = false)]
    public class CreatePublicStorageRequest
    {
        [MessageBodyMember(Name = "CreatePublicStorage", Namespace = "http://tempuri.org/", Order = 0)] public StorageRequestBody Body;
    }

    [MessageContract(IsWrapped = false)]
    public class CreatePublicStorageResponse
    {
        [MessageBodyMember(Name = "CreatePublicStorageResponse", Namespace = "http://tempuri.org/", Order = 0)] public CreatePublicStorageResponseBody Body;
    }

    [MessageContract(IsWrapped = false)]
    public class CreatePrivateStorageRequest
    {
        [MessageBodyMember(Name = "CreatePrivateStorage", Namespace = "http://tempuri.org/", Order = 0)] public StorageRequestBody Body;
    }

    [MessageContract(IsWrapped = false)]
    public class CreatePrivateStorageResponse
    {
        [MessageBodyMember(Name = "CreatePrivateStorageResponse", Namespace = "http://tempuri.org/", Order = 0)] public CreatePrivateStorageResponseBody Body;
    }

    public sealed class CloudVcsService : CloudVcsPort
    {
        public CreatePublicStorageResponse CreatePublicStorage(CreatePublicStorageRequest request)
        {
            return new CreatePublicStorageResponse { Body = new CreatePublicStorageResponseBody { CreatePublicStorageResult = CreateStorage(request.Body, "Public") } };
        }

        public CreatePrivateStorageResponse CreatePrivateStorage(CreatePrivateStorageRequest request)
        {
            return new CreatePrivateStorageResponse { Body = new CreatePrivateStorageResponseBody { CreatePrivateStorageResult = CreateStorage(request.Body, "Private") } };
        }

        /// <summary>Makes the storage's repository and returns its GUID.</summary>
        private static string CreateStorage(StorageRequestBody request, string access)
        {
            if (request == null || string.IsNullOrEmpty(request.SessionID))
            {
                throw new InvalidOperationException("Invalid session.");
            }
            if (string.IsNullOrEmpty(request.StorageHRID))
            {
                throw new ArgumentException("No storage HRID.");
            }
            string guid = Guid.NewGuid().ToString().ToUpperInvariant();
            string folder = AppsServerConfigWrapper.Instance.GetDataPath("CloudVCS");
            Directory.CreateDirectory(folder);
            var start = new ProcessStartInfo("svnadmin") { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true };
            start.Arguments = "create \"" + Path.Combine(folder, guid) + "\"";
            using (Process svnadmin = Process.Start(start))
            {
                string error = svnadmin.StandardError.ReadToEnd();
                svnadmin.WaitForExit();
                if (svnadmin.ExitCode != 0)
                {
                    throw new InvalidOperationException("svnadmin create failed: " + error);
                }
            }
            File.WriteAllLines(Path.Combine(folder, guid + ".info"), new[] { "HRID=" + request.StorageHRID, "SecurityID=" + request.SecurityID, "Access=" + access });
            return guid;
        }
    }
}
