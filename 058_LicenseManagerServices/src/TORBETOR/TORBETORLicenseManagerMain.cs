/*
 * Adapts the shared license manager to a mode read from Settings.LicenseManagerMode. The mode
 * string decides which authentication mode is reported and whether SimpleLogin can work. In
 * Multiple mode, SimpleLogin authorizes a fresh system-user client, has the license manager
 * produce a contact for the supplied credentials, and logs in on that contact's behalf through the
 * system user's session. The AD16Plus license lookup reuses the base result but turns a
 * successful, empty group-assignment list into an error. Most other overrides throw
 * NotImplementedException, so this class exposes only a narrow part of the base contract.
 */
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using LicenseManager.Contracts.Data;
using LicenseManager.Contracts.Messages;
using LicenseManager.Crypto;
using LicenseManager.DataAggregator;
using LicenseManager.Services.Core;
using LicenseManager.Services.LicenseHelper;
using System;

namespace LicenseManager.Services.TORBETOR
{
    public class TORBETORLicenseManagerMain : LicenseManagerMain
    {
        /// <summary>
        /// Kept from the constructor so SimpleLogin can authorize the system-user client; the same
        /// instance is also passed to the base.
        /// </summary>
        private ILicenseHelper licenseHelper;
        /// <summary>
        /// Returned in both the login result and the response message when SimpleLogin runs outside
        /// Multiple mode.
        /// </summary>
        private const string NotSupportedConfiguration = "Not supported in current configuration";
        private const  string MelnotroDesignerProductLineId = "09D0A56F-4AC4-4159-9D7F-CE64A7A29346";

        public TORBETORLicenseManagerMain(ILicenseManagerInternal licenseManager, Func<IDSClient> idsClientFactory, ILicenseHelper licenseHelper): base(licenseManager, idsClientFactory, licenseHelper)
        {
            this.licenseHelper = licenseHelper;
        }

        /// <summary>
        /// A null or empty setting throws ApplicationException, so callers never see a missing
        /// value. Any other string, even one matching no LicenseServiceMode member, is returned as
        /// is, without trimming or case folding.
        /// </summary>
        private string GetLicenseManagerMode()
        {
            if (string.IsNullOrEmpty(Settings.LicenseManagerMode))
            {
                throw new ApplicationException("License manager mode is not configured.");
            }
            return Settings.LicenseManagerMode;
        }

        public override GetAuthenticationModeResponse GetAuthenticationMode()
        {
            var mode = GetLicenseManagerMode();
            // The mode is compared with the enum member's name using ordinal, case-sensitive
            // string equality: "Single" gives "Standart", while "Multiple", "single" or any
            // unrecognised text all fall through to "Simple".
            return new GetAuthenticationModeResponse
            {
                AuthenticationMode = mode == LicenseServiceMode.Single.ToString() ? "Standart" : "Simple"
            };
        }

        public override LoginResponse SimpleLogin(LoginRequest input)
        {
            // A missing mode throws here before any other work. A configured mode other than
            // exactly "Multiple" skips to the failure response at the end instead of throwing.
            var mode = GetLicenseManagerMode();
            if (mode == LicenseServiceMode.Multiple.ToString())
            {
                // Each call builds its own client from the factory and authorizes it as the system
                // user first, because the account lookup, the user creation and the on-behalf
                // login below all use that client.
                var systemUserClient = IdsClientFactory();
                licenseHelper.AuthorizeSystemUser(systemUserClient);
                // The system account's id goes to the license manager together with the caller's
                // credentials, and the returned email names the contact to log in as.
                var systemAccountId = systemUserClient.GetAccountInfo().AccountId;
                var loginContactEmail = LicenseManager.CreateUserForMutlipleTORBETORMode(systemUserClient, input.Username, input.Password, systemAccountId);

                // A null email means no contact came back for these credentials. Error code 1
                // supplies the message, with every %USERNAME% placeholder replaced by the
                // requested username.
                if (loginContactEmail == null)
                {
                    throw new Exception(Errors.GetErrorByCode(1).Replace("%USERNAME%", input.Username));
                }
                // The login runs on behalf of the returned contact using the system user's session
                // id, and the inherited PopulateLoginResult maps the outcome into the contract's
                // Result_Login.
                var loginOnBehalfResult = systemUserClient.LoginOnBehalf(systemUserClient.SessionID, loginContactEmail);

                return new LoginResponse { LoginResult = PopulateLoginResult(loginOnBehalfResult) };
            }
            // This path does not throw: the caller gets Success = false with the same message on
            // the result and on the response.
            return new LoginResponse { LoginResult = new Result_Login { Success = false, Message = NotSupportedConfiguration }, Message = NotSupportedConfiguration };
        }

