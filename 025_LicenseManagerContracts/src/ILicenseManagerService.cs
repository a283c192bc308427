/*
 * Declares the WCF contract for a license management SOAP service, in which each method maps one
 * request type from the Messages namespace to one response type and is dispatched by an explicit
 * Action string equal to its operation name. The contract inherits a routing contract whose single
 * wildcard operation becomes part of it. A message whose Action header matches none of the named
 * operations therefore reaches ProcessMessage as a raw Message instead of being rejected.
 * Operations cover sessions and login, license and product records, leases and activation, group
 * assignments and subscriptions.
 */
using LicenseManager.Contracts.Messages;
using System.ServiceModel;


namespace LicenseManager.Contracts
{
    /// <summary>
    /// IRoutingService declares this same namespace. Because the interface inherits it, the named
    /// operations and the wildcard operation are described as one contract.
    /// </summary>
    [ServiceContract(
        Namespace = "http://tempuri.org/"
        )]
    public interface ILicenseManagerService : IRoutingService
    {

        /// <summary>
        /// Action is the bare operation name, not WCF's default namespace-and-contract-qualified
        /// URI, so callers must send exactly this string. Renaming it breaks existing clients, and
        /// two operations with the same Action make the contract fail to load.
        /// </summary>
        [OperationContract(
Action = "ValidateSession",
Name = "ValidateSession"
)]
ValidateSessionResponse ValidateSession(ValidateSessionRequest input);


        /// <summary>
        /// This takes the single-object request type, while CreateLicenseObjects below has its own
        /// plural request and response types.
        /// </summary>
        [OperationContract(
        Action = "CreateLicenseObject",
        Name = "CreateLicenseObject")]
        CreateLicenseObjectResponse CreateLicenseObject(CreateLicenseObjectRequest input);


        /// <summary>
        /// SafeLogin has its own message pair, separate from the LoginRequest/LoginResponse pair
        /// that Login and SimpleLogin share.
        /// </summary>
        [OperationContract(
            Action = "SafeLogin",
            Name = "SafeLogin")]
        SafeLoginResponse SafeLogin(SafeLoginRequest input);


        /// <summary>
        /// Its Action differs from CreateLicenseObject only by the trailing "s". The two strings
        /// must stay distinct, or dispatch becomes ambiguous.
        /// </summary>
        [OperationContract(
    Action = "CreateLicenseObjects",
    Name = "CreateLicenseObjects")]
        CreateLicenseObjectsResponse CreateLicenseObjects(CreateLicenseObjectsRequest input);


        [OperationContract(
            Action = "UpdateLicense",
            Name = "UpdateLicense")]
        UpdateLicenseResponse UpdateLicense(UpdateLicenseRequest input);

        /// <summary>
        /// Login and SimpleLogin take and return the same message types. The server tells them
        /// apart only by the Action header, never by the body.
        /// </summary>
        [OperationContract(Action = "Login", Name = "Login")]
        LoginResponse Login(LoginRequest input);

        /// <summary>
        /// Name is written before Action here, which has no effect, since attribute named arguments
        /// are order-independent.
        /// </summary>
        [OperationContract(
            Name = "LoginBySession",
            Action = "LoginBySession"
            )]
        LoginBySessionResponse LoginBySession(LoginBySessionRequest input);

        [OperationContract(
            Name = "GetAccountDetails",
            Action = "GetAccountDetails"
            )]
        GetAccountDetailsResponse GetAccountDetails(GetAccountDetailsRequest input);

        /// <summary>
        /// This operation and the AD16Plus variant below share one request and one response type,
        /// so changing either type changes both operations' wire format.
        /// </summary>
        [OperationContract(
            Name = "GetLIC_AvailableLicenses_ForContact",
            Action = "GetLIC_AvailableLicenses_ForContact")]
        GetLIC_AvailableLicenses_ForContactResponse GetLIC_AvailableLicenses_ForContact(GetLIC_AvailableLicenses_ForContactRequest input);

        /// <summary>
        /// Only the Action and Name separate this from GetLIC_AvailableLicenses_ForContact. A
        /// client that sends the wrong Action gets the other operation with an identical-looking
        /// response.
        /// </summary>
        [OperationContract(
    Name = "GetLIC_AvailableLicenses_ForContactAD16Plus",
    Action = "GetLIC_AvailableLicenses_ForContactAD16Plus")]
        GetLIC_AvailableLicenses_ForContactResponse GetLIC_AvailableLicenses_ForContactAD16Plus(GetLIC_AvailableLicenses_ForContactRequest input);

