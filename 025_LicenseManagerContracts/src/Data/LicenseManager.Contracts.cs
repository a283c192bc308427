/*
 * Defines the wire contracts for a license-management service. They come in three kinds: data
 * contracts written by the data-contract serializer, WCF message contracts that wrap request and
 * response bodies, and one generic list type used for every collection these contracts carry.
 * Requests and responses come in pairs whose wrapper names match one operation, and each pair
 * extends a base request or response type for its service area. Several responses create their
 * result object in the constructor, so a response built with new already has a non-null body
 * object to fill in. Element names, namespaces, Order values and IsRequired flags fix the XML
 * shape, so changing any of them changes what peers must send and accept.
 */
namespace LicenseManager.Contracts.Data
{
    /// <summary>
    /// No Name or Namespace is given, so the contract name comes from the class name and the
    /// namespace from the CLR namespace. The data-contract serializer writes the base type's
    /// members before the ones declared here, so the base type must also be serializable by it.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public sealed class LIC_LeasedLicense_OnDemand : LicenseManager.Contracts.Data.LIC_LeasedLicense {
        
        private string licenseAssignmentGUIDField;
        
        private bool seatCountExceededField;
        
        /// <summary>
        /// IsRequired=true makes reading fail with a SerializationException if this element is
        /// absent. EmitDefaultValue=true writes the element even when the value is null, so output
        /// from this type always contains it. Order=4 places it before the Order=5 member below.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Order=4)]
        public string LicenseAssignmentGUID {
            get {
                return this.licenseAssignmentGUIDField;
            }
            set {
                this.licenseAssignmentGUIDField = value;
            }
        }
        
        /// <summary>
        /// For a bool, EmitDefaultValue=true means false is still written. A reader therefore
        /// always finds this element, as IsRequired demands.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Order=5)]
        public bool SeatCountExceeded {
            get {
                return this.seatCountExceededField;
            }
            set {
                this.seatCountExceededField = value;
            }
        }
    }
}
namespace LicenseManager.Contracts.Messages
{
    /// <summary>
    /// IsRequired is left unset and IsWrapped takes its default of true, so the body members are
    /// enclosed in an element called Login. Peers match that wrapper name, not the class name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="Login")]
    public sealed class LoginRequest : LicenseManager.Contracts.Messages.PortalMethodRequest {
        
        private string usernameField;
        
        private string passwordField;
        
        /// <summary>
        /// Name is pinned explicitly, so renaming the property leaves the wire element unchanged.
        /// Order 1 and 2 put the user name ahead of the password in the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Username", Order=1)]
        public string Username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Password", Order=2)]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="LoginResponse")]
    public sealed class LoginResponse : LicenseManager.Contracts.Messages.PortalMethodResponse {
        
        /// <summary>
        /// Holds the login outcome returned to the caller; its contents are defined by Result_Login
        /// further down.
        /// </summary>
        private LicenseManager.Contracts.Data.Result_Login loginResultField;
        
        /// <summary>
        /// Creates an empty Result_Login so code building a response can set fields on LoginResult
        /// straight away, without first checking for null.
        /// </summary>
        public LoginResponse() {
            this.LoginResult = new LicenseManager.Contracts.Data.Result_Login();
        }
        
        /// <summary>
        /// Order=0 sorts this member ahead of any body member with a higher Order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LoginResult", Order=0)]
        public LicenseManager.Contracts.Data.Result_Login LoginResult {
            get {
                return this.loginResultField;
            }
            set {
                this.loginResultField = value;
            }
        }
    }
    
    /// <summary>
    /// Wrapped in an element named ReturnLease; both body members below are qualified with the
    /// namespace named in their attributes, not left in the default one.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReturnLease")]
    public sealed class ReturnLeaseRequest : LicenseManager.Contracts.Messages.LicenseManagerMethodRequest {
        
        private string licenseAssignmentGUIDField;
        
        private string nodeDetailsField;
        
        /// <summary>
        /// Because Namespace is set per member, a peer must qualify this element with that
        /// namespace or it will not bind to the property.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string LicenseAssignmentGUID {
            get {
                return this.licenseAssignmentGUIDField;
            }
            set {
                this.licenseAssignmentGUIDField = value;
            }
        }
        