        /// <summary>
        /// This and the other overrides that throw NotImplementedException replace the base
        /// implementation completely. The base code for these operations is never reached through
        /// this class, and callers get the exception instead of a result.
        /// </summary>
        public override SafeLoginResponse SafeLogin(SafeLoginRequest input)
        {
            throw new NotImplementedException("This method not implemented by TORBETOR");
        }

        public override CreateLicenseObjectResponse CreateLicenseObject(CreateLicenseObjectRequest input)
        {
            throw new NotImplementedException("This method not implemented by TORBETOR");
        }

        public override CreateLicenseObjectsResponse CreateLicenseObjects(CreateLicenseObjectsRequest input)
        {
            throw new NotImplementedException("This method not implemented by TORBETOR");
        }

        public override UpdateLicenseResponse UpdateLicense(UpdateLicenseRequest input)
        {
            throw new NotImplementedException("This method not implemented by TORBETOR");
        }

        /// <summary>
        /// The base lookup runs first, and only a response marked successful with zero group
        /// license assignments is turned into an exception built from error code 2. A failed base
        /// response passes through unchanged, even with an empty list, so callers must still check
        /// Success.
        /// </summary>
        public override GetLIC_AvailableLicenses_ForContactResponse GetLIC_AvailableLicenses_ForContactAD16Plus(GetLIC_AvailableLicenses_ForContactRequest input)
        {
            var response = base.GetLIC_AvailableLicenses_ForContactAD16Plus(input);

            if (response.LicenseAssignmentDetails.Success && response.LicenseAssignmentDetails.GroupLicenseAssignments.Count == 0)
            {
                throw new Exception(Errors.GetErrorByCode(2));
            }
            return response;
        }

        public override GetLIC_AvailablePrivateServerLicensesResponse GetLIC_AvailablePrivateServerLicenses(GetLIC_AvailablePrivateServerLicensesRequest input)
        {
            throw new NotImplementedException("This method not implemented by TORBETOR");
        }

        public override LeasePrivateServerLicenseResponse LeasePrivateServerLicense(LeasePrivateServerLicenseRequest input)
        {
            throw new NotImplementedException("This method not implemented by TORBETOR");
        }

        public override GetLIC_ProductLinesResponse GetLIC_ProductLines(GetLIC_ProductLinesRequest input)
        {
            throw new NotImplementedException("This method not implemented by TORBETOR");
        }

        /// <summary>
        /// Zuora synchronization, subscription cancellation and Zuora license updates all throw
        /// here, so none of these subscription operations work through this class.
        /// </summary>
        public override SynchronizeWithZuoraResponse SynchronizeWithZuora(SynchronizeWithZuoraRequest input)
        {
            throw new NotImplementedException("This method not implemented by TORBETOR");
        }

        public override CancelSubscriptionResponse CancelSubscription(CancelSubscriptionRequest input)
        {
            throw new NotImplementedException("This method not implemented by TORBETOR");
        }

        public override UpdateZuoraLicenseResponse UpdateZuoraLicense(UpdateZuoraLicenseRequest input)
        {
            throw new NotImplementedException("This method not implemented by TORBETOR");
        }

        public override GetLIC_LicensesExtResponse GetLIC_LicensesExt(GetLIC_LicensesExtRequest input)
        {
            throw new NotImplementedException("This method not implemented by TORBETOR");
        }

        public override GetLIC_LicenseUsagesResponse GetLIC_LicenseUsages(GetLIC_LicenseUsagesRequest input)
        {
            throw new NotImplementedException("This method not implemented by TORBETOR");
        }

