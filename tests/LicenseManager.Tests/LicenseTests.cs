/*
 * Tests that need no running service. They cover the text form of a leased licence in both its
 * current and older layouts, the refusal to verify such text, Lic_Utils' name-based classification
 * of lease kinds and releases, and the parameter inspector that turns data-annotation errors into
 * a single ValidationFaultException. The second namespace compares the SDK client's management
 * contract with the server's, message by message, and sends one request from the client type to
 * the server type to show that every part arrives.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using LicenseManager.Common;
using LicenseManager.Crypto;
using Xunit;

namespace LicenseManager.Tests
{
    public class LeasedLicenseTests
    {
        /// <summary>
        /// Every value is fixed except the on-demand and network flags. The assertions read the
        /// values back by key, for example 42 as TransactorID and 5 as UserCount.
        /// </summary>
        static LeasedLicense Lease(bool onDemand, bool network)
        {
            var lease = new LeasedLicenseTorbetor();
            lease.SetParameters("LS-1", "AC-9", 42, "Acme", 7, onDemand, true, network, true, true, 5, false, false,
                new DateTime(2030, 1, 1), new DateTime(2030, 1, 1, 12, 0, 0), new DateTime(2031, 1, 1), "Commercial",
                "Vault", LeasedLicense.VaultProductLineGuid, 8, "F1,F2", "LA-1", "L-1", "LC-1", "B-1", "10.0", "MAC=01", null);
            return lease;
        }

        [Fact]
        public void ALeaseWrittenAsTextReadsBackSectionBySection()
        {
            // GetPropertySet parses the text into sections, each one a key/value map, which are
            // indexed by the section constants.
            var set = LeasedLicense.GetPropertySet(Lease(true, false).ToString());

            var common = set[LeasedLicense.CommonSection];
            Assert.Equal("8", common["LicenseVersion"]);
            // An on-demand lease that is not a network lease is written with LicenseType "3".
            Assert.Equal(new[] { "Vault", LeasedLicense.VaultProductLineGuid, "42", "5", "AC-9", "LS-1", "3", "L-1", "B-1", "TORBETOR" },
                new[] { common["ProductName"], common["ProductLineGUID"], common["TransactorID"], common["UserCount"], common["ActivationCode"],
                        common["SerialNumber"], common["LicenseType"], common["LicenseGUID"], common["BoardUniqueID"], common["LicenseServerType"] });
            // LeaseExpiryTime is stored as an OLE Automation date in invariant culture, so it is
            // parsed the same way before it is compared with 12:00 on 1 January 2030.
            Assert.Equal(new DateTime(2030, 1, 1, 12, 0, 0), DateTime.FromOADate(double.Parse(common["LeaseExpiryTime"], System.Globalization.CultureInfo.InvariantCulture)));
            // The permission keys are the feature list "F1,F2" split at the comma, in their
            // original order.
            Assert.Equal(new[] { "F1", "F2" }, set[LeasedLicense.PermissionsSection].Keys);
            // The node details "MAC=01" become the key MAC with the value "01".
            Assert.Equal("01", set[LeasedLicense.NodeSection]["MAC"]);
            Assert.Empty(set[LeasedLicense.LeasesSection]);

            // The old layout knows no on-demand type, GUIDs or lease expiry; a network licence is type 0.
            var old = LeasedLicense.GetPropertySet(Lease(true, true).ToOldStringFormat())[LeasedLicense.CommonSection];
            Assert.Equal("0", old["LicenseType"]);
            Assert.Equal("1", old["ServerType"]);
            // ExpiryDate is the whole-day part of the OA date, because the cast to int drops the
            // time of day.
            Assert.Equal(((int)new DateTime(2030, 1, 1).ToOADate()).ToString(), old["ExpiryDate"]);
            Assert.False(old.ContainsKey("LicenseGUID") || old.ContainsKey("LeaseExpiryTime"));
        }

        [Fact]
        public void ALeaseOfferedForVerificationIsRefused()
        {
            // The plain ToString output is offered as EncryptedData, and verification against the
            // built-in key set throws an ApplicationException with this message.
            var lease = new LeasedLicense { EncryptedData = Lease(true, false).ToString() };
            var error = Assert.Throws<ApplicationException>(() => lease.GetPropertySet(new CryptoServiceNET(new HardcodedKeySet())));
            Assert.Equal("Lease verification failed.", error.Message);

            string code;
            // GenerateActivationCode returns false, so no activation code is produced here either.
            Assert.False(new CryptoServiceNET(new HardcodedKeySet()).GenerateActivationCode(1234, out code));
        }
    }

    public class LicUtilsTests
    {
        [Fact]
        public void LicenceKindsAndReleasesAreClassifiedByName()
        {
            // The kind names are compared without regard to case, so both "roam" and "USE" count
            // as on-demand.
            Assert.True(Lic_Utils.IsLeaseKindOnDemand("roam") && Lic_Utils.IsLeaseKindOnDemand("USE"));
            Assert.False(Lic_Utils.IsLeaseKindOnDemand("Standalone"));
            // Plain "Private Server" is the multiple kind, never the single one.
            Assert.True(Lic_Utils.IsLeaseKindPrivateServerMultiple("Private Server"));
            Assert.False(Lic_Utils.IsLeaseKindPrivateServerSingle("Private Server"));
            // A lower-case "private server single" still counts as a private server kind.
            Assert.True(Lic_Utils.IsLeaseKindPrivateServer("private server single"));

            // An empty product line name resolves to the line that the designer check accepts.
            var designer = Lic_Utils.GetProductLineGuid("");
            Assert.True(Lic_Utils.IsMelnotroDesigner(designer));
            // The release id depends on both the product line and the version. Version 7 of the
            // designer line gives "S08", while version 8 of any other line gives "R8".
            Assert.Equal(new[] { "S08", "R11", "R8" }, new[] { Lic_Utils.GetReleaseId(designer, 7), Lic_Utils.GetReleaseId(designer, 11), Lic_Utils.GetReleaseId("other", 8) });
            Assert.Equal("Melnotro Designer Winter 09", Lic_Utils.GetVersionDescription(designer, 8));
            // A version that has no description falls back to "Unknown Version".
            Assert.Equal("Unknown Version", Lic_Utils.GetVersionDescription(designer, 4));
        }
    }

    public class ValidationTests
    {
        /// <summary>
        /// Both properties carry annotations, so a single instance can fail two rules at once.
        /// </summary>
        class Request
        {
            [Required]
            public string Handle { get; set; }

            [Range(1, 10)]
            public int Count { get; set; }
        }

        [Fact]
        public void AnInvalidRequestBecomesOneFaultAndAValidOneGoesThrough()
        {
            var inspector = new ValidatingParameterInspector();
            // A valid request passes and BeforeCall returns null. The null second argument is
            // passed over without an error.
            Assert.Null(inspector.BeforeCall("Op", new object[] { new Request { Handle = "h", Count = 2 }, null }));

            // A missing Handle and a Count of 0 both fail, yet only one exception is thrown,
            // carrying both errors in Detail in the order the properties are declared.
            var fault = Assert.Throws<ValidationFaultException>(() => inspector.BeforeCall("Op", new object[] { new Request { Count = 0 } }));
            Assert.Equal(new[] { "Handle", "Count" }, fault.Detail.SelectMany(f => f.MemberNames));
            // Reason joins the first error's message, the text " for next members:" and that
            // error's member names.
            Assert.StartsWith("The Handle field is required. for next members:Handle", fault.Reason.ToString());
        }
    }
}

namespace LicenseManager.Tests
{
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;
    using Sdk = Melnotro.Sdk.DxpAppServer.LMServiceProxy;

    /// <summary>The SDK's License Manager client (047) and the management contract (025) must agree on the wire.</summary>
    public class ManagementWireTests
    {
        // Mono orders body parts of equal Order by declaration, .NET by name; Mono reads them in any order.
        static string Describe(MessageDescription m)
        {
            // Each part is written as its name, namespace and XSD schema type name. Headers keep
            // their order, while body parts are sorted by that text before they are joined.
            Func<MessagePartDescription, string> part = p => p.Name + "|" + p.Namespace + "|" + new System.Runtime.Serialization.XsdDataContractExporter().GetSchemaTypeName(p.Type);
            return m.Action + " " + m.Body.WrapperName + "|" + m.Body.WrapperNamespace + " " +
                   string.Join(",", m.Headers.Select(part)) + " " + string.Join(",", m.Body.Parts.Select(part).OrderBy(p => p));
        }

        [Fact]
        public void EveryOperationOfTheSdkClientMeetsTheManagementContract()
        {
            // Both descriptions are built by reflection from the two interface types.
            var server = ContractDescription.GetContract(typeof(LicenseManager.Contracts.ILicenseManagementService));
            var client = ContractDescription.GetContract(typeof(Sdk.ILicenseManagementService));
            Assert.Equal(server.Name + server.Namespace, client.Name + client.Namespace);
            // All 28 client operations are compared message by message, by index, with the server
            // operation of the same name. If the server lacks an operation, Find returns null and
            // the test throws.
            Assert.Equal(28, client.Operations.Count);
            foreach (var op in client.Operations)
                for (var i = 0; i < op.Messages.Count; i++)
                    Assert.Equal(op.Name + " " + Describe(op.Messages[i]), op.Name + " " + Describe(server.Operations.Find(op.Name).Messages[i]));

            // The client sends the parts in its order, the server's contract declares another: all arrive.
            var sent = new Sdk.SyncCloudLicensesRequest("1", "login", "pw", "h", new[] { "L1" });
            // Serialises the SDK request into a SOAP 1.1 message. The buffered copy lets a fresh
            // message be created from it for reading.
            var buffer = TypedMessageConverter.Create(sent.GetType(), "SyncCloudLicenses").ToMessage(sent, MessageVersion.Soap11).CreateBufferedCopy(int.MaxValue);
            var got = (LicenseManager.Contracts.Messages.SyncCloudLicensesRequest)TypedMessageConverter.Create(typeof(LicenseManager.Contracts.Messages.SyncCloudLicensesRequest), "SyncCloudLicenses").FromMessage(buffer.CreateMessage());
            // All five fields must arrive in the server's type with their values unchanged.
            Assert.Equal("1 login pw h L1", string.Join(" ", got.ApiVersion, got.CloudUserLogin, got.CloudUserPassword, got.Handle, got.Licenses.Single()));
        }
    }
}