        /// <summary>
        /// Order=2 keeps node details after the assignment GUID in the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string NodeDetails {
            get {
                return this.nodeDetailsField;
            }
            set {
                this.nodeDetailsField = value;
            }
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReturnLeaseResponse")]
    public sealed class ReturnLeaseResponse : LicenseManager.Contracts.Messages.LicenseManagerMethodResponse {
        
        /// <summary>
        /// Carries the plain PRT_Result base type, which the Result_ types in this file extend.
        /// </summary>
        private LicenseManager.Contracts.Data.PRT_Result webResultField;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public LicenseManager.Contracts.Data.PRT_Result WebResult {
            get {
                return this.webResultField;
            }
            set {
                this.webResultField = value;
            }
        }
        
        /// <summary>
        /// Fills WebResult with an empty PRT_Result, so a new response serializes a result element
        /// instead of null.
        /// </summary>
        public ReturnLeaseResponse() {
            this.WebResult = new LicenseManager.Contracts.Data.PRT_Result();
        }
    }

    /// <summary>
    /// The body holds one list of subscription records, wrapped in the list type defined in this
    /// file. There is no constructor, so Subscriptions stays null until a caller assigns it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SynchronizeWithZuora")]
    public sealed class SynchronizeWithZuoraRequest : LicenseManager.Contracts.Messages.LicenseManagerMethodRequest {
        
        private LicenseManager.Contracts.CynovioList<LicenseManager.Contracts.Data.TZuoraSubscription> subscriptionsField;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public LicenseManager.Contracts.CynovioList<LicenseManager.Contracts.Data.TZuoraSubscription> Subscriptions {
            get {
                return this.subscriptionsField;
            }
            set {
                this.subscriptionsField = value;
            }
        }
    }
    
    /// <summary>
    /// Declares no body members, so its body is only the empty wrapper element named in the
    /// attribute.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SynchronizeWithZuoraResponse")]
    public sealed class SynchronizeWithZuoraResponse : LicenseManager.Contracts.Messages.LicenseManagerMethodResponse {
    }

    /// <summary>
    /// Derives from a different base request type than its siblings, and its own body carries only
    /// the license GUID.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateLicense")]
    public sealed class UpdateLicenseRequest : LicenseManager.Contracts.Messages.LicenseManagerSafeMethodRequest {
        
        private string licenseGUIDField;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string LicenseGUID {
            get {
                return this.licenseGUIDField;
            }
            set {
                this.licenseGUIDField = value;
            }
        }
    }
    
    /// <summary>
    /// Unlike the sibling responses, it sets WrapperNamespace and IsWrapped explicitly, so its
    /// empty wrapper element is qualified with the given namespace.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateLicenseResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public sealed class UpdateLicenseResponse : LicenseManager.Contracts.Messages.LicenseManagerSafeMethodResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="LoginBySession")]
    public sealed class LoginBySessionRequest : LicenseManager.Contracts.Messages.SecurePortalMethodRequest {
        
        private string sessionIDField;
        
        /// <summary>
        /// No Order is set; as the only body member, its position in the body is not affected.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/")]
        public string SessionID {
            get {
                return this.sessionIDField;
            }
            set {
                this.sessionIDField = value;
            }
        }
    }
    
    /// <summary>
    /// Both body members below are namespace-qualified and identify a license and a contact by GUID
    /// strings.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateLicense_NotificationContact")]
    public sealed class UpdateLicense_NotificationContactRequest : LicenseManager.Contracts.Messages.LicenseManagerMethodRequest {
        
        private string licenseGUIDField;
        
