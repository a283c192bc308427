// The data types and response messages of the Security service proxy (SSIntf.cs, MessageContracts.cs), written
// from 018's contract (the server, 073): XmlSerializer shapes in the service namespace, lists as "item" elements.
namespace Melnotro.DxpAppServer.ProjectsManagement.SecurityService {
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Xml.Serialization;

    /// <summary>
    /// XmlSerializer writes enum values by member name, so "amCopy" or "amInherit" appear as text
    /// in the XML.
    /// </summary>
    [XmlType(Namespace="http://tempuri.org/")]
    public enum TACLAssignMode { amCopy, amInherit }

    /// <summary>
    /// Tells which kind of trustee TrusteeGUID names in SS_ACLRight and SS_ACL. Serialized by
    /// member name, like TACLAssignMode.
    /// </summary>
    [XmlType(Namespace="http://tempuri.org/")]
    public enum TACLTrusteeType { ttPublic, ttUser, ttGroup, ttOrganization }

    /// <summary>
    /// A named list type, so it gets its own XML type in the service namespace. It is used for the
    /// GUID and type lists of SS_ACLFilter.
    /// </summary>
    [XmlType(Namespace="http://tempuri.org/")]
    public class _StringList : List<string> { }

    /// <summary>
    /// Identifies an object by GUID and type. SS_ACLChangeEvent lists these for changed objects.
    /// </summary>
    [XmlType(Namespace="http://tempuri.org/")]
    public class SS_ACLObject {
        public string ObjectGUID { get; set; }
        public string ObjectType { get; set; }
    }

    [XmlType(Namespace="http://tempuri.org/")]
    public class _SS_ACLObjectList : List<SS_ACLObject> { }

    /// <summary>
    /// One trustee's rights, without the object. AccessRights is an int kept exactly as the service
    /// sends it, and no flags are interpreted here.
    /// </summary>
    [XmlType(Namespace="http://tempuri.org/")]
    public class SS_ACLRight {
        public TACLTrusteeType TrusteeType { get; set; }
        public string TrusteeGUID { get; set; }
        public int AccessRights { get; set; }
    }

    [XmlType(Namespace="http://tempuri.org/")]
    public class _SS_ACLRightList : List<SS_ACLRight> { }

    /// <summary>
    /// One flat entry: the object fields of SS_ACLObject plus one trustee's rights as in
    /// SS_ACLRight, all in a single record.
    /// </summary>
    [XmlType(Namespace="http://tempuri.org/")]
    public class SS_ACL {
        public string ObjectGUID { get; set; }
        public string ObjectType { get; set; }
        public TACLTrusteeType TrusteeType { get; set; }
        public string TrusteeGUID { get; set; }
        public int AccessRights { get; set; }
    }

    [XmlType(Namespace="http://tempuri.org/")]
    public class SS_ACLEntries {
        /// <summary>
        /// XmlArrayItem("item") writes each entry as an &lt;item&gt; element inside
        /// &lt;Records&gt;, rather than using the default element name taken from the type.
        /// </summary>
        [XmlArrayItem("item")]
        public List<SS_ACL> Records { get; set; }
    }

    /// <summary>
    /// Both lists are written with "item" elements, the same as the record lists.
    /// </summary>
    [XmlType(Namespace="http://tempuri.org/")]
    public class SS_ACLFilter {
        [XmlArrayItem("item")]
        public _StringList ObjectGUIDs { get; set; }
        [XmlArrayItem("item")]
        public _StringList ObjectTypes { get; set; }
    }

    /// <summary>
    /// Returned as the QueryResult of QueryAccessListResponse, next to a change event.
    /// </summary>
    [XmlType(Namespace="http://tempuri.org/")]
    public class SS_QueryACLs {
        public bool Done { get; set; }
        public string RecordLocator { get; set; }
        [XmlArrayItem("item")]
        public List<SS_ACL> Records { get; set; }
    }

    [XmlType(Namespace="http://tempuri.org/")]
    public class SS_ACLChangeEvent {
        [XmlArrayItem("item")]
        public _SS_ACLObjectList ChangedObjects { get; set; }
    }

    /// <summary>The fault detail the service sends for a bad request.</summary>
    [XmlType(Namespace="http://tempuri.org/")]
    public class SOAPFault {
        public string Message { get; set; }
    }

    /// <summary>The fault detail the service sends for a failure on its side.</summary>
    [XmlType(Namespace="http://tempuri.org/")]
    public class SOAPServerFault {
        public string Message { get; set; }
    }

    [MessageContract(WrapperName="AssignAccessRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AssignAccessRightsResponse {
    }

    [MessageContract(WrapperName="GrantAccessToGroupResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GrantAccessToGroupResponse {
    }

    [MessageContract(WrapperName="GrantAccessToOrganizationResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GrantAccessToOrganizationResponse {
    }

    [MessageContract(WrapperName="GrantAccessToPublicResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GrantAccessToPublicResponse {
    }

    [MessageContract(WrapperName="GrantAccessToUserResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GrantAccessToUserResponse {
    }

    [MessageContract(WrapperName="RevokeAccessResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RevokeAccessResponse {
    }

    [MessageContract(WrapperName="RevokeAccessFromGroupResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RevokeAccessFromGroupResponse {
    }

    [MessageContract(WrapperName="RevokeAccessFromOrganizationResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RevokeAccessFromOrganizationResponse {
    }

    [MessageContract(WrapperName="RevokeAccessFromPublicResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RevokeAccessFromPublicResponse {
    }

    [MessageContract(WrapperName="RevokeAccessFromUserResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RevokeAccessFromUserResponse {
    }

    [MessageContract(WrapperName="SetAccessRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetAccessRightsResponse {
    }

    [MessageContract(WrapperName="CheckAccessRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CheckAccessRightsResponse {
        /// <summary>
        /// Order fixes the position of the body member inside the response wrapper. With a single
        /// member that position is 0.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public bool CheckResult;
    }

    [MessageContract(WrapperName="CheckSessionRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CheckSessionRightsResponse {
        /// <summary>
        /// Same shape as CheckAccessRightsResponse, under its own wrapper name.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public bool CheckResult;
    }

    [MessageContract(WrapperName="GetAccessListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetAccessListResponse {
        /// <summary>
        /// The body member has no Name, so the field name "QueryResult" is the element name read
        /// from the reply. Renaming the field changes what gets deserialized.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public SS_ACLEntries QueryResult;
    }

    [MessageContract(WrapperName="QueryAccessListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class QueryAccessListResponse {
        /// <summary>
        /// QueryResult comes first inside the wrapper (Order 0) and the change event second (Order
        /// 1).
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public SS_QueryACLs QueryResult;
        /// <summary>
        /// The field name, as it stands, is the element name expected in the reply.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
        public SS_ACLChangeEvent edSS_ACLChangeEvent;
    }
}