        /// <summary>
        /// The Ex variant has its own request and response types, unlike the AD16Plus variant.
        /// </summary>
        [OperationContract(
            Name = "GetLIC_AvailableLicenses_ForContactEx",
            Action = "GetLIC_AvailableLicenses_ForContactEx"
            )]
        GetLIC_AvailableLicenses_ForContactExResponse GetLIC_AvailableLicenses_ForContactEx(GetLIC_AvailableLicenses_ForContactExRequest input);

      
        /// <summary>
        /// Name is not set, so WCF uses the method name, which currently equals the Action.
        /// Renaming the method would change the published operation name while the Action stays
        /// fixed.
        /// </summary>
        [OperationContract(Action = "GetLIC_AvailableStandaloneLicenses_ForContact")]
        GetLIC_AvailableStandaloneLicenses_ForContactResponse GetLIC_AvailableStandaloneLicenses_ForContact(GetLIC_AvailableStandaloneLicenses_ForContactRequest input);


        [OperationContract(
Name = "GetPRT_ContactDetails",
Action = "GetPRT_ContactDetails")]
        GetPRT_ContactDetailsResponse GetPRT_ContactDetails(GetPRT_ContactDetailsRequest input);

        /// <summary>
        /// Like every operation here, this one leaves ReplyAction unset, so WCF derives the reply
        /// action from the contract namespace, contract name and operation name.
        /// </summary>
        [OperationContract(
            Name = "GetPRT_GlobalServiceUrl",
            Action = "GetPRT_GlobalServiceUrl"
            )]
        GetPRT_GlobalServiceUrlResponse GetPRT_GlobalServiceUrl(GetPRT_GlobalServiceUrlRequest input);

        /// <summary>
        /// This query is keyed by license assignments, while the next one is keyed by licenses.
        /// Each has its own message pair.
        /// </summary>
        [OperationContract(
            Name = "GetLIC_ActiveLeasesForLicenseAssignments",
            Action = "GetLIC_ActiveLeasesForLicenseAssignments"
            )]
        GetLIC_ActiveLeasesForLicenseAssignmentsResponse GetLIC_ActiveLeasesForLicenseAssignments(GetLIC_ActiveLeasesForLicenseAssignmentsRequest input);

        
        [OperationContract(
            Name = "GetLIC_ActiveLeasesForLicenses",
            Action = "GetLIC_ActiveLeasesForLicenses"
            )]
        GetLIC_ActiveLeasesForLicensesResponse GetLIC_ActiveLeasesForLicenses(GetLIC_ActiveLeasesForLicensesRequest input);


     
        /// <summary>
        /// LeaseOnDemandLicense, ReturnLease and ForceReturnLease each have their own message
        /// types. Any ordering between leasing and returning is enforced by the implementation, not
        /// by this contract.
        /// </summary>
        [OperationContract(
            Name = "LeaseOnDemandLicense",
            Action = "LeaseOnDemandLicense"
            )]
        LeaseOnDemandLicenseResponse LeaseOnDemandLicense(LeaseOnDemandLicenseRequest input);

        [OperationContract(
 Name = "ReturnLease",
 Action = "ReturnLease"
 )]
        ReturnLeaseResponse ReturnLease(ReturnLeaseRequest input);

        /// <summary>
        /// ForceReturnLease is a separate action from ReturnLease, so a caller must pick it
        /// explicitly. Nothing here falls back from one to the other.
        /// </summary>
        [OperationContract(
Name = "ForceReturnLease",
Action = "ForceReturnLease"
)]
        ForceReturnLeaseResponse ForceReturnLease(ForceReturnLeaseRequest input);

        [OperationContract(
            Name = "ActivateStandaloneLicense",
            Action = "ActivateStandaloneLicense"
            )]
        ActivateStandaloneLicenseResponse ActivateStandaloneLicense(ActivateStandaloneLicenseRequest input);

         /// <summary>
         /// The leading extra space before the attribute is whitespace only and does not affect the
         /// contract.
         /// </summary>
         [OperationContract(
            Name = "ValidateLicenseLease",
            Action = "ValidateLicenseLease"
            )]
        ValidateLicenseLeaseResponse ValidateLicenseLease(ValidateLicenseLeaseRequest input);

      

        /// <summary>
        /// This operation takes no parameters, so its request body carries no data. It is the only
        /// operation here without a request type.
        /// </summary>
        [OperationContract(
            Name = "GetAuthenticationMode",
            Action = "GetAuthenticationMode"
            )]
        GetAuthenticationModeResponse GetAuthenticationMode();

        /// <summary>
        /// SimpleLogin reuses LoginRequest/LoginResponse under its own Action, so any change to
        /// those message types affects Login too.
        /// </summary>
        [OperationContract(
            Name = "SimpleLogin",
            Action = "SimpleLogin"
            )]
        LoginResponse SimpleLogin(LoginRequest input);


       

