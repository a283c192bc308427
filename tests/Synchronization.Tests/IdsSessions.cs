using System;
using System.Collections.Concurrent;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using Melnotro.Sdk.DxpAppServer.IDSServiceProxy;

namespace Synchronization.Tests
{
    /// <summary>
    /// IDS on its wire (047's IDSServiceProxy messages), while the tests host no IDS of the App Server: it knows the
    /// sessions it is given (a user in the administrators' group or not) and leases no feature, as no licence is
    /// installed. The agent asks it for session infos (every call) and server features (the licence gate).
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, AddressFilterMode = AddressFilterMode.Any)]
    public sealed class IdsSessions : IdsSessions.IAnyMessage, IDisposable
    {
        public const string AdministratorsGroupId = "36a485a4-5620-4a58-889a-89a8b94b7793";

        private readonly ConcurrentDictionary<string, bool> sessions = new ConcurrentDictionary<string, bool>();
        private readonly ServiceHost host;

        public IdsSessions(string url)
        {
            host = new ServiceHost(this, new Uri(url));
            host.AddServiceEndpoint(typeof(IAnyMessage), new BasicHttpBinding(), "");
            host.Open();
        }

        public string NewSession(bool administrator)
        {
            var sessionId = Guid.NewGuid().ToString();
            sessions[sessionId] = administrator;
            return sessionId;
        }

        public Message Handle(Message request)
        {
            switch (request.Headers.Action)
            {
                case "GetSessionInfo":
                    var sessionId = ((GetSessionInfoRequest)TypedMessageConverter.Create(typeof(GetSessionInfoRequest), "GetSessionInfo").FromMessage(request)).SessionID;
                    bool administrator;
                    if (!sessions.TryGetValue(sessionId ?? "", out administrator))
                        return Message.CreateMessage(request.Version, MessageFault.CreateFault(new FaultCode("Sender"), "Session not found."), null);
                    var user = new IDS_User
                    {
                        UserId = sessionId,
                        UserName = administrator ? "admin" : "user",
                        Parameters = new IDS_Parameters { Records = new _IDS_ParameterList() },
                        Groups = new IDS_Assets { Records = new _IDS_ParametersList() }
                    };
                    if (administrator)
                        user.Groups.Records.Add(new IDS_Parameters { Records = new _IDS_ParameterList { new IDS_Parameter { Name = "GroupId", Value = AdministratorsGroupId } } });
                    return Reply(request, "GetSessionInfo", new GetSessionInfoResponse(new IDS_LoginResult { SessionId = sessionId, User = user }));
                case "GetServerFeatures":
                    return Reply(request, "GetServerFeatures", new GetServerFeaturesResponse(new _StringList()));
                default:
                    return Message.CreateMessage(request.Version, MessageFault.CreateFault(new FaultCode("Sender"), request.Headers.Action + " is not answered here."), null);
            }
        }

        private static Message Reply(Message request, string operation, object response)
        {
            return TypedMessageConverter.Create(response.GetType(), "http://tempuri.org/IIDSService/" + operation + "Response").ToMessage(response, request.Version);
        }

        public void Dispose()
        {
            host.Abort();
        }

        [ServiceContract]
        public interface IAnyMessage
        {
            [OperationContract(Action = "*", ReplyAction = "*")]
            Message Handle(Message request);
        }
    }
}
