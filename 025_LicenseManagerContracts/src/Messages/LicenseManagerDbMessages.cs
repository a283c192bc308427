/*
 * Defines the WCF message contracts for the license manager's requests and responses: query and
 * lookup requests, the leasing call, and the replies that wrap result objects or lists. Each class
 * sets the wrapper element name and the body parts, with their order and namespace, that appear on
 * the wire. So a client and a service agree on a call only while these names, orders and
 * namespaces match exactly. Requests and responses inherit their shared members from several base
 * classes: the Simple Db, plain LicenseManager and Portal variants.
 */
using System;
using System.ServiceModel;
using LicenseManager.Contracts.Data;
using System.ServiceModel.Channels;
using System.Collections.Generic;

namespace LicenseManager.Contracts.Messages
{
    /// <summary>
    /// WrapperName sets the element that wraps the body members, so the name has to match what the
    /// other side of the call expects.
    /// </summary>
    [MessageContract(WrapperName = "GetLIC_ProductMaps")]
    public sealed class GetLIC_ProductMapsRequest : LicenseManagerSimpleDbMethodRequest
    {
        [MessageBodyMember(Name = "LastExecuted", Order = 1)]
        public DateTime LastExecuted { get; set; }

        [MessageBodyMember(Name = "Filter", Order = 2)]
        public string Filter { get; set; }

        /// <summary>
        /// Order = 3 places the GUID list after LastExecuted and Filter in the body. Renumbering
        /// these members changes the message layout.
        /// </summary>
        [MessageBodyMember(Name = "ProductGUIDs", Order = 3)]
        public CynovioList<string> ProductGUIDs { get; set; }
    }

    [MessageContract(WrapperName = "GetLIC_ProductMapsResponse")]
    public sealed class GetLIC_ProductMapsResponse : LicenseManagerSimpleDbMethodResponse
    {
        /// <summary>
        /// A response built in code starts with an empty result, so the service can fill
        /// WebResult's fields without first assigning a new object.
        /// </summary>
        public GetLIC_ProductMapsResponse()
        {
            WebResult = new Result_GetLIC_ProductMaps();
        }

        [MessageBodyMember(Name = "WebResult", Order = 1)]
        public Result_GetLIC_ProductMaps WebResult { get; set; }
    }

    [MessageContract(WrapperName = "GetLIC_Products")]
    public sealed class GetLIC_ProductsRequest : LicenseManagerSimpleDbMethodRequest
    {
        [MessageBodyMember(Name = "LastExecuted", Order = 1)]
        public DateTime LastExecuted { get; set; }

        [MessageBodyMember(Name = "Filter", Order = 2)]
        public string Filter { get; set; }
    }

    [MessageContract(WrapperName = "GetLIC_ProductsResponse")]
    public sealed class GetLIC_ProductsResponse : LicenseManagerSimpleDbMethodResponse
    {
        public GetLIC_ProductsResponse()
        {
            WebResult = new Result_GetLIC_Products();
        }

        [MessageBodyMember(Name = "WebResult", Order = 1)]
        public Result_GetLIC_Products WebResult { get; set; }
    }

    [MessageContract(WrapperName = "GetTimeLogResponce")]
    public sealed class GetTimeLogResponce : LicenseManagerMethodResponse
    {
        /// <summary>
        /// These members set no Order, so their element order follows WCF's default rule rather
        /// than the order in which they are declared.
        /// </summary>
        [MessageBodyMember(Name = "TimeLog")]
        public IEnumerable<TimeLog> TimeLog { get; set; }

        /// <summary>
        /// Count is a separate body member; nothing here ties it to the number of items in TimeLog.
        /// </summary>
        [MessageBodyMember(Name = "Count")]
        public int Count { get; set; }
    }

    [MessageContract(WrapperName = "ImportLicenseResponse")]
    public sealed class ImportLicenseResponse : LicenseManagerMethodResponse
    {
        [MessageBodyMember(Name = "License")]
        public LIC_License License { get; set; }
    }

    [MessageContract(WrapperName = "LeasePrivateServerLicense")]
    public sealed class LeasePrivateServerLicenseRequest : LicenseManagerMethodRequest
    {
        [MessageBodyMember(Name = "LicenseGUID", Order = 1)]
        public string LicenseGUID { get; set; }

        [MessageBodyMember(Name = "IsPrimary", Order = 2)]
        public bool IsPrimary { get; set; }

        [MessageBodyMember(Name = "Version", Order = 3)]
        public string Version { get; set; }

        [MessageBodyMember(Name = "NodeDetails", Order = 4)]
        public string NodeDetails { get; set; }

        [MessageBodyMember(Name = "ProductLineGUID", Order = 5)]
        public string ProductLineGUID { get; set; }

    }