        /// <summary>
        /// The trailing space sits outside the Action string literal, so the action is exactly the
        /// operation name.
        /// </summary>
        [OperationContract(
            Name = "GetLIC_LicenseDetails",
            Action = "GetLIC_LicenseDetails" 
            )]
        GetLIC_LicenseDetailsResponse GetLIC_LicenseDetails(GetLIC_LicenseDetailsRequest input);

        [OperationContract(
            Name = "GetLIC_GroupLicenseAssignments",
            Action = "GetLIC_GroupLicenseAssignments"
            )]
        GetLIC_GroupLicenseAssignmentsResponse GetLIC_GroupLicenseAssignments(GetLIC_GroupLicenseAssignmentsRequest input);

        /// <summary>
        /// The ordered and unordered certificate queries have separate message pairs, so each can
        /// change shape independently.
        /// </summary>
        [OperationContract(
            Name = "GetLIC_LicenseLeaseCertificates_Ordered",
            Action = "GetLIC_LicenseLeaseCertificates_Ordered"
            )]
        GetLIC_LicenseLeaseCertificates_OrderedResponse GetLIC_LicenseLeaseCertificates_Ordered(GetLIC_LicenseLeaseCertificates_OrderedRequest input);

        [OperationContract(
            Name = "GetLIC_LicenseLeaseCertificates",
            Action = "GetLIC_LicenseLeaseCertificates"
            )]
        GetLIC_LicenseLeaseCertificatesResponse GetLIC_LicenseLeaseCertificates(GetLIC_LicenseLeaseCertificatesRequest input);

        /// <summary>
        /// The Add and Update operations for group assignments are separate actions with their own
        /// message types, and nothing here merges them into one upsert.
        /// </summary>
        [OperationContract(
            Name = "AddLIC_GroupLicenseAssignments",
            Action = "AddLIC_GroupLicenseAssignments"
            )]
        AddLIC_GroupLicenseAssignmentsResponse AddLIC_GroupLicenseAssignments(AddLIC_GroupLicenseAssignmentsRequest input);

        [OperationContract(
            Name = "UpdateLIC_GroupLicenseAssignments",
            Action = "UpdateLIC_GroupLicenseAssignments"
            )]
        UpdateLIC_GroupLicenseAssignmentsResponse UpdateLIC_GroupLicenseAssignments(UpdateLIC_GroupLicenseAssignmentsRequest input);



        [OperationContract(
            Name = "UpdateLicense_NotificationContact",
            Action = "UpdateLicense_NotificationContact"
            )]
        UpdateLicense_NotificationContactResponse UpdateLicense_NotificationContact(UpdateLicense_NotificationContactRequest input);



        /// <summary>
        /// The lookup operations from here on follow the same pattern: Name and Action equal the
        /// method name, with one request type and one response type each.
        /// </summary>
        [OperationContract(
            Name = "GetLIC_LicenseUsages",
            Action = "GetLIC_LicenseUsages"
            )]
        GetLIC_LicenseUsagesResponse GetLIC_LicenseUsages(GetLIC_LicenseUsagesRequest input);

        [OperationContract(
            Name = "GetLIC_LicenseKinds",
            Action = "GetLIC_LicenseKinds"
            )]
        GetLIC_LicenseKindsResponse GetLIC_LicenseKinds(GetLIC_LicenseKindsRequest input);

        [OperationContract(
            Name = "GetLIC_Products",
            Action = "GetLIC_Products"
            )]
        GetLIC_ProductsResponse GetLIC_Products(GetLIC_ProductsRequest input);

        [OperationContract(
            Name = "GetLIC_LicenseGeographicScopes",
            Action = "GetLIC_LicenseGeographicScopes"
            )]
        GetLIC_LicenseGeographicScopesResponse GetLIC_LicenseGeographicScopes(GetLIC_LicenseGeographicScopesRequest input);

        [OperationContract(
            Name = "GetLIC_Licenses",
            Action = "GetLIC_Licenses"
            )]
        GetLIC_LicensesResponse GetLIC_Licenses(GetLIC_LicensesRequest input);

        [OperationContract(
            Name = "GetLIC_LicensesExt",
            Action = "GetLIC_LicensesExt"
            )]
        GetLIC_LicensesExtResponse GetLIC_LicensesExt(GetLIC_LicensesExtRequest input);

        /// <summary>
        /// The Update operations below take dedicated request types, separate from the Get and Add
        /// request types for the same records.
        /// </summary>
        [OperationContract(
    Name = "UpdateLIC_Products",
    Action = "UpdateLIC_Products"
    )]
        UpdateLIC_ProductsResponse UpdateLIC_Products(UpdateLIC_ProductsRequest input);


