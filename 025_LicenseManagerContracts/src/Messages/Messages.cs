/*
 * Defines the WCF message contracts for the license manager service. Each request class names its
 * SOAP body wrapper element and lists its body parts, and each response class does the same for
 * what comes back. Requests derive from LicenseManagerMethodRequest or
 * LicenseManagerSimpleDbMethodRequest, and responses derive from the matching response bases, so
 * any shared parts come from those bases. A second chain of types adds a Handle body part to
 * requests and Success and ErrorMessage to responses. The classes hold no logic; at most a
 * constructor pre-creates a result object so the response starts with a non-null WebResult.
 */
using System;
using System.Collections.Generic;
using LicenseManager.Contracts.Data;
using System.ServiceModel;
using System.Runtime.Serialization;
using Melnotro.Sdk.DxpAppServer;

namespace LicenseManager.Contracts.Messages
{
    #region ILMS Messages


    /// <summary>
    /// Unlike the other Add responses, its constructor does not create WebResult, so WebResult
    /// stays null until the service assigns one.
    /// </summary>
    [MessageContract(WrapperName = "AddLIC_GroupLicenseAssignmentsResponse")]
    public sealed class AddLIC_GroupLicenseAssignmentsResponse :
        LicenseManagerSimpleDbMethodResponse
    {
        public AddLIC_GroupLicenseAssignmentsResponse() : base() { }

        [MessageBodyMember(Name = "WebResult", Order = 1)]
        public Result_AddUpdateList WebResult { get; set; }
    }



    /// <summary>
    /// Bulk add of licenses. The wrapper element is AddLIC_Licenses, without the Request suffix, so
    /// the class name and the wire name differ.
    /// </summary>
    [MessageContract(WrapperName = "AddLIC_Licenses")]
    public sealed class AddLIC_LicensesRequest : LicenseManagerSimpleDbMethodRequest
    {
        public AddLIC_LicensesRequest() : base() { }

        /// <summary>
        /// Records to add. Order 1 places it after any lower-ordered body parts in the same
        /// message.
        /// </summary>
        [MessageBodyMember(Name = "Records", Order = 1)]
        public CynovioList<LIC_License> Records { get; set; }
    }


    [MessageContract(WrapperName = "AddLIC_LicensesResponse")]
    public sealed class AddLIC_LicensesResponse :
        LicenseManagerSimpleDbMethodResponse
    {
        /// <summary>
        /// Pre-creating the result means a service that returns without filling it still sends an
        /// empty Result_AddUpdateList rather than a null WebResult.
        /// </summary>
        public AddLIC_LicensesResponse() : base()
        {
            WebResult = new Result_AddUpdateList();
        }

        [MessageBodyMember(Name = "WebResult", Order = 1)]
        public Result_AddUpdateList WebResult { get; set; }
    }


    /// <summary>
    /// Same shape as AddLIC_LicensesRequest, but for product maps.
    /// </summary>
    [MessageContract(WrapperName = "AddLIC_ProductMaps")]
    public sealed class AddLIC_ProductMapsRequest : LicenseManagerSimpleDbMethodRequest
    {
        public AddLIC_ProductMapsRequest() : base() { }

        [MessageBodyMember(Name = "Records", Order = 1)]
        public CynovioList<LIC_ProductMap> Records { get; set; }
    }

    [MessageContract(WrapperName = "AddLIC_ProductMapsResponse")]
    public sealed class AddLIC_ProductMapsResponse :
        LicenseManagerSimpleDbMethodResponse
    {
        public AddLIC_ProductMapsResponse() : base()
        {
            WebResult = new Result_AddUpdateList();
        }

        [MessageBodyMember(Name = "WebResult", Order = 1)]
        public Result_AddUpdateList WebResult { get; set; }

    }

    /// <summary>
    /// Cancels one subscription identified by a GUID string. The string is not parsed or checked
    /// here.
    /// </summary>
    [MessageContract(WrapperName = "CancelSubscription")]
    public sealed class CancelSubscriptionRequest : LicenseManagerMethodRequest
    {
        public CancelSubscriptionRequest() : base() { }

        [MessageBodyMember(Name = "SubscriptionGUID", Order = 1)]
        public string SubscriptionGUID { get; set; }
    }