    [MessageContract(WrapperName = "LeasePrivateServerLicenseResponse")]
    public sealed class LeasePrivateServerLicenseResponse : LicenseManagerMethodResponse
    {
        /// <summary>
        /// A new response holds an empty LeasedLicenses object rather than null, because
        /// LeasedLicenses is its only body member.
        /// </summary>
        public LeasePrivateServerLicenseResponse()
        {
            LeasedLicenses = new LIC_LeasedLicenses();
        }

        [MessageBodyMember(Name = "LeasedLicenses", Order = 0)]
        public LIC_LeasedLicenses LeasedLicenses { get; set; }
    }

    [MessageContract(WrapperName = "GetLicenseUsersResponce")]
    public sealed class GetLicenseUsersResponce : LicenseManagerMethodResponse
    {
        [MessageBodyMember(Name = "LicenseUsers")]
        public IEnumerable<TLicenseUser> LicenseUsers { get; set; }
    }

    [MessageContract(WrapperName = "LoginBySessionResponse")]
    public sealed class LoginBySessionResponse : PortalMethodResponse
    {
        public LoginBySessionResponse()
        {
            // As with the other responses that have constructors, LoginResult starts as an empty
            // result object.
            LoginResult = new Result_Login();
        }
        [MessageBodyMember(Name = "LoginResult", Order = 0)]
        public Result_Login LoginResult { get; set; }
    }

    [MessageContract(WrapperName = "GetLIC_GroupLicenseAssignments")]
    public sealed class GetLIC_GroupLicenseAssignmentsRequest : LicenseManagerSimpleDbMethodRequest
    {
        /// <summary>
        /// These members name an explicit namespace on each body element, whereas the product
        /// requests above use the default. The two groups therefore serialize their elements
        /// differently.
        /// </summary>
        [MessageBodyMember(Name = "LastExecuted", Namespace = "http://tempuri.org/", Order = 1)]
        public DateTime LastExecuted { get; set; }

        [MessageBodyMember(Name = "Filter", Namespace = "http://tempuri.org/", Order = 2)]
        public string Filter { get; set; }
    }

    [MessageContract(WrapperName = "GetLIC_GroupLicenseAssignmentsResponse")]
    public sealed class GetLIC_GroupLicenseAssignmentsResponse : LicenseManagerSimpleDbMethodResponse
    {
        /// <summary>
        /// There is no constructor here, unlike the product responses, so WebResult stays null
        /// until someone assigns it.
        /// </summary>
        [MessageBodyMember(Name = "WebResult", Order = 1)]
        public Result_GetLIC_GroupLicenseAssignments WebResult { get; set; }
    }

    /// <summary>
    /// This request derives from LicenseManagerMethodRequest instead of the Simple Db base used by
    /// the list queries, so it carries that base's members.
    /// </summary>
    [MessageContract(WrapperName = "GetLIC_LicenseDetails")]
    public sealed class GetLIC_LicenseDetailsRequest : LicenseManagerMethodRequest
    {
        [MessageBodyMember(Name = "Filter", Namespace = "http://tempuri.org/", Order = 1)]
        public string Filter { get; set; }
    }

    [MessageContract(WrapperName = "GetLIC_LicenseDetailsResponse")]
    public sealed class GetLIC_LicenseDetailsResponse : LicenseManagerMethodResponse
    {
        [MessageBodyMember(Name = "LicenseDetails", Order = 1)]
        public LIC_LicenseDetails LicenseDetails { get; set; }
    }

    [MessageContract(WrapperName = "GetLIC_LicenseLeaseCertificates")]
    public sealed class GetLIC_LicenseLeaseCertificatesRequest : LicenseManagerSimpleDbMethodRequest
    {
        [MessageBodyMember(Name = "LastExecuted", Namespace = "http://tempuri.org/", Order = 1)]
        public DateTime LastExecuted { get; set; }

        [MessageBodyMember(Name = "Filter", Namespace = "http://tempuri.org/", Order = 2)]
        public string Filter { get; set; }
    }

    [MessageContract(WrapperName = "GetLIC_LicenseLeaseCertificatesResponse")]
    public sealed class GetLIC_LicenseLeaseCertificatesResponse : LicenseManagerSimpleDbMethodResponse
    {
        [MessageBodyMember(Name = "WebResult", Order = 1)]
        public Result_GetLIC_LicenseLeaseCertificates WebResult { get; set; }
    }

    /// <summary>
    /// It has the same members as the plain certificate request plus OrderByField, but it is built
    /// on the non-Simple request and response bases.
    /// </summary>
    [MessageContract(WrapperName = "GetLIC_LicenseLeaseCertificates_Ordered")]
    public sealed class GetLIC_LicenseLeaseCertificates_OrderedRequest : LicenseManagerMethodRequest
    {
        [MessageBodyMember(Name = "LastExecuted", Namespace = "http://tempuri.org/", Order = 1)]
        public DateTime LastExecuted { get; set; }

        [MessageBodyMember(Name = "Filter", Namespace = "http://tempuri.org/", Order = 2)]
        public string Filter { get; set; }