        public override GetLIC_LicenseKindsResponse GetLIC_LicenseKinds(GetLIC_LicenseKindsRequest input)
        {
            throw new NotImplementedException("This method not implemented by TORBETOR");
        }

        public override GetLIC_ProductsResponse GetLIC_Products(GetLIC_ProductsRequest input)
        {
            throw new NotImplementedException("This method not implemented by TORBETOR");
        }

        public override GetLIC_LicensesResponse GetLIC_Licenses(GetLIC_LicensesRequest input)
        {
            throw new NotImplementedException("This method not implemented by TORBETOR");
        }

        public override UpdateLIC_ProductsResponse UpdateLIC_Products(UpdateLIC_ProductsRequest input)
        {
            throw new NotImplementedException("This method not implemented by TORBETOR");
        }

        public override UpdateLIC_LicensesResponse UpdateLIC_Licenses(UpdateLIC_LicensesRequest input)
        {
            throw new NotImplementedException("This method not implemented by TORBETOR");
        }

        public override GetLIC_ProductMapsResponse GetLIC_ProductMaps(GetLIC_ProductMapsRequest input)
        {
            throw new NotImplementedException("This method not implemented by TORBETOR");
        }

        public override AddLIC_ProductMapsResponse AddLIC_ProductMaps(AddLIC_ProductMapsRequest input)
        {
            throw new NotImplementedException("This method not implemented by TORBETOR");
        }

        public override UpdateLIC_ProductMapsResponse UpdateLIC_ProductMaps(UpdateLIC_ProductMapsRequest input)
        {
            throw new NotImplementedException("This method not implemented by TORBETOR");
        }

        public override AddLIC_LicensesResponse AddLIC_Licenses(AddLIC_LicensesRequest input)
        {
            throw new NotImplementedException("This method not implemented by TORBETOR");
        }

        public override CreateLicenseResponse CreateLicense(CreateLicenseRequest input)
        {
            throw new NotImplementedException("This method not implemented by TORBETOR");
        }

        public override CreateExtensionLicenseProductResponse CreateExtensionLicenseProduct(CreateExtensionLicenseProductRequest input)
        {
            throw new NotImplementedException("This method not implemented by TORBETOR");
        }

        public override GetLIC_LicenseDetailsResponse GetLIC_LicenseDetails(GetLIC_LicenseDetailsRequest input)
        {
            throw new NotImplementedException("This method not implemented by TORBETOR");
        }

        public override GetLIC_GroupLicenseAssignmentsResponse GetLIC_GroupLicenseAssignments(GetLIC_GroupLicenseAssignmentsRequest input)
        {
            throw new NotImplementedException("This method not implemented by TORBETOR");
        }

        public override GetLIC_LicenseLeaseCertificates_OrderedResponse GetLIC_LicenseLeaseCertificates_Ordered(GetLIC_LicenseLeaseCertificates_OrderedRequest input)
        {
            throw new NotImplementedException("This method not implemented by TORBETOR");
        }

        public override GetLIC_LicenseLeaseCertificatesResponse GetLIC_LicenseLeaseCertificates(GetLIC_LicenseLeaseCertificatesRequest input)
        {
            throw new NotImplementedException("This method not implemented by TORBETOR");
        }

        public override AddLIC_GroupLicenseAssignmentsResponse AddLIC_GroupLicenseAssignments(AddLIC_GroupLicenseAssignmentsRequest input)
        {
            throw new NotImplementedException("This method not implemented by TORBETOR");
        }

        public override UpdateLIC_GroupLicenseAssignmentsResponse UpdateLIC_GroupLicenseAssignments(UpdateLIC_GroupLicenseAssignmentsRequest input)
        {
            throw new NotImplementedException("This method not implemented by TORBETOR");
        }

        /// <summary>
        /// Base members not overridden in this class keep their base behavior unchanged.
        /// </summary>
        public override UpdateLicense_NotificationContactResponse UpdateLicense_NotificationContact(UpdateLicense_NotificationContactRequest input)
        {
            throw new NotImplementedException("This method not implemented by TORBETOR");
        }
    }
}