    /// <summary>
    /// Abstract base for most responses in this file. The protected constructor means it is only
    /// ever created through a derived response.
    /// </summary>
    [MessageContract]
    public abstract class LicenseManagerMethodResponse :
        SecurePortalMethodResponse
    {
        protected LicenseManagerMethodResponse() { }
    }

    [MessageContract(WrapperName = "CancelSubscriptionResponse")]
    public sealed class CancelSubscriptionResponse :
        LicenseManagerMethodResponse
    {
        public CancelSubscriptionResponse() : base()
        {
            WebResult = new PRT_Result();
        }

        /// <summary>
        /// Order 0 here, while other WebResult parts use Order 1. The value only fixes position
        /// relative to other body parts in the same message.
        /// </summary>
        [MessageBodyMember(Name = "WebResult", Order = 0)]
        public PRT_Result WebResult { get; set; }
    }


    /// <summary>
    /// Looks up cloud licenses for an account. The cloud user's login and password are sent as
    /// ordinary string body parts.
    /// </summary>
    [MessageContract(WrapperName = "FindCloudLicensesByAccountRequest")]
    public sealed class FindCloudLicensesByAccountRequest : LicenseManagerMethodRequest
    {
        public FindCloudLicensesByAccountRequest() : base() { }

        /// <summary>
        /// The property is named AccountId but the wire name is ContactId, so the XML must use
        /// ContactId. Renaming the property does not change the message.
        /// </summary>
        [MessageBodyMember(Name = "ContactId")]
        public string AccountId { get; set; }

        [MessageBodyMember(Name = "CloudUserLogin")]
        public string CloudUserLogin { get; set; }

        [MessageBodyMember(Name = "CloudUserPassword")]
        public string CloudUserPassword { get; set; }
    }

    /// <summary>
    /// Same account lookup without cloud credentials. It also maps AccountId to the ContactId
    /// element.
    /// </summary>
    [MessageContract(WrapperName = "FindLicensesByAccountRequest")]
    public sealed class FindLicensesByAccountRequest : LicenseManagerMethodRequest
    {
        public FindLicensesByAccountRequest() : base() { }

        [MessageBodyMember(Name = "ContactId")]
        public string AccountId { get; set; }
    }


    [MessageContract(WrapperName = "GetAggregatedDataRequest")]
    public sealed class GetAggregatedDataRequest : LicenseManagerMethodRequest
    {
        public GetAggregatedDataRequest() : base() { }

        [MessageBodyMember(Name = "AggregatedDataRequest")]
        public AggregatedDataRequest AggregatedDataRequest { get; set; }
    }


    /// <summary>
    /// The wrapper name matches the class name letter for letter, so changing either one changes
    /// the element that clients look for.
    /// </summary>
    [MessageContract(WrapperName = "GetAggregatedDataResponce")]
    public sealed class GetAggregatedDataResponce : LicenseManagerMethodResponse
    {
        public GetAggregatedDataResponce() : base() { }

        [MessageBodyMember(Name = "AggregatedData")]
        public IEnumerable<AggregatedData> AggregatedData { get; set; }

        /// <summary>
        /// Count is a separate body part set by the service. Nothing here ties it to the number of
        /// items in AggregatedData.
        /// </summary>
        [MessageBodyMember(Name = "Count")]
        public int Count { get; set; }
    }


    /// <summary>
    /// Lease certificate groups are selected only by an account GUID string.
    /// </summary>
    [MessageContract(WrapperName = "GetLeaseCertificateGroupsRequest")]
    public sealed class GetLeaseCertificateGroupsRequest : LicenseManagerMethodRequest
    {
        public GetLeaseCertificateGroupsRequest() : base() { }

        [MessageBodyMember(Name = "AccountGuid")]
        public string AccountGuid { get; set; }
    }

    [MessageContract(WrapperName = "GetLeaseCertificateGroupsResponce")]
    public sealed class GetLeaseCertificateGroupsResponce : LicenseManagerMethodResponse
    {
        public GetLeaseCertificateGroupsResponce() : base() { }

        [MessageBodyMember(Name = "LeaseCertificateGroups")]
        public IEnumerable<TLeaseCertificateGroup> LeaseCertificateGroups { get; set; }
    }


