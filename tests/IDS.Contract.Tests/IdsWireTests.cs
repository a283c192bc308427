/*
 * These tests check that the SDK's client contract and the server's contract produce the same
 * SOAP. The first test compares the descriptions of every shared operation. The others pass real
 * messages through WCF's typed converter, written as one side's types and read back as the
 * other's. The aliases Sdk and Srv tell apart the two sets of same-named types. A name or
 * namespace that differs between the sides shows up as default values after Pass, which the
 * assertions catch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using IDS.Contract.Clases;
using Xunit;
using Sdk = Melnotro.Sdk.DxpAppServer.IDSServiceProxy;
using Srv = IDS.Contract;

namespace IDS.Contract.Tests
{
    /// <summary>The SDK's IDS proxy (047) and the IDS service contract (019) must agree on the wire.</summary>
    public class IdsWireTests
    {
        // Writes a message as one side's message contract and reads it as the other's, as WCF does.
        static T Pass<T>(object message, string action)
        {
            // The message is written as SOAP 1.1 from the source type and buffered with no size
            // limit, so a fresh copy can be read back.
            var buffer = TypedMessageConverter.Create(message.GetType(), action).ToMessage(message, MessageVersion.Soap11).CreateBufferedCopy(int.MaxValue);
            // The same action is used for reading, so the converter for T accepts the message.
            return (T)TypedMessageConverter.Create(typeof(T), action).FromMessage(buffer.CreateMessage());
        }

        static string Describe(MessageDescription m)
        {
            // Each part becomes name|namespace|XSD type name. Since types are compared by their
            // schema names, two CLR types in different namespaces match if their data contracts
            // agree.
            Func<MessagePartDescription, string> part = p => p.Name + "|" + p.Namespace + "|" + new System.Runtime.Serialization.XsdDataContractExporter().GetSchemaTypeName(p.Type);
            // Action, wrapper element, headers and body parts are joined in order, so a reordered
            // part also fails the comparison.
            return m.Action + " " + m.Body.WrapperName + "|" + m.Body.WrapperNamespace + " " +
                   string.Join(",", m.Headers.Select(part)) + " " + string.Join(",", m.Body.Parts.Select(part));
        }

        [Fact]
        public void EveryOperationOfBothSidesHasTheSameActionHeadersAndBody()
        {
            var server = ContractDescription.GetContract(typeof(Srv.IIDSService));
            var client = ContractDescription.GetContract(typeof(Sdk.IIDSService));
            // The contract name and namespace must agree first, or no operation could match.
            Assert.Equal(server.Name + server.Namespace, client.Name + client.Namespace);
            // Login's LoginOptions is the client's only extra part; the server skips it (see below).
            var shared = client.Operations.Where(o => server.Operations.Find(o.Name) != null && o.Name != "Login").ToList();
            // An exact count makes an operation added to, removed from or renamed on one side fail
            // the test.
            Assert.Equal(67, shared.Count);
            foreach (var op in shared)
                for (var i = 0; i < 2; i++)
                    Assert.Equal(Describe(server.Operations.Find(op.Name).Messages[i]), Describe(op.Messages[i]));
        }

        [Fact]
        public void LoginReachesTheServerAndItsResultTheSdk()
        {
            // The server type has no part for the SDK's LoginOptions. The read must still succeed
            // and fill the other fields.
            var request = Pass<Srv.LoginRequest>(new Sdk.LoginRequest("2.0", "bob", "pw", true, Sdk.LoginOptions.KillExistingSession), "Login");
            Assert.Equal(new[] { "2.0", "bob", "pw" }, new[] { request.APIVersion, request.Username, request.Password });
            Assert.True(request.SecureLogin);

            var user = new Srv.IDS_User { UserId = "u1", UserName = "bob", AuthType = Srv.IDS_AuthType.atLdap, PrimaryAdministrator = true,
                Parameters = new Srv.IDS_Parameters { Records = new Srv._IDS_ParameterList { new Srv.IDS_Parameter { Name = "IsAdmin", Value = "True" } } },
                Groups = new Srv.IDS_Assets { Records = new Srv._IDS_ParametersList { new Srv.IDS_Parameters { Records = new Srv._IDS_ParameterList { new Srv.IDS_Parameter { Name = "GroupId", Value = "g1" } } } } } };
            var sent = new Srv.IDS_LoginResult { SessionId = "s1", User = user, AllowedFeatures = new Srv._StringList { "F1" }, LastUseDate = new DateTime(2020, 1, 2) };
            // The reply action is "LoginResponse", and the result is read through the SDK type.
            var result = Pass<Sdk.LoginResponse>(new Srv.LoginResponse(sent), "LoginResponse").LoginResult;

            Assert.Equal("s1", result.SessionId);
            Assert.Equal(new[] { "F1" }, result.AllowedFeatures);
            Assert.Equal(new DateTime(2020, 1, 2), result.LastUseDate);
            Assert.Equal(Sdk.IDS_AuthType.atLdap, result.User.AuthType);
            Assert.True(result.User.PrimaryAdministrator);
            Assert.Equal("True", result.User.Parameters.Records.Single(p => p.Name == "IsAdmin").Value);
            Assert.Equal("g1", result.User.Groups.Records.Single().Records.Single().Value);
        }

        [Fact]
        public void NewUserAndUserAndGroupPagesCrossTheWire()
        {
            // IsType checks that the server reads the create-user type and not a base type, so the
            // password arrives.
            var added = Pass<Srv.AddUserRequest>(new Sdk.AddUserRequest("2.0", "s1", new Sdk.IDS_CreateUser { UserName = "ann", Password = "pw", Activate = true }), "AddUser");
            Assert.Equal("s1", added.SessionID);
            Assert.Equal("pw", Assert.IsType<Srv.IDS_CreateUser>(added.User).Password);

            var users = new Srv.PaginationResultOfUsers { HasMore = true, TotalCount = 7, Items = new List<Srv.IDS_User> { new Srv.IDS_User { UserName = "ann" } } };
            // Paging fields and nested items must survive the round trip, both for users and for
            // groups with their members.
            var page = Pass<Sdk.GetUsersResponse>(new Srv.GetUsersResponse(users), "GetUsersResponse").PaginationResultOfUsers;
            Assert.True(page.HasMore);
            Assert.Equal(7, page.TotalCount);
            Assert.Equal("ann", page.Items.Single().UserName);

            var group = new Group { Guid = "g1", Name = "Administrators", MemberCount = 1, Users = new List<GroupUser> { new GroupUser { Guid = "u1", UserName = "ann" } } };
            var groups = Pass<Sdk.GetGroupsResponse>(new Srv.GetGroupsResponse(new Srv.PaginationResultOfGroups { TotalCount = 1, Items = new List<Group> { group } }), "GetGroupsResponse").PaginationResultOfGroups;
            Assert.Equal("Administrators", groups.Items.Single().Name);
            Assert.Equal("ann", groups.Items.Single().Users.Single().UserName);
        }
    }
}
