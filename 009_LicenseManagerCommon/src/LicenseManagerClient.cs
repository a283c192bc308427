/*
 * Wraps the license manager SOAP service in a WCF client that is built from one URL. The static
 * CreateBinding runs first, as an argument to the base constructor, and picks transport security
 * from the URL scheme, so one string sets both the endpoint address and whether TLS is used.
 * Methods that reach the server hand their request object unchanged to the typed Channel proxy
 * that ClientBase supplies, and return its response as is. The class keeps no fields, caching or
 * retry of its own, so exceptions raised by the channel go straight to the caller.
 */
using LicenseManager.Contracts;
using LicenseManager.Contracts.Messages;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace LicenseManager.Common
{
    /// <summary>
    /// The generic argument of ClientBase fixes the contract that Channel speaks, so every
    /// operation forwarded below must exist on ILicenseManagerService. Once a WCF client's channel
    /// has faulted, the instance can't be reused, so after a communication error callers need a new
    /// LicenseManagerClient.
    /// </summary>
    public class LicenseManagerClient : ClientBase<ILicenseManagerService>, ILicenseManagerService, IRoutingService
    {
        #region Methods

        /// <summary>
        /// Static because it runs before the instance exists. A null URL throws
        /// ArgumentNullException and a malformed or relative one throws UriFormatException here, so
        /// a bad URL fails during construction rather than at the first call.
        /// </summary>
        private static BasicHttpBinding CreateBinding(string serviceUrl)
        {
            Uri _serviceUri = new Uri(serviceUrl);

            BasicHttpBinding _binding = new BasicHttpBinding(_serviceUri.Scheme == Uri.UriSchemeHttps ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);

            // All three limits are raised to Int32.MaxValue (2,147,483,647 bytes) so that replies
            // larger than WCF's defaults are accepted. Under the defaults, MaxReceivedMessageSize
            // is 65,536 bytes.
            _binding.MaxBufferPoolSize = Int32.MaxValue;
            _binding.MaxReceivedMessageSize = Int32.MaxValue;
            // In the default buffered transfer mode, WCF requires MaxBufferSize to equal
            // MaxReceivedMessageSize and throws when the channel is built if they differ, so
            // change the two together.
            _binding.MaxBufferSize = Int32.MaxValue;

            return _binding;
        }

        #endregion

        /// <summary>
        /// The same string feeds both the binding and the endpoint address, so the scheme and the
        /// address always agree. Constructing the client contacts nothing; the connection opens
        /// when Channel is first used.
        /// </summary>
        public LicenseManagerClient(string serviceUrl)
            : base(CreateBinding(serviceUrl), new EndpointAddress(serviceUrl))
        { }



        #region ILicenseManagerService members

        public Message ProcessMessage(Message request)
        {
            throw new System.NotImplementedException();
        }

        public ValidateSessionResponse ValidateSession(ValidateSessionRequest input)
        {
            throw new System.NotImplementedException();
        }

        public CreateLicenseObjectResponse CreateLicenseObject(CreateLicenseObjectRequest input)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Sends the request unaltered through Channel and returns the server's response object.
        /// This method adds no checks, so a null input is passed to the proxy as given.
        /// </summary>
        public SafeLoginResponse SafeLogin(SafeLoginRequest input)
        {
            return this.Channel.SafeLogin(input);
        }

        public CreateLicenseObjectsResponse CreateLicenseObjects(CreateLicenseObjectsRequest input)
        {
            throw new System.NotImplementedException();
        }

        public UpdateLicenseResponse UpdateLicense(UpdateLicenseRequest input)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Login and SimpleLogin share LoginRequest and LoginResponse but reach different service
        /// operations, so the method called, not the request content, decides which server code
        /// runs.
        /// </summary>
        public LoginResponse Login(LoginRequest input)
        {
            return this.Channel.Login(input);
        }

        /// <summary>
        /// Each forwarded call is a synchronous request and reply. It blocks the calling thread
        /// until the service answers or the binding's send timeout expires.
        /// </summary>
        public LoginBySessionResponse LoginBySession(LoginBySessionRequest input)
        {
            return this.Channel.LoginBySession(input);
        }

        public GetAccountDetailsResponse GetAccountDetails(GetAccountDetailsRequest input)
        {
            throw new System.NotImplementedException();
        }

        public GetLIC_AvailableLicenses_ForContactResponse GetLIC_AvailableLicenses_ForContact(GetLIC_AvailableLicenses_ForContactRequest input)
        {
            throw new System.NotImplementedException();
        }

        public GetLIC_AvailableLicenses_ForContactResponse GetLIC_AvailableLicenses_ForContactAD16Plus(GetLIC_AvailableLicenses_ForContactRequest input)
        {
            throw new System.NotImplementedException();
        }

        public GetLIC_AvailableLicenses_ForContactExResponse GetLIC_AvailableLicenses_ForContactEx(GetLIC_AvailableLicenses_ForContactExRequest input)
        {
            throw new System.NotImplementedException();
        }

        public GetLIC_AvailableStandaloneLicenses_ForContactResponse GetLIC_AvailableStandaloneLicenses_ForContact(GetLIC_AvailableStandaloneLicenses_ForContactRequest input)
        {
            throw new System.NotImplementedException();
        }

        public GetPRT_ContactDetailsResponse GetPRT_ContactDetails(GetPRT_ContactDetailsRequest input)
        {
            throw new System.NotImplementedException();
        }

        public GetPRT_GlobalServiceUrlResponse GetPRT_GlobalServiceUrl(GetPRT_GlobalServiceUrlRequest input)
        {
            throw new System.NotImplementedException();
        }

        public GetLIC_ActiveLeasesForLicenseAssignmentsResponse GetLIC_ActiveLeasesForLicenseAssignments(GetLIC_ActiveLeasesForLicenseAssignmentsRequest input)
        {
            throw new System.NotImplementedException();
        }

        public GetLIC_ActiveLeasesForLicensesResponse GetLIC_ActiveLeasesForLicenses(GetLIC_ActiveLeasesForLicensesRequest input)
        {
            throw new System.NotImplementedException();
        }

        public LeaseOnDemandLicenseResponse LeaseOnDemandLicense(LeaseOnDemandLicenseRequest input)
        {
            throw new System.NotImplementedException();
        }

        public ReturnLeaseResponse ReturnLease(ReturnLeaseRequest input)
        {
            throw new System.NotImplementedException();
        }

        public ForceReturnLeaseResponse ForceReturnLease(ForceReturnLeaseRequest input)
        {
            throw new System.NotImplementedException();
        }

        public ActivateStandaloneLicenseResponse ActivateStandaloneLicense(ActivateStandaloneLicenseRequest input)
        {
            throw new System.NotImplementedException();
        }

        public ValidateLicenseLeaseResponse ValidateLicenseLease(ValidateLicenseLeaseRequest input)
        {
            throw new System.NotImplementedException();
        }

        public GetAuthenticationModeResponse GetAuthenticationMode()
        {
            throw new NotImplementedException();
        }

        #endregion

        #region ILicenseManagerService Members


        /// <summary>
        /// Swapping this call for Login keeps the same request and response types but targets a
        /// different operation on the service.
        /// </summary>
        public LoginResponse SimpleLogin(LoginRequest input)
        {
            return this.Channel.SimpleLogin(input);
        }

        /// <summary>
        /// The response is neither read nor cached here, so each call makes a fresh round trip.
        /// </summary>
        public GetLIC_LicenseDetailsResponse GetLIC_LicenseDetails(GetLIC_LicenseDetailsRequest input)
        {
            return this.Channel.GetLIC_LicenseDetails(input);
        }

        public GetLIC_GroupLicenseAssignmentsResponse GetLIC_GroupLicenseAssignments(GetLIC_GroupLicenseAssignmentsRequest input)
        {
            throw new System.NotImplementedException();
        }

        public GetLIC_LicenseLeaseCertificates_OrderedResponse GetLIC_LicenseLeaseCertificates_Ordered(GetLIC_LicenseLeaseCertificates_OrderedRequest input)
        {
            throw new System.NotImplementedException();
        }

        public GetLIC_LicenseLeaseCertificatesResponse GetLIC_LicenseLeaseCertificates(GetLIC_LicenseLeaseCertificatesRequest input)
        {
            throw new System.NotImplementedException();
        }

        public AddLIC_GroupLicenseAssignmentsResponse AddLIC_GroupLicenseAssignments(AddLIC_GroupLicenseAssignmentsRequest input)
        {
            throw new System.NotImplementedException();
        }

        public UpdateLIC_GroupLicenseAssignmentsResponse UpdateLIC_GroupLicenseAssignments(UpdateLIC_GroupLicenseAssignmentsRequest input)
        {
            throw new System.NotImplementedException();
        }

        public UpdateLicense_NotificationContactResponse UpdateLicense_NotificationContact(UpdateLicense_NotificationContactRequest input)
        {
            throw new System.NotImplementedException();
        }

        public GetLIC_LicenseUsagesResponse GetLIC_LicenseUsages(GetLIC_LicenseUsagesRequest input)
        {
            throw new System.NotImplementedException();
        }

        public GetLIC_LicenseKindsResponse GetLIC_LicenseKinds(GetLIC_LicenseKindsRequest input)
        {
            throw new System.NotImplementedException();
        }

        public GetLIC_ProductsResponse GetLIC_Products(GetLIC_ProductsRequest input)
        {
            throw new System.NotImplementedException();
        }

        public GetLIC_LicenseGeographicScopesResponse GetLIC_LicenseGeographicScopes(GetLIC_LicenseGeographicScopesRequest input)
        {
            throw new System.NotImplementedException();
        }

        public GetLIC_LicensesResponse GetLIC_Licenses(GetLIC_LicensesRequest input)
        {
            throw new System.NotImplementedException();
        }

        public GetLIC_LicensesExtResponse GetLIC_LicensesExt(GetLIC_LicensesExtRequest input)
        {
            throw new System.NotImplementedException();
        }

        public UpdateLIC_ProductsResponse UpdateLIC_Products(UpdateLIC_ProductsRequest input)
        {
            throw new System.NotImplementedException();
        }

        public UpdateLIC_LicensesResponse UpdateLIC_Licenses(UpdateLIC_LicensesRequest input)
        {
            throw new System.NotImplementedException();
        }

        public GetLIC_ProductMapsResponse GetLIC_ProductMaps(GetLIC_ProductMapsRequest input)
        {
            throw new System.NotImplementedException();
        }

        public AddLIC_ProductMapsResponse AddLIC_ProductMaps(AddLIC_ProductMapsRequest input)
        {
            throw new System.NotImplementedException();
        }

        public UpdateLIC_ProductMapsResponse UpdateLIC_ProductMaps(UpdateLIC_ProductMapsRequest input)
        {
            throw new System.NotImplementedException();
        }

        public AddLIC_LicensesResponse AddLIC_Licenses(AddLIC_LicensesRequest input)
        {
            throw new System.NotImplementedException();
        }

        public CreateLicenseResponse CreateLicense(CreateLicenseRequest input)
        {
            throw new System.NotImplementedException();
        }

        public CreateExtensionLicenseProductResponse CreateExtensionLicenseProduct(CreateExtensionLicenseProductRequest input)
        {
            throw new System.NotImplementedException();
        }

        public SynchronizeWithZuoraResponse SynchronizeWithZuora(SynchronizeWithZuoraRequest input)
        {
            throw new System.NotImplementedException();
        }

        public CancelSubscriptionResponse CancelSubscription(CancelSubscriptionRequest input)
        {
            throw new System.NotImplementedException();
        }

        public UpdateZuoraLicenseResponse UpdateZuoraLicense(UpdateZuoraLicenseRequest input)
        {
            throw new System.NotImplementedException();
        }

        public GetLIC_AvailablePrivateServerLicensesResponse GetLIC_AvailablePrivateServerLicenses(GetLIC_AvailablePrivateServerLicensesRequest input)
        {
            throw new System.NotImplementedException();
        }

        public LeasePrivateServerLicenseResponse LeasePrivateServerLicense(LeasePrivateServerLicenseRequest input)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// This call relies on the receive limits raised in CreateBinding. Under WCF defaults, a
        /// reply larger than 65,536 bytes would be refused.
        /// </summary>
        public GetLIC_ProductLinesResponse GetLIC_ProductLines(GetLIC_ProductLinesRequest input)
        {
            return this.Channel.GetLIC_ProductLines(input);
        }

        #endregion

    }
}