    /// <summary>
    /// Wraps a LeaseCertificatesRealTimeRequest object as a single body part. The response pairs
    /// the item list with an independent Count.
    /// </summary>
    [MessageContract(WrapperName = "GetLeaseCertificatesRealTimeRequest")]
    public sealed class GetLeaseCertificatesRealTimeRequest : LicenseManagerMethodRequest
    {
        public GetLeaseCertificatesRealTimeRequest() : base() { }

        [MessageBodyMember(Name = "LeaseCertificatesRealTimeRequest")]
        public LeaseCertificatesRealTimeRequest LeaseCertificatesRealTimeRequest { get; set; }
    }


    [MessageContract(WrapperName = "GetLeaseCertificatesRealTimeResponce")]
    public sealed class GetLeaseCertificatesRealTimeResponce : LicenseManagerMethodResponse
    {
        public GetLeaseCertificatesRealTimeResponce() : base() { }

        [MessageBodyMember(Name = "LeaseCertificatesRealTime")]
        public IEnumerable<LeaseCertificatesRealTime> LeaseCertificatesRealTime { get; set; }

        [MessageBodyMember(Name = "Count")]
        public int Count { get; set; }
    }


    /// <summary>
    /// Takes the same AggregatedDataRequest type as GetAggregatedDataRequest, so one filter object
    /// can drive both the aggregated view and the report.
    /// </summary>
    [MessageContract(WrapperName = "GetLeaseCertificatesReportRequest")]
    public sealed class GetLeaseCertificatesReportRequest : LicenseManagerMethodRequest
    {
        public GetLeaseCertificatesReportRequest() : base() { }

        [MessageBodyMember(Name = "AggregatedDataRequest")]
        public AggregatedDataRequest AggregatedDataRequest { get; set; }
    }


    [MessageContract(WrapperName = "GetLeaseCertificatesReportResponce")]
    public sealed class GetLeaseCertificatesReportResponce : LicenseManagerMethodResponse
    {
        public GetLeaseCertificatesReportResponce() : base() { }

        [MessageBodyMember(Name = "LeaseCertificatesReport")]
        public IEnumerable<TLeaseCertificatesReport> LeaseCertificatesReport { get; set; }

        [MessageBodyMember(Name = "Count")]
        public int Count { get; set; }
    }

    /// <summary>
    /// Id is sent as a string. The response returns a single LIC_License, which is null when the
    /// service sets none.
    /// </summary>
    [MessageContract(WrapperName = "GetLicenseByIdRequest")]
    public sealed class GetLicenseByIdRequest : LicenseManagerMethodRequest
    {
        public GetLicenseByIdRequest() : base() { }

        [MessageBodyMember(Name = "Id")]
        public string Id { get; set; }
    }

    [MessageContract(WrapperName = "GetLicenseByIdResponce")]
    public sealed class GetLicenseByIdResponce : LicenseManagerMethodResponse
    {
        public GetLicenseByIdResponce() : base() { }

        [MessageBodyMember(Name = "License")]
        public LIC_License License { get; set; }
    }

    /// <summary>
    /// Filters licenses by license type and account. Both are plain strings, and nothing here
    /// checks them or makes either one required.
    /// </summary>
    [MessageContract(WrapperName = "GetLicensesRequest")]
    public sealed class GetLicensesRequest : LicenseManagerMethodRequest
    {
        public GetLicensesRequest() : base() { }

        [MessageBodyMember(Name = "LicenseTypeGuid")]
        public string LicenseTypeGuid { get; set; }

        [MessageBodyMember(Name = "AccountGuid")]
        public string AccountGuid { get; set; }
    }


    [MessageContract(WrapperName = "GetLicensesResponse")]
    public sealed class GetLicensesResponse :
        LicenseManagerMethodResponse
    {
        public GetLicensesResponse() : base() { }

        [MessageBodyMember(Name = "Licenses")]
        public IEnumerable<LIC_License> Licenses { get; set; }
    }



    /// <summary>
    /// The wire names use the singular GetLicenseTypeRequest and GetLicenseTypeResponse, while the
    /// classes use the plural. Clients see only the singular names.
    /// </summary>
    [MessageContract(WrapperName = "GetLicenseTypeRequest")]
    public sealed class GetLicenseTypesRequest : LicenseManagerMethodRequest
    {
        public GetLicenseTypesRequest() : base() { }
    }


