/*
 * Exposes the license service operations over WCF and forwards one routed SOAP action to a finance
 * service. Most operations follow the same path. They create the response and resolve the
 * request's handle to a session stored in output.Session through a ValidateHandle overload. For
 * the portal and license-manager request types, that overload also passes the session and a
 * factory for handle-bound identity clients to LicenseManager.Init. Only then is
 * ILicenseManagerInternal called. Write operations add CheckAdminRights or CheckAccountAdmin and,
 * for other accounts, an ownership lookup before saving. Results, out messages and caught
 * exceptions are copied into the response, though some operations throw instead.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Linq;
using System.Security;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using Melnotro.NetConfiguration;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using LicenseManager.Common;
using LicenseManager.Contracts;
using LicenseManager.Contracts.Data;
using LicenseManager.Contracts.Messages;
using Unity;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using LicenseManager.Services.LicenseHelper;

namespace LicenseManager.Services.Core
{
	/// <summary>
	/// Allowed lets the service run whether or not the host enables ASP.NET compatibility mode; it
	/// neither requires nor forbids it.
	/// </summary>
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class LicenseManagerMain : LicenseManagerBase, ILicenseManagerService, IRoutingService
    {
        /// <summary>
        /// Fixed text that LoginBySession puts in Message whenever session validation throws, so
        /// the caller never sees the underlying exception text.
        /// </summary>
        public const string InvalidCredentials = "Invalid credentials - Please Login to the Portal";

        /// <summary>
        /// Injected through the constructor and bound to the caller's session by
        /// LicenseManager.Init inside the ValidateHandle overloads that call it; every license
        /// operation below goes through this field.
        /// </summary>
        protected readonly ILicenseManagerInternal LicenseManager;

        /// <summary>
        /// The client factory and helper go to the base class; this class later creates identity
        /// clients through the inherited IdsClientFactory.
        /// </summary>
        public LicenseManagerMain(ILicenseManagerInternal licenseManager, Func<IDSClient> idsClientFactory,
            ILicenseHelper licenseHelper)
            : base(idsClientFactory, licenseHelper)
        {
            LicenseManager = licenseManager;
        }

        /// <summary>
        /// Grants full rights only when both conditions hold inside the same loop pass: a licensing
        /// group named "Licenses Administrators" (case-insensitive) and a session AccountId equal
        /// to the fixed id string. The account test is an exact, case-sensitive string comparison.
        /// If the account differs, the result is false whatever the groups are. Example: groups
        /// "Group Administrators" and "licenses administrators" on the fixed account give true; the
        /// same groups on any other account give false.
        /// </summary>
        private bool CheckAdminRights(SecurePortalMethodRequest input, SecurePortalMethodResponse output)
        {
            foreach (var a in output.Session.LicensingGroups())
            {
                // Each group entry is looked up by its "Name" key; entries without a name are
                // skipped rather than compared.
                var name = a.Find("Name");
                if (string.IsNullOrEmpty(name)) continue;
                if ((string.Compare(name, "Licenses Administrators", StringComparison.OrdinalIgnoreCase) == 0)
                    && (output.Session.AccountId == "639FDAE2-AD32-4BD1-AD14-55C9A6F75617"))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Passes when any group is named "Group Administrators", case-insensitive. Otherwise it
        /// passes when the session is flagged as primary administrator. Otherwise it falls back to
        /// CheckAdminRights, so full administrators on the fixed account also count as account
        /// administrators. Callers rely on this order: a group match returns before the primary
        /// flag is read.
        /// </summary>
        private bool CheckAccountAdmin(SecurePortalMethodRequest input, SecurePortalMethodResponse output)
        {
            foreach (var a in output.Session.LicensingGroups())
            {
                var name = a.Find("Name");
                if (string.IsNullOrEmpty(name)) continue;
                if (string.Compare(name, "Group Administrators", StringComparison.OrdinalIgnoreCase) == 0)
                    return true;
            }
            // Reached only when no group matched; a non-primary user still gets one last chance
            // through the full-administrator test.
            if (!output.Session.PrimaryAdministrator)
                return CheckAdminRights(input, output);

            return true;
        }

        /// <summary>
        /// Resolves the handle with a fresh identity client and stores the returned user as the
        /// session. Any exception, including a failed lookup, is rethrown as a SecurityException
        /// with the original as inner exception. So this overload returns false only when
        /// validation succeeds but yields no user. It does not call LicenseManager.Init.
        /// </summary>
        private bool ValidateHandle(SecureSafeMethodRequest input, SecureSafeMethodResponse output)
        {
            try
            {
                var client = IdsClientFactory();
                var loginResult = client.ValidateSession(input.Handle);
                output.Session = loginResult.User;
            }
            catch (Exception ex)
            {
                throw new SecurityException(string.Format("Error validate handle. {0}", ex.Message), ex);
            }

            return (output.Session != null);
        }

        /// <summary>
        /// The cast of output to SecureSafeMethodResponse makes overload resolution pick the
        /// overload above. Without it this call would resolve to itself and recurse. Init then runs
        /// on both outcomes, before the validation result is returned.
        /// </summary>
        private bool ValidateHandle(LicenseManagerSafeMethodRequest input, LicenseManagerSafeMethodResponse output)
        {
            var success = ValidateHandle(input, (SecureSafeMethodResponse)output);
            // The lambda is a factory, not a client: each call creates a new identity client bound
            // to the caller's handle. This lets the license manager make identity calls on the
            // user's behalf later.
            LicenseManager.Init(output.Session, () =>
                    {
                        var client = IdsClientFactory();
                        client.SessionID = input.Handle;
                        return client;
                    });
            return success;
        }

        #region Organisations

        /// <summary>
        /// An empty filter returns at once and leaves result untouched, so Success keeps the
        /// response's initial value. Otherwise the filter is parsed as a GUID list and the matching
        /// organisations are queried with a client bound to the caller's session. Each organisation
        /// is appended as a PrtAccount. Success is true only if the accounts list holds at least
        /// one entry afterwards.
        /// </summary>
        private void GetAccountDetails(string sessionId, string filter, Result_AccountDetails result)
        {
            if (filter == "") return;

            var ids = global::LicenseManager.Contracts.Utils.ParseGuidsList(filter);

            var client = IdsClientFactory();
            client.SessionID = sessionId;
            var orgs = client.QueryOrganisations(ids);

            foreach (var org in orgs)
            {
                var account = new PrtAccount();
                CopyOrgToAccount(org, account);
                result.Accounts.Add(account);
            }

            // Counts the whole list, so an empty query result reports Success false rather than an
            // error.
            result.Success = result.Accounts.Count != 0;
        }

        /// <summary>
        /// Does nothing when either argument is null. Otherwise it copies the identifiers, then
        /// reads each contact and address field from the organisation's parameter collection by key
        /// (note the key "WebSite" for Website). It always marks the account active and not
        /// deleted, whatever the organisation holds.
        /// </summary>
        private void CopyOrgToAccount(IDSOrgAccount org, PrtAccount account)
        {
            if (org != null && account != null)
            { 
                account.AccountGUID = org.AccountId;
                account.AccountName = org.AccountName;
                account.Site = org.Site;
                account.Phone = org.Parameters.Find("Phone");
                account.Fax = org.Parameters.Find("Fax");
                account.Website = org.Parameters.Find("WebSite");
                account.BillingCity = org.Parameters.Find("BillingCity");
                account.BillingCountry = org.Parameters.Find("BillingCountry");
                account.BillingPostalCode = org.Parameters.Find("BillingPostalCode");
                account.BillingState = org.Parameters.Find("BillingState");
                account.BillingStreet = org.Parameters.Find("BillingStreet");
                account.ShippingCity = org.Parameters.Find("ShippingCity");
                account.ShippingCountry = org.Parameters.Find("ShippingCountry");
                account.ShippingPostalCode = org.Parameters.Find("ShippingPostalCode");
                account.ShippingState = org.Parameters.Find("ShippingState");
                account.ShippingStreet = org.Parameters.Find("ShippingStreet");
                account.IsActive = true;
                account.IsDeleted = false;
            }
        }

        #endregion Organisations

        /// <summary>
        /// Portal requests are validated by the base class; Init binds the license manager to the
        /// session only after a successful validation. A failed validation returns false with no
        /// Init call.
        /// </summary>
        protected override bool ValidateHandle(SecurePortalMethodRequest input, SecurePortalMethodResponse output)
        {
            if (base.ValidateHandle(input, output))
            {
                LicenseManager.Init(output.Session, () =>
                {
                    var client = IdsClientFactory();
                    client.SessionID = input.Handle;
                    return client;
                });
                return true;
            }
            return false;
        }

        /// <summary>
        /// Routes raw SOAP messages by their Action header. Only "GetLatestFIN_ExchangeRates" is
        /// mapped, to the finance service URL from configuration; any other action throws
        /// NotImplementedException before a channel is opened. A new channel factory over a
        /// BasicHttpBinding is created for each message, and both factory and channel are disposed
        /// when the call returns or throws.
        /// </summary>
        public Message ProcessMessage(Message message)
        {
            var action = message.Headers.Action;
            string uri;
            switch (action)
            {
                case "GetLatestFIN_ExchangeRates":
                    uri = AppsServerConfigWrapper.Instance.FinanceServiceURL;
                    break;
                default:
                    throw new NotImplementedException(string.Format("Action {0} in not implemented.", action));
            }
            var binding = new BasicHttpBinding();
            using (var channelFactory = new ChannelFactory<IRoutingService>(binding, uri))
            {
                var channel = channelFactory.CreateChannel();
                // The channel is typed as the service interface, so it is disposed through an
                // as-cast; the using block accepts a null result if the channel were not
                // disposable.
                using (channel as IDisposable)
                {
                    // Reads the incoming HTTP request property under the standard "httpRequest"
                    // key and changes its headers in place before the message is forwarded.
                    var httpRequestProperty =
                        (HttpRequestMessageProperty)message.Properties["httpRequest"];
                    // The action is wrapped in literal double quotes, for example
                    // "GetLatestFIN_ExchangeRates" becomes "\"GetLatestFIN_ExchangeRates\"" in the
                    // SOAPAction header.
                    httpRequestProperty.Headers["SOAPAction"] = string.Format("\"{0}\"", action);

                    try
                    {
                        return channel.ProcessMessage(message);
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Hashes the password with the SDK's MD5 helper and logs in through a new identity client.
        /// On success it returns the session id as Handle for later calls. Any exception becomes
        /// Success false with the exception text, so this method never throws for a failed login.
        /// </summary>
        public virtual SafeLoginResponse SafeLogin(SafeLoginRequest input)
        {
            var result = new SafeLoginResponse();
            var client = IdsClientFactory();
            try
            {
                var passwordMd5 = Melnotro.Sdk.DxpAppServer.Utils.GetMd5Hash(input.Password);
                var loginResult = client.Login(input.Username, passwordMd5, true);
                result.Success = true;
                result.Handle = loginResult.SessionId;
            }
            catch (Exception ex)
            {
                result.Success = false;
                result.ErrorMessage = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// An invalid handle throws ApplicationException instead of returning a flagged response;
        /// exceptions from the handle validation itself also propagate. Errors raised while
        /// creating the object are caught: ErrorMessage is set and Success keeps its initial value.
        /// </summary>
        public virtual CreateLicenseObjectResponse CreateLicenseObject(CreateLicenseObjectRequest input)
        {
            var output = new CreateLicenseObjectResponse();
            if (!ValidateHandle(input, output))
                throw new ApplicationException("Invalid Handle");
            try
            {
                output.MethodResult.GUID = LicenseManager.CreateLicenseObject(input.Product);
                output.Success = true;
            }
            catch (Exception ex)
            {
                output.ErrorMessage = ex.Message;
            }
            return output;
        }

        /// <summary>
        /// Throws for an invalid handle and for an empty product list. Exceptions from the license
        /// manager are not caught, and Success is not set here; the new GUIDs are appended in the
        /// order the manager returns them.
        /// </summary>
        public virtual CreateLicenseObjectsResponse CreateLicenseObjects(CreateLicenseObjectsRequest input)
        {
            var output = new CreateLicenseObjectsResponse();
            if (!ValidateHandle(input, output))
                throw new ApplicationException("Invalid Handle");

            NLogHelper.Debug("Products count = {0}", input.Products.Count);
            if (input.Products.Count == 0)
                throw new ApplicationException("Products.Count = 0");

            output.MethodResult.GUIDs.AddRange(LicenseManager.CreateLicenseObjects(input.Products));
            return output;
        }

        /// <summary>
        /// Throws on an invalid handle; otherwise it asks the license manager to update the given
        /// license and returns the response without setting any flag.
        /// </summary>
        public virtual UpdateLicenseResponse UpdateLicense(UpdateLicenseRequest input)
        {
            var output = new UpdateLicenseResponse();
            if (!ValidateHandle(input, output))
                throw new ApplicationException("Invalid Handle");

            LicenseManager.UpdateLicense(input.LicenseGUID);
            return output;
        }

        /// <summary>
        /// The license manager fills output.LicenseAssignmentDetails in place. Success is computed
        /// after the if, so it is also set when validation fails, from whatever the Licenses list
        /// then holds.
        /// </summary>
        public GetLIC_AvailableLicenses_ForContactResponse GetLIC_AvailableLicenses_ForContact(GetLIC_AvailableLicenses_ForContactRequest input)
        {
            var output = new GetLIC_AvailableLicenses_ForContactResponse();
            if (ValidateHandle(input, output))
            {
                LicenseManager.GetLIC_AvailableLicenses_ForContact(input.ProductLineGuid.GetProductLineGuid(), output.LicenseAssignmentDetails);
            }
            output.LicenseAssignmentDetails.Success = output.LicenseAssignmentDetails.Licenses.Count > 0;
            return output;
        }

        /// <summary>
        /// Same flow as GetLIC_AvailableLicenses_ForContact but calls the manager's AD16Plus
        /// lookup; it is virtual so a derived service can replace it.
        /// </summary>
        public virtual GetLIC_AvailableLicenses_ForContactResponse GetLIC_AvailableLicenses_ForContactAD16Plus(GetLIC_AvailableLicenses_ForContactRequest input)
        {
            var output = new GetLIC_AvailableLicenses_ForContactResponse();
            if (ValidateHandle(input, output))
            {
                LicenseManager.GetLIC_AvailableLicenses_ForContactAD16Plus(input.ProductLineGuid.GetProductLineGuid(), output.LicenseAssignmentDetails);
            }
            output.LicenseAssignmentDetails.Success = output.LicenseAssignmentDetails.Licenses.Count > 0;
            return output;
        }

        /// <summary>
        /// Like the plain contact lookup but also passes the requested feature; Success again
        /// reflects only whether any license ended up in the list.
        /// </summary>
        public GetLIC_AvailableLicenses_ForContactExResponse GetLIC_AvailableLicenses_ForContactEx(GetLIC_AvailableLicenses_ForContactExRequest input)
        {
            var output = new GetLIC_AvailableLicenses_ForContactExResponse();
            if (ValidateHandle(input, output))
            {
                LicenseManager.GetLIC_AvailableLicenses_ForContactEx(input.ProductLineGuid.GetProductLineGuid(), input.RequestedFeature, output.LicenseAssignmentExDetails);
            }
            output.LicenseAssignmentExDetails.Success = output.LicenseAssignmentExDetails.Licenses.Count > 0;
            return output;
        }

        /// <summary>
        /// Entity validation errors are logged one line per failing property. That branch only
        /// logs, leaving Message unset and LeaseCertificates at its initial value. Any other
        /// exception is logged and its text returned in Message. The specific catch must precede
        /// the general one; C# rejects a catch for a derived exception placed after catch
        /// (Exception).
        /// </summary>
        public GetLIC_ActiveLeasesForLicenseAssignmentsResponse GetLIC_ActiveLeasesForLicenseAssignments(GetLIC_ActiveLeasesForLicenseAssignmentsRequest input)
        {
            var output = new GetLIC_ActiveLeasesForLicenseAssignmentsResponse();
            if (ValidateHandle(input, output))
            {
                try
                {
                    output.LeaseCertificates = LicenseManager.GetLIC_ActiveLeases_ForLicenseAssignment(input.LicenseAssignmentGUIDS);
                }
                catch (DbEntityValidationException dbEx)
                {
                    NLogHelper.Error("GetLIC_ActiveLeasesForLicenseAssignments dbEx : " + dbEx);
                    foreach (var validationResult in dbEx.EntityValidationErrors)
                    {
                        foreach (var error in validationResult.ValidationErrors)
                        {
                            NLogHelper.Error("Property: {0} Error: {1}", error.PropertyName, error.ErrorMessage);
                        }
                    }
                }
                catch (Exception ex)
                {
                    NLogHelper.Error("GetLIC_ActiveLeasesForLicenseAssignments : " + ex);
                    output.Message = ex.Message;
                }
            }
            return output;
        }

        /// <summary>
        /// Same error handling as the lease lookup for assignments, but keyed by license GUIDs
        /// instead of assignment GUIDs.
        /// </summary>
        public GetLIC_ActiveLeasesForLicensesResponse GetLIC_ActiveLeasesForLicenses(GetLIC_ActiveLeasesForLicensesRequest input)
        {
            var output = new GetLIC_ActiveLeasesForLicensesResponse();
            if (ValidateHandle(input, output))
            {
                try
                {
                    output.LeaseCertificates = LicenseManager.GetLIC_ActiveLeases_ForLicenses(input.LicenseGUIDs);
                }
                catch (DbEntityValidationException dbEx)
                {
                    NLogHelper.Error("GetLIC_ActiveLeasesForLicenses dbEx : " + dbEx);
                    foreach (var validationResult in dbEx.EntityValidationErrors)
                    {
                        foreach (var error in validationResult.ValidationErrors)
                        {
                            NLogHelper.Error("Property: {0} Error: {1}", error.PropertyName, error.ErrorMessage);
                        }
                    }
                }
                catch (Exception ex)
                {
                    NLogHelper.Error("GetLIC_ActiveLeasesForLicenses : " + ex);
                    output.Message = ex.Message;
                }
            }
            return output;
        }

        /// <summary>
        /// Leases a license for the caller's node with the requested version, duration and kind.
        /// The manager reports problems through errorMessage, which is copied only when non-empty;
        /// the leased license is assigned even when a message is present. Exceptions are handled as
        /// in the lease lookups.
        /// </summary>
        public LeaseOnDemandLicenseResponse LeaseOnDemandLicense(LeaseOnDemandLicenseRequest input)
        {
            var output = new LeaseOnDemandLicenseResponse();
            if (ValidateHandle(input, output))
            {
                try
                {
                    string errorMessage;

                    output.LeasedLicense =
                        LicenseManager.LIC_LeaseOnDemandLicense(input.LicenseAssignmentGUID, input.Version, input.ProductLineGuid.GetProductLineGuid(), input.Borrowed,
                                                                input.NodeDetails, input.LeaseDuration, input.LeaseKind,
                                                                out errorMessage);
                    if (!string.IsNullOrEmpty(errorMessage))
                        output.Message = errorMessage;
                }
                catch (DbEntityValidationException dbEx)
                {
                    NLogHelper.Error("LeaseOnDemandLicense dbEx : " + dbEx);
                    foreach (var validationResult in dbEx.EntityValidationErrors)
                    {
                        foreach (var error in validationResult.ValidationErrors)
                        {
                            NLogHelper.Error("Property: {0} Error: {1}", error.PropertyName, error.ErrorMessage);
                        }
                    }
                }
                catch (Exception ex)
                {
                    NLogHelper.Error("LeaseOnDemandLicense : " + ex);
                    output.Message = ex.Message;
                }
            }
            return output;
        }

        /// <summary>
        /// The releasing user is taken from the validated session rather than the request, so the
        /// return is recorded against the caller. Success is whatever the manager reports.
        /// </summary>
        public ReturnLeaseResponse ReturnLease(ReturnLeaseRequest input)
        {
            var output = new ReturnLeaseResponse();
            if (ValidateHandle(input, output))
            {
                var releasedByUserGuid = output.Session.UserId;

                output.WebResult.Success = LicenseManager.LIC_ReturnLease(releasedByUserGuid, input.LicenseAssignmentGUID, input.NodeDetails);
            }

            return output;
        }

        /// <summary>
        /// Success comes from the manager's return value; its error text is copied into Message
        /// only when non-empty.
        /// </summary>
        public ForceReturnLeaseResponse ForceReturnLease(ForceReturnLeaseRequest input)
        {
            var output = new ForceReturnLeaseResponse();
            if (ValidateHandle(input, output))
            {

                string errorMessage;
                output.WebResult.Success = LicenseManager.LIC_ForceReturnLease(input.LeaseCertificateGUID, input.ReleaseComment, out errorMessage);
                if (!string.IsNullOrEmpty(errorMessage))
                    output.Message = errorMessage;
            }
            return output;
        }

        /// <summary>
        /// Passes the literal "Standalone" and false as fixed arguments to the manager's
        /// activation, together with the caller's license, version, software and node details. A
        /// non-empty error text is copied to Message.
        /// </summary>
        public ActivateStandaloneLicenseResponse ActivateStandaloneLicense(ActivateStandaloneLicenseRequest input)
        {
            var output = new ActivateStandaloneLicenseResponse();
            if (ValidateHandle(input, output))
            {
                string errorMessage;

                output.LeasedLicense =
                    LicenseManager.LIC_ActivateLicense(input.LicenseGUID, input.Version, input.ActivatingSoftware, input.ProductLineGUID.GetProductLineGuid(), input.NodeDetails, "Standalone", false, out errorMessage);
                if (!string.IsNullOrEmpty(errorMessage))
                    output.Message = errorMessage;
            }
            return output;
        }
		
        /// <summary>
        /// An invalid handle returns early with every flag at its default. Otherwise the manager's
        /// five out values are copied one for one into the response.
        /// </summary>
        public ValidateLicenseLeaseResponse ValidateLicenseLease(ValidateLicenseLeaseRequest input)
        {
            var output = new ValidateLicenseLeaseResponse();
            if (!ValidateHandle(input, output))
                return output;

            bool seatCountStillExceeded;
            bool forceReleaseSeat;
            bool reacquireSeat;
            string forceReleasedByName;
            string forceReleasedComment;

            LicenseManager.LIC_ValidateLicenseLease(input.LicenseAssignmentGUID, input.NodeDetails,
                input.SeatCountWasExceeded,
                out seatCountStillExceeded,
                out forceReleaseSeat,
                out reacquireSeat,
                out forceReleasedByName,
                out forceReleasedComment);
            output.SeatCountStillExceeded = seatCountStillExceeded;
            output.ForceReleaseSeat = forceReleaseSeat;
            output.ReacquireSeat = reacquireSeat;
            output.ForceReleasedByName = forceReleasedByName;
            output.ForceReleasedComment = forceReleasedComment;

            return output;
        }

        /// <summary>
        /// SessionIsValid is the result of handle validation. Exceptions thrown during validation
        /// propagate to the caller instead of producing false.
        /// </summary>
        public ValidateSessionResponse ValidateSession(ValidateSessionRequest input)
        {
            var output = new ValidateSessionResponse();
            output.SessionIsValid = ValidateHandle(input, output);
            return output;
        }

        public GetLIC_AvailableStandaloneLicenses_ForContactResponse GetLIC_AvailableStandaloneLicenses_ForContact(GetLIC_AvailableStandaloneLicenses_ForContactRequest input)
        {
            var output = new GetLIC_AvailableStandaloneLicenses_ForContactResponse();
            if (ValidateHandle(input, output))
            {
                string errorMessage;
                output.LicenseDetails = LicenseManager.GetLIC_AvailableStandaloneLicenses_ForContact(input.ProductLineGuid.GetProductLineGuid(), input.Version, out errorMessage);
                if (!string.IsNullOrEmpty(errorMessage))
                    output.Message = errorMessage;
            }
            return output;
        }

        /// <summary>
        /// Normalises the requested service name before the configuration lookup. If "URL" occurs
        /// past the first character (case-insensitive search) and the name lacks "ServiceURL"
        /// (case-sensitive check), "Service" is inserted before it. Example: "FinanceURL" becomes
        /// "FinanceServiceURL". "FinanceServiceURL" is unchanged, and "URLFinance" is unchanged
        /// because the match is at index 0.
        /// </summary>
        public GetPRT_GlobalServiceUrlResponse GetPRT_GlobalServiceUrl(GetPRT_GlobalServiceUrlRequest input)
        {
            var output = new GetPRT_GlobalServiceUrlResponse();
            if (ValidateHandle(input, output))
            {
                var serviceName = input.ServiceName;
                var indexOfUrl = serviceName.IndexOf("URL", StringComparison.OrdinalIgnoreCase);
                if (indexOfUrl > 0 && !serviceName.Contains("ServiceURL"))
                {
                    serviceName = serviceName.Insert(indexOfUrl, "Service");
                }
                // The normalised name is used as the key into the service section of the
                // configuration, and the value found there is returned as-is.
                var serviceUrl = MelnotroConfigurationManager.ServiceSection[serviceName];
                output.ServiceURL = serviceUrl;
            }
            return output;
        }

        /// <summary>
        /// Passes the session, the raw handle and the filter to the manager, which fills
        /// output.ContactDetails in place.
        /// </summary>
        public GetPRT_ContactDetailsResponse GetPRT_ContactDetails(GetPRT_ContactDetailsRequest input)
        {
            var output = new GetPRT_ContactDetailsResponse();
            if (ValidateHandle(input, output))
            {
                LicenseManager.GetContactDetails(output.Session, input.Handle, input.Filter, output.ContactDetails);
            }
            return output;
        }

        /// <summary>
        /// Uses the caller's handle as the session id for the organisation query, so the lookup
        /// runs with the caller's identity.
        /// </summary>
        public GetAccountDetailsResponse GetAccountDetails(GetAccountDetailsRequest input)
        {
            var output = new GetAccountDetailsResponse();

            if (ValidateHandle(input, output))
            {
                GetAccountDetails(input.Handle, input.Filter, output.AccountDetails);
            }
            return output;
        }

        /// <summary>
        /// Does not go through ValidateHandle or Init; it validates the session id directly and
        /// converts the result with the inherited PopulateLoginResult. Any exception is logged and
        /// replaced by the fixed InvalidCredentials message, leaving LoginResult at its initial
        /// value.
        /// </summary>
        public LoginBySessionResponse LoginBySession(LoginBySessionRequest input)
        {
            var output = new LoginBySessionResponse();
            try
            {
                var client = IdsClientFactory();
                output.LoginResult = PopulateLoginResult(client.ValidateSession(input.SessionID));
            }
            catch (Exception ex)
            {
                NLogHelper.Error(ex.Message);
                output.Message = InvalidCredentials;
            }
            return output;
        }

        public virtual GetAuthenticationModeResponse GetAuthenticationMode()
        {
            throw new NotImplementedException();
        }

        public virtual LoginResponse SimpleLogin(LoginRequest input)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns the license details matching the filter; nothing is set when validation fails.
        /// </summary>
        public virtual GetLIC_LicenseDetailsResponse GetLIC_LicenseDetails(GetLIC_LicenseDetailsRequest input)
        {
            var output = new GetLIC_LicenseDetailsResponse();
            if (ValidateHandle(input, output))
            {
                output.LicenseDetails = LicenseManager.GetLIC_LicenseDetails(input.Filter);
            }
            return output;
        }

        /// <summary>
        /// Appends the assignments found by the filter. Success is true whenever validation passes,
        /// even with zero records. LastExecuted appears only in the debug log here.
        /// </summary>
        public virtual GetLIC_GroupLicenseAssignmentsResponse GetLIC_GroupLicenseAssignments(GetLIC_GroupLicenseAssignmentsRequest input)
        {
            var output = new GetLIC_GroupLicenseAssignmentsResponse();
            if (ValidateHandle(input, output))
            {
                NLogHelper.Debug("GetLIC_GroupLicenseAssignments: {0}. LastExecuted: {1}.", input.Filter, input.LastExecuted);
                var grplicenseassignments = LicenseManager.GetGroupLicenseAssignmens(input.Filter);
                output.WebResult.Records.AddRange(grplicenseassignments);
                output.WebResult.Success = true;
            }
            return output;
        }

        /// <summary>
        /// Unlike the unordered variant, this passes LastExecuted and OrderByField on to the
        /// manager along with the filter.
        /// </summary>
        public virtual GetLIC_LicenseLeaseCertificates_OrderedResponse GetLIC_LicenseLeaseCertificates_Ordered(GetLIC_LicenseLeaseCertificates_OrderedRequest input)
        {
            var output = new GetLIC_LicenseLeaseCertificates_OrderedResponse();
            if (ValidateHandle(input, output))
            {
                output.WebResult.Records.AddRange(LicenseManager.GetLicenseLeaseCertificates(input.Filter, input.LastExecuted, input.OrderByField));
                output.WebResult.Success = true;
            }
            return output;
        }

        /// <summary>
        /// Passes only the filter to the manager; LastExecuted is logged but not used for the
        /// query.
        /// </summary>
        public virtual GetLIC_LicenseLeaseCertificatesResponse GetLIC_LicenseLeaseCertificates(GetLIC_LicenseLeaseCertificatesRequest input)
        {
            var output = new GetLIC_LicenseLeaseCertificatesResponse();
            if (ValidateHandle(input, output))
            {
                NLogHelper.Debug("GetLIC_LicenseLeaseCertificates: {0}. LastExecuted: {1}.", input.Filter, input.LastExecuted);
                var grplicenseassignments = LicenseManager.GetLicenseLeaseCertificates(input.Filter);
                output.WebResult.Records.AddRange(grplicenseassignments);
                output.WebResult.Success = true;
            }
            return output;
        }

        /// <summary>
        /// Needs a valid handle and account-administrator rights; either failure returns without a
        /// message, with Success at its default. Records lacking a SyncId get a new GUID before the
        /// save, so every inserted row carries one. The true flag marks this as an add, and the
        /// manager reports into WebResult.
        /// </summary>
        public virtual AddLIC_GroupLicenseAssignmentsResponse AddLIC_GroupLicenseAssignments(AddLIC_GroupLicenseAssignmentsRequest input)
        {
            var output = new AddLIC_GroupLicenseAssignmentsResponse();
            if (!ValidateHandle(input, output))
                return output;

            if (!CheckAccountAdmin(input, output))
                return output;

            NLogHelper.Debug("AddLIC_GroupLicenseAssignments: {0} records", input.Records.Count);
            foreach (var rec in input.Records)
            {
                if (string.IsNullOrEmpty(rec.SyncId))
                    rec.SyncId = global::LicenseManager.Contracts.Utils.CreateGuid();
            }
            output.WebResult.Success = LicenseManager.Save<LIC_GroupLicenseAssignment>(input.Records, true, output.WebResult);
            return output;
        }

        /// <summary>
        /// Loads the stored rows for the incoming Ids and copies each stored SyncId onto the
        /// matching incoming record, replacing what the client sent. Records with no stored match
        /// keep their own SyncId. Saved with false, the update counterpart of the add above.
        /// </summary>
        public virtual UpdateLIC_GroupLicenseAssignmentsResponse UpdateLIC_GroupLicenseAssignments(UpdateLIC_GroupLicenseAssignmentsRequest input)
        {
            var output = new UpdateLIC_GroupLicenseAssignmentsResponse();
            if (!ValidateHandle(input, output))
                return output;

            if (!CheckAccountAdmin(input, output))
                return output;

            NLogHelper.Debug("UpdateLIC_GroupLicenseAssignments: {0} records", input.Records.Count);

            // One query for all Ids; the nested loop below then matches by Id, stopping at the
            // first hit for each record.
            var loadedRecords = LicenseManager.GetGroupLicenseAssignmens(input.Records.Select(rec => rec.Id));
            foreach (var rec in input.Records)
            {
                foreach (var l in loadedRecords)
                {
                    if (rec.Id == l.Id)
                    {
                        rec.SyncId = l.SyncId;
                        break;
                    }
                }
            }

            output.WebResult.Success = LicenseManager.Save<LIC_GroupLicenseAssignment>(input.Records, false, output.WebResult);
            return output;
        }

        /// <summary>
        /// The manager fills UpdateResult in place. Its error text is copied to Message
        /// unconditionally, so Message may be null or empty on success.
        /// </summary>
        public virtual UpdateLicense_NotificationContactResponse UpdateLicense_NotificationContact(UpdateLicense_NotificationContactRequest input)
        {
            var output = new UpdateLicense_NotificationContactResponse();
            if (!ValidateHandle(input, output))
                return output;
            string errorMessage;
            LicenseManager.UpdateLicense_NotificationContact(input.LicenseGUID, input.ContactGUID, output.UpdateResult, out errorMessage);
            output.Message = errorMessage;
            return output;
        }

        /// <summary>
        /// Returns one page of licenses. StartOffset is echoed from the request, and PageSize is
        /// the requested Count, or the manager's total when Count is null. Example: Count null with
        /// 250 matching licenses gives PageSize 250; Count 20 gives 20 whatever the total.
        /// </summary>
        public virtual GetLIC_LicensesExtResponse GetLIC_LicensesExt(GetLIC_LicensesExtRequest input)
        {
            var output = new GetLIC_LicensesExtResponse();
            if (!ValidateHandle(input, output))
                return output;

            int totalRecords;
            var licenses = LicenseManager.GetLicensesExt(input.PublisherGUID, input.ProductGUIDs, input.LicenseStartDateBegin,
                input.LicenseStartDateEnd, input.LicenseAutoname,
                input.StartOffset, input.Count, out totalRecords);
            output.WebResult.Records = new CynovioList<LIC_LicenseExt>(licenses);
            output.WebResult.StartOffset = input.StartOffset;
            output.WebResult.PageSize = input.Count ?? totalRecords;
            output.WebResult.Success = true;
            return output;
        }


        /// <summary>
        /// Wraps the manager's usage list for the response; the true argument is passed as a fixed
        /// value, and Success is true whenever validation passes.
        /// </summary>
        public virtual GetLIC_LicenseUsagesResponse GetLIC_LicenseUsages(GetLIC_LicenseUsagesRequest input)
        {
            var output = new GetLIC_LicenseUsagesResponse();
            if (!ValidateHandle(input, output))
                return output;

            NLogHelper.Debug("GetLIC_LicenseUsages: {0}. LastExecuted: {1}", input.Filter, input.LastExecuted);
            output.WebResult.Records = new CynovioList<LIC_LicenseUsage>(LicenseManager.GetLicenseUsages(input.Filter, true));
            output.WebResult.Success = true;
            return output;
        }

        /// <summary>
        /// Same pattern as the usages lookup, with only the filter passed to the manager.
        /// </summary>
        public virtual GetLIC_LicenseKindsResponse GetLIC_LicenseKinds(GetLIC_LicenseKindsRequest input)
        {
            var output = new GetLIC_LicenseKindsResponse();
            if (!ValidateHandle(input, output))
                return output;

            NLogHelper.Debug("GetLIC_LicenseKinds: {0}. LastExecuted: {1}", input.Filter, input.LastExecuted);
            output.WebResult.Records = new CynovioList<LIC_LicenseKind>(LicenseManager.GetLicenseKinds(input.Filter));
            output.WebResult.Success = true;
            return output;
        }

        /// <summary>
        /// Full administrators on the fixed account get every product matching the filter; everyone
        /// else gets only products queried with their own account id. Exceptions become Success
        /// false with the exception text.
        /// </summary>
        public virtual GetLIC_ProductsResponse GetLIC_Products(GetLIC_ProductsRequest input)
        {
            var output = new GetLIC_ProductsResponse();
            if (!ValidateHandle(input, output))
                return output;

            NLogHelper.Debug("GetLIC_Products: {0}. LastExecuted: {1}", input.Filter, input.LastExecuted);
            try
            {
                IEnumerable<LIC_Product> products;
                if (CheckAdminRights(input, output))
                    products = LicenseManager.GetProducts(input.Filter);
                else
                    products = LicenseManager.GetProducts(input.Filter, output.Session.AccountId);
                output.WebResult.Records = new CynovioList<LIC_Product>(products);
                output.WebResult.Success = true;
            }
            catch (Exception ex)
            {
                output.WebResult.Success = false;
                output.WebResult.Message = ex.Message;
            }

            return output;
        }

        /// <summary>
        /// Same pattern as the usages lookup; true is again passed as a fixed argument.
        /// </summary>
        public virtual GetLIC_LicenseGeographicScopesResponse GetLIC_LicenseGeographicScopes(GetLIC_LicenseGeographicScopesRequest input)
        {
            var output = new GetLIC_LicenseGeographicScopesResponse();
            if (!ValidateHandle(input, output))
                return output;

            NLogHelper.Debug("GetLIC_LicenseGeographicScopes: {0}. LastExecuted: {1}", input.Filter, input.LastExecuted);
            output.WebResult.Records = new CynovioList<LIC_LicenseGeographicScope>(LicenseManager.GetLicenseGeographicScopes(input.Filter, true));
            output.WebResult.Success = true;
            return output;
        }

        /// <summary>
        /// Exceptions are caught into Message, but Success is computed afterwards from the record
        /// count on every path. So a failed query reports Success false together with the error
        /// text.
        /// </summary>
        public virtual GetLIC_LicensesResponse GetLIC_Licenses(GetLIC_LicensesRequest input)
        {
            var output = new GetLIC_LicensesResponse();
            if (!ValidateHandle(input, output))
                return output;

            NLogHelper.Debug("GetLIC_Licenses: {0}. LastExecuted: {1}", input.Filter, input.LastExecuted);
            try
            {
                output.WebResult.Records = new CynovioList<LIC_License>(LicenseManager.GetLicenses(input.Filter, input.ProductGUID, input.ActivationCode));
            }
            catch (Exception ex)
            {
                output.WebResult.Message = ex.Message;
            }
            output.WebResult.Success = output.WebResult.Records.Count > 0;
            return output;
        }
        /// <summary>
        /// Full administrators skip all checks. Others must pass CheckAccountAdmin or get
        /// "Insufficient Privileges". An empty list succeeds without a save. Any product returned
        /// by the id-and-account lookup is treated as another publisher's and rejects the whole
        /// batch. Finally every record's PublisherId is overwritten with the caller's account. The
        /// save runs in a try block so errors come back as a message.
        /// </summary>
        public virtual UpdateLIC_ProductsResponse UpdateLIC_Products(UpdateLIC_ProductsRequest input)
        {
            var output = new UpdateLIC_ProductsResponse();
            if (!ValidateHandle(input, output))
                return output;

            if (!CheckAdminRights(input, output))
            {
                if (!CheckAccountAdmin(input, output))
                {
                    output.WebResult.Message = "Insufficient Privileges";
                    return output;
                }
                if (input.Records.Count == 0)
                {
                    output.WebResult.Success = true;
                    return output;
                }

                var productsWithNotMatchingAccountId = LicenseManager.GetProducts(input.Records.Select(x => x.Id), output.Session.AccountId);
                if (productsWithNotMatchingAccountId.Any())
                {
                    output.WebResult.Success = false;
                    output.WebResult.Message = "Error updating products : At least one product belongs to other Publisher!";
                    return output;
                }

                // Applied to every record, so whatever publisher the client sent is replaced
                // before the save.
                foreach (var product in input.Records)
                {
                    product.PublisherId = output.Session.AccountId;
                }
            }

            NLogHelper.Debug("UpdateLIC_Products: {0} records", input.Records.Count);
            try
            {
                output.WebResult.Success = LicenseManager.Save<LIC_Product>(input.Records, false, output.WebResult);
            }
            catch (Exception ex)
            {
                output.WebResult.Success = false;
                output.WebResult.Message = "Error updating products : " + ex.Message;
            }

            return output;
        }

        /// <summary>
        /// For non-administrators the empty-list check comes before the rights check, so an empty
        /// request succeeds even for callers without account rights. Records without a ProductId
        /// are rejected. The product lookup is then fed the records' Id values, with the same
        /// reject-on-any-match rule as product updates. After a successful save, UpdateLicense runs
        /// once per record id, in input order.
        /// </summary>
        public virtual UpdateLIC_LicensesResponse UpdateLIC_Licenses(UpdateLIC_LicensesRequest input)
        {
            var output = new UpdateLIC_LicensesResponse();
            if (!ValidateHandle(input, output))
                return output;

            if (!CheckAdminRights(input, output))
            {
                if (input.Records.Count == 0)
                {
                    output.WebResult.Success = true;
                    return output;
                }
                if (!CheckAccountAdmin(input, output))
                {
                    output.WebResult.Message = "Insufficient Privileges";
                    return output;
                }

                if (input.Records.Any(x => string.IsNullOrEmpty(x.ProductId)))
                {
                    output.WebResult.Message = "Error updating Licenses : At least one License belongs to another organisation!";
                    return output;
                }

                var productsWithNotMatchingAccountId = LicenseManager.GetProducts(input.Records.Select(x => x.Id), output.Session.AccountId);
                if (productsWithNotMatchingAccountId.Any())
                {
                    output.WebResult.Success = false;
                    output.WebResult.Message = "Error updating products : At least one product belongs to other Publisher!";
                    return output;
                }
            }

            NLogHelper.Debug("UpdateLIC_Licenses: {0} records", input.Records.Count);
            output.WebResult.Success = LicenseManager.Save<LIC_License>(input.Records, false, output.WebResult);
            // The per-record UpdateLicense calls happen only after the save reported success; a
            // failed save leaves the licenses untouched by this step.
            if (output.WebResult.Success)
            {
                foreach (var rec in input.Records)
                {
                    LicenseManager.UpdateLicense(rec.Id);
                }
            }
            return output;
        }
        /// <summary>
        /// An empty filter switches to a lookup by the request's product GUIDs; otherwise the
        /// filter string is used. An exception sets Message and leaves Success at its initial
        /// value.
        /// </summary>
        public virtual GetLIC_ProductMapsResponse GetLIC_ProductMaps(GetLIC_ProductMapsRequest input)
        {
            var output = new GetLIC_ProductMapsResponse();
            if (!ValidateHandle(input, output))
                return output;

            NLogHelper.Debug("GetLIC_ProductMaps: {0}. LastExecuted: {1}", input.Filter, input.LastExecuted);
            try
            {
                var productMaps = string.IsNullOrEmpty(input.Filter)
                    ? LicenseManager.GetProductMaps(input.ProductGUIDs)
                    : LicenseManager.GetProductMaps(input.Filter);
                output.WebResult.Records = new CynovioList<LIC_ProductMap>(productMaps);
                output.WebResult.Success = true;
            }
            catch (Exception ex)
            {
                output.WebResult.Message = ex.Message;
            }

            return output;
        }

        /// <summary>
        /// Non-administrators get no CheckAccountAdmin check here. An empty list fails with
        /// "Nothing to update", whereas product updates treat it as success. Any product match in
        /// the ownership lookup rejects the batch. Save errors are caught and reported with a
        /// prefix.
        /// </summary>
        public virtual AddLIC_ProductMapsResponse AddLIC_ProductMaps(AddLIC_ProductMapsRequest input)
        {
            var output = new AddLIC_ProductMapsResponse();
            if (!ValidateHandle(input, output))
                return output;

            if (!CheckAdminRights(input, output))
            {
                if (input.Records.Count == 0)
                {
                    output.WebResult.Success = false;
                    output.WebResult.Message = "Nothing to update";
                    return output;
                }

                var productsWithNotMatchingAccountId = LicenseManager.GetProducts(input.Records.Select(x => x.Id), output.Session.AccountId);
                if (productsWithNotMatchingAccountId.Any())
                {
                    output.WebResult.Success = false;
                    output.WebResult.Message = "Error adding product maps : At least one product belongs to other Publisher!";
                    return output;
                }
            }

            NLogHelper.Debug("AddLIC_ProductMaps: {0} records", input.Records.Count);
            try
            {
                output.WebResult.Success = LicenseManager.Save<LIC_ProductMap>(input.Records, true, output.WebResult);
            }
            catch (Exception ex)
            {
                output.WebResult.Success = false;
                output.WebResult.Message = "Error adding product maps : " + ex.Message;
            }


            return output;
        }

        /// <summary>
        /// Same checks as AddLIC_ProductMaps, but the save runs with false as an update.
        /// </summary>
        public virtual UpdateLIC_ProductMapsResponse UpdateLIC_ProductMaps(UpdateLIC_ProductMapsRequest input)
        {
            var output = new UpdateLIC_ProductMapsResponse();
            if (!ValidateHandle(input, output))
                return output;

            if (!CheckAdminRights(input, output))
            {
                if (input.Records.Count == 0)
                {
                    output.WebResult.Success = false;
                    output.WebResult.Message = "Nothing to update";
                    return output;
                }

                var productsWithNotMatchingAccountId = LicenseManager.GetProducts(input.Records.Select(x => x.Id), output.Session.AccountId);
                if (productsWithNotMatchingAccountId.Any())
                {
                    output.WebResult.Success = false;
                    output.WebResult.Message = "Error updating product maps : At least one product belongs to other Publisher!";
                    return output;
                }
            }

            NLogHelper.Debug("UpdateLIC_ProductMaps: {0} records", input.Records.Count);
            try
            {
                output.WebResult.Success = LicenseManager.Save<LIC_ProductMap>(input.Records, false, output.WebResult);
            }
            catch (Exception ex)
            {
                output.WebResult.Success = false;
                output.WebResult.Message = "Error updating product maps : " + ex.Message;
            }


            return output;
        }

        /// <summary>
        /// Only full administrators on the fixed account may add licenses; other callers get a
        /// response with no message and Success at its default.
        /// </summary>
        public virtual AddLIC_LicensesResponse AddLIC_Licenses(AddLIC_LicensesRequest input)
        {
            var output = new AddLIC_LicensesResponse();
            if (!ValidateHandle(input, output))
                return output;

            if (!CheckAdminRights(input, output))
                return output;

            NLogHelper.Debug("AddLIC_Licenses: {0} records", input.Records.Count);
            output.WebResult.Success = LicenseManager.Save<LIC_License>(input.Records, true, output.WebResult);
            return output;
        }

        /// <summary>
        /// A missing StartDate is set to the current UTC time on the request itself. The duration
        /// is the whole number of days from start to end, truncated. Example: an end 10.5 days
        /// after the start gives 10. An end not after the start gives -1. A license returned by the
        /// manager clears any error text, so Message is empty whenever License is set.
        /// </summary>
        public virtual CreateLicenseResponse CreateLicense(CreateLicenseRequest input)
        {
            var output = new CreateLicenseResponse();
            if (!ValidateHandle(input, output))
                return output;

            int licenseDurationDays;
            if (input.StartDate == null)
                input.StartDate = DateTime.UtcNow;
            NLogHelper.Info(input.StartDate.Value.ToString("yyyy-MM-dd hh:mm:ss"));
            NLogHelper.Info(input.EndDate.ToString("yyyy-MM-dd hh:mm:ss"));
            // StartDate is non-null at this point, so this comparison and the .Value access below
            // cannot meet a null start.
            if ((input.EndDate > input.StartDate))
                licenseDurationDays = (int)(input.EndDate - input.StartDate.Value).TotalDays;
            else
                licenseDurationDays = -1;
            NLogHelper.Info("{0}", licenseDurationDays);

            var errorMessage = string.Empty;
            LIC_License newLicense = null;
            LicenseManager.CreateLicense(input.UserGUID, input.OrganisationGUID, input.ProductGUID, input.CampaignCode,
                input.UserCount, licenseDurationDays, input.StartDate, ref newLicense, ref errorMessage);
            if (newLicense != null) errorMessage = string.Empty;

            output.License = newLicense;
            output.Message = errorMessage;

            return output;
        }

        /// <summary>
        /// Any exception becomes Success false with a prefixed message and is logged; on success
        /// the created product is returned in WebResult.
        /// </summary>
        public virtual CreateExtensionLicenseProductResponse CreateExtensionLicenseProduct(CreateExtensionLicenseProductRequest input)
        {
            var output = new CreateExtensionLicenseProductResponse();
            if (!ValidateHandle(input, output))
                return output;

            try
            {
                output.WebResult.Product = LicenseManager.CreateExtensionLicenseProduct(input.ExtensionID, input.ProductLineGUID,
                                                                                        input.PublisherGUID, input.TechnologyName,
                                                                                        input.LicenseTypeGUID, input.LicenseUsageGUID,
                                                                                        input.GeographicScopeGUID, input.LicenseDuration);
                output.WebResult.Success = true;
            }
            catch (Exception ex)
            {
                output.WebResult.Success = false;
                output.WebResult.Message = "Error CreateExtensionLicenseProduct : " + ex.Message;
                NLogHelper.Error(ex.Message);
            }
            return output;
        }

        /// <summary>
        /// Passes the subscriptions and the caller's handle to the license manager. Success is
        /// never set here, and exceptions propagate to the caller.
        /// </summary>
        public virtual SynchronizeWithZuoraResponse SynchronizeWithZuora(SynchronizeWithZuoraRequest input)
        {
            var output = new SynchronizeWithZuoraResponse();
            if (!ValidateHandle(input, output))
                return output;

            LicenseManager.SynchronizeWithZuora(input.Subscriptions, input.Handle);
            return output;
        }

        /// <summary>
        /// Non-administrators must name a subscription, and its AccountGUID must equal their
        /// session AccountId by exact string comparison; either failure returns a message. Success
        /// is set to true before the cancel, so only an exception turns it false. The manager's
        /// message is copied either way.
        /// </summary>
        public virtual CancelSubscriptionResponse CancelSubscription(CancelSubscriptionRequest input)
        {
            var output = new CancelSubscriptionResponse();
            if (!ValidateHandle(input, output))
                return output;

            if (!CheckAdminRights(input, output))
            {
                if (string.IsNullOrEmpty(input.SubscriptionGUID))
                {
                    output.WebResult.Success = false;
                    output.WebResult.Message = "Subscription with empty Id can not be found.";
                    return output;
                }
                var subscription = LicenseManager.GetSubscription(input.SubscriptionGUID);
                if (subscription.AccountGUID != output.Session.AccountId)
                {
                    output.WebResult.Success = false;
                    output.WebResult.Message = "Subscription belongs to another organisation.";
                    return output;
                }
            }
            NLogHelper.Info("Cancel Subscription: SubscriptionGUID = " + input.SubscriptionGUID);
            output.WebResult.Success = true;
            try
            {
                string message;
                LicenseManager.CancelSubscription(input.SubscriptionGUID, out message);
                output.WebResult.Message = message;
            }
            catch (Exception ex)
            {
                output.WebResult.Success = false;
                output.WebResult.Message = ex.Message;
                NLogHelper.Error("CancelSubscription error : " + ex.Message);
            }

            return output;
        }

        /// <summary>
        /// Forwards the license record to the manager after validation; no flag or message is set,
        /// and exceptions propagate.
        /// </summary>
        public virtual UpdateZuoraLicenseResponse UpdateZuoraLicense(UpdateZuoraLicenseRequest input)
        {
            var output = new UpdateZuoraLicenseResponse();
            if (!ValidateHandle(input, output))
                return output;

            LicenseManager.UpdateZuoraLicense(input.ZuoraLicense);
            return output;
        }

        /// <summary>
        /// Success is true when at least one private server license is available for the given
        /// product lines.
        /// </summary>
        public virtual GetLIC_AvailablePrivateServerLicensesResponse GetLIC_AvailablePrivateServerLicenses(GetLIC_AvailablePrivateServerLicensesRequest input)
        {
            var output = new GetLIC_AvailablePrivateServerLicensesResponse();
            if (!ValidateHandle(input, output))
                return output;

            output.LicenseDetails.Licenses = new CynovioList<LIC_License>(
                LicenseManager.GetLIC_AvailablePrivateServerLicenses(input.ProductLineGUIDs));
            output.LicenseDetails.Success = output.LicenseDetails.Licenses.Count > 0;
            return output;
        }

        /// <summary>
        /// Success reflects whether any license was leased; the manager's error text is copied to
        /// Message unconditionally, so it may be null.
        /// </summary>
        public virtual LeasePrivateServerLicenseResponse LeasePrivateServerLicense(LeasePrivateServerLicenseRequest input)
        {
            var output = new LeasePrivateServerLicenseResponse();
            if (!ValidateHandle(input, output))
                return output;

            string errorMessage;
            output.LeasedLicenses.LeasedLicenses = new CynovioList<LIC_LeasedLicense>(
                LicenseManager.LIC_LeasePrivateServerLicense(input.LicenseGUID, input.IsPrimary, input.Version,
                    input.ProductLineGUID, input.NodeDetails, out errorMessage));
            output.LeasedLicenses.Success = output.LeasedLicenses.LeasedLicenses.Count > 0;
            output.Message = errorMessage;
            return output;
        }
        /// <summary>
        /// Returns the product lines matching the filter; Success is true whenever validation
        /// passes, even with no records.
        /// </summary>
        public virtual GetLIC_ProductLinesResponse GetLIC_ProductLines(GetLIC_ProductLinesRequest input)
        {
            var output = new GetLIC_ProductLinesResponse();
            if (!ValidateHandle(input, output))
                return output;

            NLogHelper.Debug("GetLIC_ProductLines: " + input.Filter + ". LastExecuted: " + input.LastExecuted);
            output.WebResult.Records = new CynovioList<LIC_ProductLine>(LicenseManager.GetLIC_ProductLines(input.Filter));
            output.WebResult.Success = true;
            return output;
        }
    }
}