        [MessageBodyMember(Name = "OrderByField", Namespace = "http://tempuri.org/", Order = 3)]
        public string OrderByField { get; set; }
    }

    [MessageContract(WrapperName = "GetLIC_LicenseLeaseCertificates_OrderedResponse")]
    public sealed class GetLIC_LicenseLeaseCertificates_OrderedResponse : LicenseManagerMethodResponse
    {
        /// <summary>
        /// It reuses the result type of the unordered query, so both certificate operations return
        /// records of the same shape.
        /// </summary>
        [MessageBodyMember(Name = "WebResult", Order = 1)]
        public Result_GetLIC_LicenseLeaseCertificates WebResult { get; set; }
    }

    [MessageContract(WrapperName = "RemoveEntityRequest")]
    public sealed class RemoveEntityRequest : LicenseManagerMethodRequest
    {     
        [MessageBodyMember(Name = "EntityId")]
        public string EntityId { get; set; }
    }

    /// <summary>
    /// It declares no members of its own, so the body holds only what the base response defines.
    /// </summary>
    [MessageContract(WrapperName = "RemoveEntityResponse")]
    public sealed class RemoveEntityResponse : LicenseManagerMethodResponse
    {
    }

    [MessageContract(WrapperName = "FindLicensesAssignmentByLicenseIdResponse")]
    public sealed class FindLicensesAssignmentByLicenseIdResponse : LicenseManagerMethodResponse
    {
        /// <summary>
        /// With no constructor, this list stays null until it is set.
        /// </summary>
        [MessageBodyMember(Name = "LicenseAssignmentList")]
        public IList<LIC_GroupLicenseAssignment> LicenseAssignmentList { get; set; }
    }

    [MessageContract(WrapperName = "FindLicensesAssignmentByLicenseIdRequest")]
    public sealed class FindLicensesAssignmentByLicenseIdRequest : LicenseManagerMethodRequest
    {
        [MessageBodyMember(Name = "LicenseId")]
        public string LicenseId { get; set; }
    }


    [MessageContract(WrapperName = "FindIDSGroupsResponse")]
    public sealed class FindIDSGroupsResponse : LicenseManagerMethodRequest
    {
        [MessageBodyMember(Name = "IDSGroupList")]
        public IList<IDS_Group> IDSGroupList { get; set; }
    }

    [MessageContract(WrapperName = "CreateOrUpdateLicenseGroupAssignmentRequest")]
    public sealed class CreateOrUpdateLicenseGroupAssignmentRequest : LicenseManagerMethodRequest
    {
        [MessageBodyMember(Name = "GroupLicenseAssignment")]
        public LIC_GroupLicenseAssignment GroupLicenseAssignment { get; set; }
    }

    [MessageContract(WrapperName = "FindLicensesByIdListRequest")]
    public sealed class FindLicensesByIdListRequest : LicenseManagerMethodRequest
    {
        /// <summary>
        /// The id list and the login fields travel as separate body elements of the same request.
        /// </summary>
        [MessageBodyMember(Name = "IdList")]
        public IList<string> IdList { get; set; }

        [MessageBodyMember(Name = "CloudUserLogin")]
        public string CloudUserLogin { get; set; }

        [MessageBodyMember(Name = "CloudUserPassword")]
        public string CloudUserPassword { get; set; }
    }

    [MessageContract(WrapperName = "FindCloudLicensesByContactRequest")]
    public sealed class FindCloudLicensesByContactRequest : LicenseManagerMethodRequest
    {
        [MessageBodyMember(Name = "ContactId")]
        public string ContactId { get; set; }

        [MessageBodyMember(Name = "CloudUserLogin")]
        public string CloudUserLogin { get; set; }

        [MessageBodyMember(Name = "CloudUserPassword")]
        public string CloudUserPassword { get; set; }
    }

    [MessageContract(WrapperName = "FindLicensesByContactResponse")]
    public sealed class FindLicensesByContactResponse : LicenseManagerMethodResponse
    {
        [MessageBodyMember(Name = "Licenses")]
        public IList<LIC_License> Licenses { get; set; }

        /// <summary>
        /// The dictionary maps string keys to int values. Nothing here keeps its keys in step with
        /// the Licenses list.
        /// </summary>
        [MessageBodyMember(Name = "LicenseLeases")]
        public Dictionary<string, int> LicenseLeases { get; set; }
    }
    
    [MessageContract(WrapperName = "FindLicensesByContactRequest")]
    public sealed class FindLicensesByContactRequest : LicenseManagerMethodRequest
    {
        [MessageBodyMember(Name = "ContactId")]
        public string ContactId { get; set; }
    }

    /// <summary>
    /// Like RemoveEntityResponse, it adds no body members to its base.
    /// </summary>
    [MessageContract(WrapperName = "AddOrUpdateLicenseGroupAssignmentResponse")]
    public sealed class AddOrUpdateLicenseGroupAssignmentResponse : LicenseManagerMethodResponse
    {
    }
    
}