    [MessageContract(WrapperName = "GetLicenseTypeResponse")]
    public sealed class GetLicenseTypesResponse :
        LicenseManagerMethodResponse
    {
        public GetLicenseTypesResponse() : base() { }

        [MessageBodyMember(Name = "LicenseTypes")]
        public IEnumerable<LIC_LicenseKind> LicenseTypes { get; set; }
    }

    /// <summary>
    /// Carries no body parts of its own; everything it sends comes from the base request.
    /// </summary>
    [MessageContract(WrapperName = "GetLicenseUsersRequest")]
    public sealed class GetLicenseUsersRequest : LicenseManagerMethodRequest
    {
        public GetLicenseUsersRequest() : base() { }
    }

    /// <summary>
    /// Not sealed, unlike the other requests, so a derived request can add body parts.
    /// </summary>
    [MessageContract(WrapperName = "GetPermissionSetsRequest")]
    public class GetPermissionSetsRequest : LicenseManagerMethodRequest
    {
        public GetPermissionSetsRequest() : base() { }
    }


    [MessageContract(WrapperName = "GetPermissionSetsResponse")]
    public sealed class GetPermissionSetsResponse :
        LicenseManagerMethodResponse
    {
        public GetPermissionSetsResponse() : base() { }

        [MessageBodyMember(Name = "PermissionSets")]
        public IList<LIC_PermissionSet> PermissionSets { get; set; }
    }

    /// <summary>
    /// Selects group assignments by a permission set id and a license id, both strings.
    /// </summary>
    [MessageContract(WrapperName = "GetGroupAssignmentLicensesRequest")]
    public sealed class GetGroupAssignmentLicensesRequest : LicenseManagerMethodRequest
    {
        public GetGroupAssignmentLicensesRequest() : base() { }

        [MessageBodyMember(Name = "PermissionSetId")]
        public string PermissionSetId { get; set; }

        [MessageBodyMember(Name = "LicenseId")]
        public string LicenseId { get; set; }
    }


    /// <summary>
    /// Extends LIC_GroupLicenseAssignment with display values. Data contract serialization writes
    /// base class members first, and Orders 17 to 19 place these members after them.
    /// </summary>
    [DataContract(Namespace = "http://tempuri.org/")]
    public class LIC_GroupLicenseAssignmentExt : LIC_GroupLicenseAssignment
    {
        /// <summary>
        /// With EmitDefaultValue false, a LeasesCount of 0 is left out of the XML, and a reader
        /// gets 0 back as the default. Null strings below are left out the same way.
        /// </summary>
        [DataMember(Name = "LeasesCount", Order = 17, IsRequired = false,
           EmitDefaultValue = false)]
        public int LeasesCount { get; set; }

        [DataMember(Name = "PermissionSetName", Order = 18, IsRequired = false,
           EmitDefaultValue = false)]
        public string PermissionSetName { get; set; }

        [DataMember(Name = "LicenseActivationCode", Order = 19, IsRequired = false,
           EmitDefaultValue = false)]
        public string LicenseActivationCode { get; set; }
    }

    [MessageContract(WrapperName = "GetAssignmentsByGroupRequest")]
    public sealed class GetAssignmentsByGroupRequest : LicenseManagerMethodRequest
    {
        public GetAssignmentsByGroupRequest() : base() { }

        [MessageBodyMember(Name = "GroupId")]
        public string GroupId { get; set; }
    }

    [MessageContract(WrapperName = "GetAssignmentsByGroupResponse")]
    public sealed class GetAssignmentsByGroupResponse :
        LicenseManagerMethodResponse
    {
        public GetAssignmentsByGroupResponse() : base() { }

        /// <summary>
        /// Each item is the extended type, so it carries the lease count, permission set name and
        /// activation code beside the base assignment fields.
        /// </summary>
        [MessageBodyMember(Name = "Assignments")]
        public IList<LIC_GroupLicenseAssignmentExt> Assignments { get; set; }
    }

    /// <summary>
    /// Describes a new extension license product. All references are GUID strings, and
    /// LicenseDuration is an int whose unit is not fixed here. Orders 1 to 8 fix the sequence of
    /// body parts.
    /// </summary>
    [MessageContract(WrapperName = "CreateExtensionLicenseProduct")]
    public sealed class CreateExtensionLicenseProductRequest : LicenseManagerMethodRequest
    {
        public CreateExtensionLicenseProductRequest() : base() { }