        private string contactGUIDField;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string LicenseGUID {
            get {
                return this.licenseGUIDField;
            }
            set {
                this.licenseGUIDField = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ContactGUID {
            get {
                return this.contactGUIDField;
            }
            set {
                this.contactGUIDField = value;
            }
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateLicense_NotificationContactResponse")]
    public sealed class UpdateLicense_NotificationContactResponse : LicenseManager.Contracts.Messages.LicenseManagerMethodResponse {
        
        /// <summary>
        /// Holds the add/update outcome; the constructor below creates an empty one.
        /// </summary>
        private LicenseManager.Contracts.Data.Result_AddUpdate updateResultField;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public LicenseManager.Contracts.Data.Result_AddUpdate UpdateResult {
            get {
                return this.updateResultField;
            }
            set {
                this.updateResultField = value;
            }
        }
        
        /// <summary>
        /// Gives a new response a non-null UpdateResult to fill in before it is sent.
        /// </summary>
        public UpdateLicense_NotificationContactResponse() {
            this.UpdateResult = new LicenseManager.Contracts.Data.Result_AddUpdate();
        }
    }

    /// <summary>
    /// Has the same wrapper name, base type and body shape as
    /// UpdateLIC_GroupLicenseAssignmentsRequest below, so the two produce messages of identical
    /// form.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateLIC_GroupLicenseAssignments")]
    public sealed class UpdateLIC_GroupLicenseAssignments : LicenseManager.Contracts.Messages.LicenseManagerSimpleDbMethodRequest {
        
        private LicenseManager.Contracts.CynovioList<LicenseManager.Contracts.Data.LIC_GroupLicenseAssignment> recordsField;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LicenseManager.Contracts.CynovioList<LicenseManager.Contracts.Data.LIC_GroupLicenseAssignment> Records {
            get {
                return this.recordsField;
            }
            set {
                this.recordsField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries a list of group license assignments under the Records element, qualified with the
    /// namespace given in the attribute.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateLIC_GroupLicenseAssignments")]
    public sealed class UpdateLIC_GroupLicenseAssignmentsRequest : LicenseManager.Contracts.Messages.LicenseManagerSimpleDbMethodRequest {

        private LicenseManager.Contracts.CynovioList<LicenseManager.Contracts.Data.LIC_GroupLicenseAssignment> recordsField;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LicenseManager.Contracts.CynovioList<LicenseManager.Contracts.Data.LIC_GroupLicenseAssignment> Records {
            get {
                return this.recordsField;
            }
            set {
                this.recordsField = value;
            }
        }
    }
    
    /// <summary>
    /// Has no constructor, unlike the other UpdateLIC_ responses, so WebResult is null until it is
    /// assigned.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateLIC_GroupLicenseAssignmentsResponse")]
    public sealed class UpdateLIC_GroupLicenseAssignmentsResponse : LicenseManager.Contracts.Messages.LicenseManagerSimpleDbMethodResponse {
        
        private LicenseManager.Contracts.Data.Result_AddUpdateList webResultField;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public LicenseManager.Contracts.Data.Result_AddUpdateList WebResult {
            get {
                return this.webResultField;
            }
            set {
                this.webResultField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries the license records to update as one list. Records is null until set, because
    /// nothing creates it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateLIC_Licenses")]
    public sealed class UpdateLIC_LicensesRequest : LicenseManager.Contracts.Messages.LicenseManagerSimpleDbMethodRequest {
        
        private LicenseManager.Contracts.CynovioList<LicenseManager.Contracts.Data.LIC_License> recordsField;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public LicenseManager.Contracts.CynovioList<LicenseManager.Contracts.Data.LIC_License> Records {
            get {
                return this.recordsField;
            }
            set {
                this.recordsField = value;
            }
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateLIC_LicensesResponse")]
    public sealed class UpdateLIC_LicensesResponse : LicenseManager.Contracts.Messages.LicenseManagerSimpleDbMethodResponse {
        
        /// <summary>
        /// Result_AddUpdateList is the list-shaped add/update result used by each UpdateLIC_
        /// response.
        /// </summary>
        private LicenseManager.Contracts.Data.Result_AddUpdateList webResultField;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public LicenseManager.Contracts.Data.Result_AddUpdateList WebResult {
            get {
                return this.webResultField;
            }
            set {
                this.webResultField = value;
            }
        }
        
        /// <summary>
        /// Creates an empty result list so a new response always has a WebResult object to fill in.
        /// </summary>
        public UpdateLIC_LicensesResponse() {
            this.WebResult = new LicenseManager.Contracts.Data.Result_AddUpdateList();
        }
    }
    
    /// <summary>
    /// Same shape as the license update request, but it carries product-map records.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateLIC_ProductMaps")]
    public sealed class UpdateLIC_ProductMapsRequest : LicenseManager.Contracts.Messages.LicenseManagerSimpleDbMethodRequest {
        
        private LicenseManager.Contracts.CynovioList<LicenseManager.Contracts.Data.LIC_ProductMap> recordsField;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public LicenseManager.Contracts.CynovioList<LicenseManager.Contracts.Data.LIC_ProductMap> Records {
            get {
                return this.recordsField;
            }
            set {
                this.recordsField = value;
            }
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateLIC_ProductMapsResponse")]
    public sealed class UpdateLIC_ProductMapsResponse : LicenseManager.Contracts.Messages.LicenseManagerSimpleDbMethodResponse {
        
        private LicenseManager.Contracts.Data.Result_AddUpdateList webResultField;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public LicenseManager.Contracts.Data.Result_AddUpdateList WebResult {
            get {
                return this.webResultField;
            }
            set {
                this.webResultField = value;
            }
        }
        
        /// <summary>
        /// Gives a new product-map response a non-null WebResult.
        /// </summary>
        public UpdateLIC_ProductMapsResponse() {
            this.WebResult = new LicenseManager.Contracts.Data.Result_AddUpdateList();
        }
    }

    /// <summary>
    /// Same shape again, carrying product records under Records.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateLIC_Products")]
    public sealed class UpdateLIC_ProductsRequest : LicenseManager.Contracts.Messages.LicenseManagerSimpleDbMethodRequest {
        
        private LicenseManager.Contracts.CynovioList<LicenseManager.Contracts.Data.LIC_Product> recordsField;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public LicenseManager.Contracts.CynovioList<LicenseManager.Contracts.Data.LIC_Product> Records {
            get {
                return this.recordsField;
            }
            set {
                this.recordsField = value;
            }
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateLIC_ProductsResponse")]
    public sealed class UpdateLIC_ProductsResponse : LicenseManager.Contracts.Messages.LicenseManagerSimpleDbMethodResponse {
        
        private LicenseManager.Contracts.Data.Result_AddUpdateList webResultField;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public LicenseManager.Contracts.Data.Result_AddUpdateList WebResult {
            get {
                return this.webResultField;
            }
            set {
                this.webResultField = value;
            }
        }
        
        /// <summary>
        /// Gives a new product response a non-null WebResult.
        /// </summary>
        public UpdateLIC_ProductsResponse() {
            this.WebResult = new LicenseManager.Contracts.Data.Result_AddUpdateList();
        }
    }

    /// <summary>
    /// Sends a single license object in its body, not a list.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateZuoraLicense")]
    public sealed class UpdateZuoraLicenseRequest : LicenseManager.Contracts.Messages.LicenseManagerMethodRequest {
        
        private LicenseManager.Contracts.Data.TZuoraLicense zuoraLicenseField;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public LicenseManager.Contracts.Data.TZuoraLicense ZuoraLicense {
            get {
                return this.zuoraLicenseField;
            }
            set {
                this.zuoraLicenseField = value;
            }
        }
    }
    
    /// <summary>
    /// Declares no body members; a reply carries only the wrapper element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateZuoraLicenseResponse")]
    public sealed class UpdateZuoraLicenseResponse : LicenseManager.Contracts.Messages.LicenseManagerMethodResponse {
    }

    /// <summary>
    /// Wrapped as ValidateLicenseLease. Order 1 to 3 fix the element sequence, and all three
    /// members are qualified with the namespace in their attributes.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateLicenseLease")]
    public sealed class ValidateLicenseLeaseRequest : LicenseManager.Contracts.Messages.LicenseManagerMethodRequest {
        
        private string licenseAssignmentGUIDField;
        
        private string nodeDetailsField;
        
        /// <summary>
        /// A bool defaults to false, so a request built without setting this flag sends false.
        /// </summary>
        private bool seatCountWasExceededField;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string LicenseAssignmentGUID {
            get {
                return this.licenseAssignmentGUIDField;
            }
            set {
                this.licenseAssignmentGUIDField = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string NodeDetails {
            get {
                return this.nodeDetailsField;
            }
            set {
                this.nodeDetailsField = value;
            }
        }
        
        /// <summary>
        /// Order=3 puts this flag after the GUID and the node details.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool SeatCountWasExceeded {
            get {
                return this.seatCountWasExceededField;
            }
            set {
                this.seatCountWasExceededField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries three flags and two strings. A new instance has every flag false and both strings
    /// null until the handler sets them. None of its body members sets a Namespace, unlike the
    /// request's members.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateLicenseLeaseResponse")]
    public sealed class ValidateLicenseLeaseResponse : LicenseManager.Contracts.Messages.LicenseManagerMethodResponse {
        
        private bool seatCountStillExceededField;
        
        private bool forceReleaseSeatField;
        
        private bool reacquireSeatField;
        
        private string forceReleasedByNameField;
        
        private string forceReleasedCommentField;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public bool SeatCountStillExceeded {
            get {
                return this.seatCountStillExceededField;
            }
            set {
                this.seatCountStillExceededField = value;
            }
        }
        
        /// <summary>
        /// Order values 1 to 5 fix the sequence of the five elements; reordering them changes the
        /// message layout peers expect.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public bool ForceReleaseSeat {
            get {
                return this.forceReleaseSeatField;
            }
            set {
                this.forceReleaseSeatField = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public bool ReacquireSeat {
            get {
                return this.reacquireSeatField;
            }
            set {
                this.reacquireSeatField = value;
            }
        }
        
        /// <summary>
        /// This string and the comment below stay null unless set, so readers must tolerate missing
        /// values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public string ForceReleasedByName {
            get {
                return this.forceReleasedByNameField;
            }
            set {
                this.forceReleasedByNameField = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=5)]
        public string ForceReleasedComment {
            get {
                return this.forceReleasedCommentField;
            }
            set {
                this.forceReleasedCommentField = value;
            }
        }
    }

    /// <summary>
    /// Declares no body members of its own, so its body holds only the wrapper element plus
    /// whatever its base type adds.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateSession")]
    public sealed class ValidateSessionRequest : LicenseManager.Contracts.Messages.SecurePortalMethodRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateSessionResponse")]
    public sealed class ValidateSessionResponse : LicenseManager.Contracts.Messages.SecurePortalMethodResponse {
        
        /// <summary>
        /// Defaults to false, so a response that is never set reports the session as not valid.
        /// </summary>
        private bool sessionIsValidField;
        
        /// <summary>
        /// Order=0 places this flag ahead of any higher-ordered body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public bool SessionIsValid {
            get {
                return this.sessionIsValidField;
            }
            set {
                this.sessionIsValidField = value;
            }
        }
    }
}
namespace LicenseManager.Contracts
{
    /// <summary>
    /// Serialized as a collection whose elements are each named item, in the namespace given in the
    /// attribute. Because it derives from List&lt;T&gt;, code uses it as an ordinary list.
    /// </summary>
    [System.Runtime.Serialization.CollectionDataContractAttribute(Namespace="http://tempuri.org/", ItemName="item")]
    public class CynovioList<T> : System.Collections.Generic.List<T> {
        
        /// <summary>
        /// The serializer needs a parameterless constructor to create the collection before it adds
        /// the items it reads.
        /// </summary>
        public CynovioList() {
        }
        
        /// <summary>
        /// Copies the items of the sequence into the new list, so later changes to the source do
        /// not affect it. A null sequence makes the List&lt;T&gt; constructor throw
        /// ArgumentNullException.
        /// </summary>
        public CynovioList(System.Collections.Generic.IEnumerable<T> items) : 
                base(items) {
        }
    }
}
namespace LicenseManager.Contracts.Data {
    [System.Runtime.Serialization.DataContractAttribute()]
    public sealed class Result_AccountDetails : LicenseManager.Contracts.Data.PRT_Result {
        
        private LicenseManager.Contracts.CynovioList<LicenseManager.Contracts.Data.PrtAccount> accountsField;
        
        /// <summary>
        /// A bare DataMember is optional, is written even when null, and uses the property name.
        /// Members without an Order are written before those with one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseManager.Contracts.CynovioList<LicenseManager.Contracts.Data.PrtAccount> Accounts {
            get {
                return this.accountsField;
            }
            set {
                this.accountsField = value;
            }
        }

        /// <summary>
        /// Starts Accounts as an empty list, so a new result serializes an empty collection instead
        /// of null. The serializer does not run constructors when reading, so a received instance
        /// with no Accounts element still holds null.
        /// </summary>
        public Result_AccountDetails() {
            this.Accounts = new LicenseManager.Contracts.CynovioList<LicenseManager.Contracts.Data.PrtAccount>();
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public sealed class Result_ContactDetails : LicenseManager.Contracts.Data.PRT_Result {
        
        private LicenseManager.Contracts.CynovioList<LicenseManager.Contracts.Data.PrtContact> contactsField;
        
        /// <summary>
        /// Required and always emitted. A received result lacking Contacts fails to deserialize,
        /// instead of leaving the list null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Order=2)]
        public LicenseManager.Contracts.CynovioList<LicenseManager.Contracts.Data.PrtContact> Contacts {
            get {
                return this.contactsField;
            }
            set {
                this.contactsField = value;
            }
        }
        
        /// <summary>
        /// Gives a new result an empty Contacts list, so the required element is written as an
        /// empty collection.
        /// </summary>
        public Result_ContactDetails() {
            this.Contacts = new LicenseManager.Contracts.CynovioList<LicenseManager.Contracts.Data.PrtContact>();
        }
    }
    
    /// <summary>
    /// Name and Namespace are pinned, so the contract keeps this name and namespace even if the
    /// class is renamed or moved.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="Result_Login", Namespace="http://tempuri.org/")]
    public sealed class Result_Login : LicenseManager.Contracts.Data.PRT_Result {
        
        private string sessionHandleField;
        
        private string userNameField;
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string fullNameField;
        
        private string timeZoneSidKeyField;
        
        private string languageLocaleKeyField;
        
        private string localeSidKeyField;
        
        private string userRightsStringField;
        
        private string contactGuidField;
        
        private string eMailField;
        
        private System.DateTime lastLoginDateField;
        
        private bool passwordExpiredField;
        
        /// <summary>
        /// The first required member here, at Order=2. Reading fails if the session handle element
        /// is absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Order=2)]
        public string SessionHandle {
            get {
                return this.sessionHandleField;
            }
            set {
                this.sessionHandleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Order=3)]
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <summary>
        /// EmitDefaultValue=false leaves a null first name out of the output. IsRequired=false lets
        /// readers accept its absence, a pairing that serializes without error, whereas
        /// IsRequired=true with EmitDefaultValue=false throws when the value is null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=4)]
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        /// <summary>
        /// Optional but still emitted when null, so output carries an explicit nil element that
        /// readers may also receive as missing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=false, Order=5)]
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=false, Order=6)]
        public string FullName {
            get {
                return this.fullNameField;
            }
            set {
                this.fullNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=false, Order=7)]
        public string TimeZoneSidKey {
            get {
                return this.timeZoneSidKeyField;
            }
            set {
                this.timeZoneSidKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=false, Order=8)]
        public string LanguageLocaleKey {
            get {
                return this.languageLocaleKeyField;
            }
            set {
                this.languageLocaleKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=false, Order=9)]
        public string LocaleSidKey {
            get {
                return this.localeSidKeyField;
            }
            set {
                this.localeSidKeyField = value;
            }
        }
        
        /// <summary>
        /// Rights are carried as a single string; this contract does not define their format.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=false, Order=10)]
        public string UserRightsString {
            get {
                return this.userRightsStringField;
            }
            set {
                this.userRightsStringField = value;
            }
        }
        
        /// <summary>
        /// Name pins the wire element to ContactGUID, which differs in case from the property.
        /// Renaming the property leaves the wire unchanged, but changing Name does not.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="ContactGUID", Order=11)]
        public string ContactGuid {
            get {
                return this.contactGuidField;
            }
            set {
                this.contactGuidField = value;
            }
        }
        
        /// <summary>
        /// The wire element is Email, not EMail; peers bind to the Name value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="Email", Order=12)]
        public string EMail {
            get {
                return this.eMailField;
            }
            set {
                this.eMailField = value;
            }
        }
        
        /// <summary>
        /// Required and a value type. A result whose date is never set writes DateTime.MinValue,
        /// since a DateTime is never null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Order=13)]
        public System.DateTime LastLoginDate {
            get {
                return this.lastLoginDateField;
            }
            set {
                this.lastLoginDateField = value;
            }
        }
        
        /// <summary>
        /// Optional on read. Because constructors are not run during deserialization, a missing
        /// element leaves the field at false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=false, Order=14)]
        public bool PasswordExpired {
            get {
                return this.passwordExpiredField;
            }
            set {
                this.passwordExpiredField = value;
            }
        }
    }
}