        [OperationContract(
Name = "UpdateLIC_Licenses",
Action = "UpdateLIC_Licenses"
)]
        UpdateLIC_LicensesResponse UpdateLIC_Licenses(UpdateLIC_LicensesRequest input);


        [OperationContract(
Name = "GetLIC_ProductMaps",
Action = "GetLIC_ProductMaps"
)]
        GetLIC_ProductMapsResponse GetLIC_ProductMaps(GetLIC_ProductMapsRequest input);

        [OperationContract(
            Name = "AddLIC_ProductMaps",
            Action = "AddLIC_ProductMaps"
            )]
        AddLIC_ProductMapsResponse AddLIC_ProductMaps(AddLIC_ProductMapsRequest input);

        [OperationContract(
            Name = "UpdateLIC_ProductMaps",
            Action = "UpdateLIC_ProductMaps"
            )]
        UpdateLIC_ProductMapsResponse UpdateLIC_ProductMaps(UpdateLIC_ProductMapsRequest input);

        /// <summary>
        /// AddLIC_Licenses, CreateLicense and CreateLicenseObject are distinct actions with
        /// distinct message types. The shared word in their names does not make them
        /// interchangeable on the wire.
        /// </summary>
        [OperationContract(
Name = "AddLIC_Licenses",
Action = "AddLIC_Licenses")]
        AddLIC_LicensesResponse AddLIC_Licenses(AddLIC_LicensesRequest input);

        [OperationContract(
            Name = "CreateLicense",
            Action = "CreateLicense")]
        CreateLicenseResponse CreateLicense(CreateLicenseRequest input);

        [OperationContract(
            Name = "CreateExtensionLicenseProduct",
            Action = "CreateExtensionLicenseProduct")]
        CreateExtensionLicenseProductResponse CreateExtensionLicenseProduct(CreateExtensionLicenseProductRequest input);

        [OperationContract(
    Name = "SynchronizeWithZuora",
    Action = "SynchronizeWithZuora")]
        SynchronizeWithZuoraResponse SynchronizeWithZuora(SynchronizeWithZuoraRequest input);

        /// <summary>
        /// CancelSubscription, like the other subscription operations around it, has a synchronous
        /// request–reply signature, and no operation in this contract is one-way.
        /// </summary>
        [OperationContract(
            Name = "CancelSubscription",
            Action = "CancelSubscription")]
        CancelSubscriptionResponse CancelSubscription(CancelSubscriptionRequest input);

        [OperationContract(
            Name = "UpdateZuoraLicense",
            Action = "UpdateZuoraLicense")]
        UpdateZuoraLicenseResponse UpdateZuoraLicense(UpdateZuoraLicenseRequest input);

        /// <summary>
        /// The private-server query and LeasePrivateServerLicense below have their own message
        /// pairs, apart from the on-demand lease operations.
        /// </summary>
        [OperationContract(
            Name = "GetLIC_AvailablePrivateServerLicenses",
            Action = "GetLIC_AvailablePrivateServerLicenses" 
            )]
        GetLIC_AvailablePrivateServerLicensesResponse GetLIC_AvailablePrivateServerLicenses(GetLIC_AvailablePrivateServerLicensesRequest input);

        [OperationContract(
            Name = "LeasePrivateServerLicense",
            Action = "LeasePrivateServerLicense" 
            )]
        LeasePrivateServerLicenseResponse LeasePrivateServerLicense(LeasePrivateServerLicenseRequest input);

        /// <summary>
        /// This is the last named operation. A message whose action is not listed above falls
        /// through to ProcessMessage.
        /// </summary>
        [OperationContract(
            Name = "GetLIC_ProductLines",
            Action = "GetLIC_ProductLines"
            )]
        GetLIC_ProductLinesResponse GetLIC_ProductLines(GetLIC_ProductLinesRequest input);

    }


    /// <summary>
    /// This is the base contract. Its one operation receives any message that no named operation in
    /// a derived contract claims.
    /// </summary>
    [ServiceContract(Namespace="http://tempuri.org/")]
    public interface IRoutingService
    {
        /// <summary>
        /// Action "*" makes WCF deliver every unmatched message here, and ReplyAction "*" keeps
        /// whatever action the returned Message carries. A contract may have only one Action "*"
        /// operation, so adding another one to the derived interface would stop the service from
        /// loading.
        /// </summary>
        [OperationContract(Action="*", ReplyAction="*")]
        System.ServiceModel.Channels.Message ProcessMessage(System.ServiceModel.Channels.Message request);
    }
  
}