        [MessageBodyMember(Name = "ExtensionID", Order = 1)]
        public string ExtensionID { get; set; }

        [MessageBodyMember(Name = "ProductLineGUID", Order = 2)]
        public string ProductLineGUID { get; set; }

        [MessageBodyMember(Name = "PublisherGUID", Order = 3)]
        public string PublisherGUID { get; set; }

        [MessageBodyMember(Name = "TechnologyName", Order = 4)]
        public string TechnologyName { get; set; }

        [MessageBodyMember(Name = "LicenseTypeGUID", Order = 5)]
        public string LicenseTypeGUID { get; set; }

        [MessageBodyMember(Name = "LicenseUsageGUID", Order = 6)]
        public string LicenseUsageGUID { get; set; }

        [MessageBodyMember(Name = "GeographicScopeGUID", Order = 7)]
        public string GeographicScopeGUID { get; set; }

        [MessageBodyMember(Name = "LicenseDuration", Order = 8)]
        public int LicenseDuration { get; set; }
    }

    [MessageContract(WrapperName = "CreateExtensionLicenseProductResponse")]
    public sealed class CreateExtensionLicenseProductResponse :
        LicenseManagerMethodResponse
    {
        /// <summary>
        /// Pre-creates the result so the response never leaves WebResult null unless the service
        /// replaces it with null.
        /// </summary>
        public CreateExtensionLicenseProductResponse() : base()
        {
            WebResult = new CreateExtensionLicenseProductResult();
        }

        [MessageBodyMember(Name = "WebResult", Order = 1)]
        public CreateExtensionLicenseProductResult WebResult { get; set; }
    }

    #endregion


    #region Secure request/response definitions

    /// <summary>
    /// Root of a separate request chain built on WebMethoRequest, not on the license manager
    /// request bases used above.
    /// </summary>
    [MessageContract]
    public abstract class SafeMethodRequest : WebMethoRequest { }


    /// <summary>
    /// Handle has Order 0, so it comes before the Order 1 parts of derived requests such as
    /// CreateLicenseObjectRequest.
    /// </summary>
    [MessageContract]
    public abstract class SecureSafeMethodRequest : SafeMethodRequest
    {
        [MessageBodyMember(Name = "Handle", Namespace = "http://tempuri.org/", Order = 0)]
        public string Handle { get; set; }
    }

    /// <summary>
    /// Empty marker type that links license manager requests to the Handle-carrying chain.
    /// </summary>
    [MessageContract]
    public abstract class LicenseManagerSafeMethodRequest :
        SecureSafeMethodRequest
    { }

    /// <summary>
    /// Sends one TLicenseObject after the Handle inherited from SecureSafeMethodRequest.
    /// </summary>
    [MessageContract(WrapperName = "CreateLicenseObject")]
    public sealed class CreateLicenseObjectRequest : LicenseManagerSafeMethodRequest
    {
        public CreateLicenseObjectRequest() : base() { }

        [MessageBodyMember(Name = "Product", Order = 1)]
        public TLicenseObject Product { get; set; }
    }


    /// <summary>
    /// Concrete, so it can be returned as is. Success and ErrorMessage take Orders 0 and 1 and come
    /// before any parts a derived response adds at higher orders.
    /// </summary>
    [MessageContract]
    public class SafeMethodResponse : WebMethodResponse
    {
        [MessageBodyMember(Name = "Success", Namespace = "http://tempuri.org/", Order = 0)]
        public Boolean Success { get; set; }

        [MessageBodyMember(Name = "ErrorMessage", Namespace = "http://tempuri.org/", Order = 1)]
        public String ErrorMessage { get; set; }
    }
    /// <summary>
    /// Session has neither a MessageBodyMember nor a MessageHeader attribute. Under message
    /// contract rules it is therefore not serialized and exists only on the in-process object.
    /// </summary>
    [MessageContract]
    public abstract class SecureSafeMethodResponse : SafeMethodResponse
    {
        public IDSUser Session { get; set; }
    }
    /// <summary>
    /// Empty marker type closing the response chain, the counterpart of
    /// LicenseManagerSafeMethodRequest.
    /// </summary>
    [MessageContract]
    public abstract class LicenseManagerSafeMethodResponse :
        SecureSafeMethodResponse
    { }
    #endregion
}
