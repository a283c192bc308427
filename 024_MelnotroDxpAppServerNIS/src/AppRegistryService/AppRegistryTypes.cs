/*
 * Data contracts that the App Registry SOAP client reads and writes: product versions with their
 * platform and resource lists, categories, ACL entries, lifecycle states and transitions, licence
 * product maps, a user-scope enum and a string list. Every contract uses the tempuri.org namespace
 * and pins each member's position with Order, so the element sequence matches the service's XML.
 * IExtensibleDataObject carries elements these classes do not declare through a read-then-write
 * round trip.
 */
using System.Runtime.Serialization;

namespace Melnotro.DxpAppServer.NIS.AppRegistryService
{
    // The App Registry's data types as 055's AppRegistryWebService writes them (its *XML classes: names and member
    // order), for the DataContract client of AppRegistryWebServiceSoapClient.cs.
    [System.Serializable, DataContract(Name="ASR_ProductVersion", Namespace="http://tempuri.org/")]
    public partial class ASR_ProductVersion : IExtensibleDataObject
    {
        /// <summary>
        /// On deserializing, elements with no matching member land here and are written back on
        /// serializing, so a version read, edited and sent back keeps fields this class lacks.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// With EmitDefaultValue=false a null string is left out of the XML entirely rather than
        /// written as a nil element.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string Guid { get; set; }
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string Version { get; set; }
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string Title { get; set; }
        [DataMember(EmitDefaultValue=false, Order=3)]
        public string ShortDescription { get; set; }
        [DataMember(EmitDefaultValue=false, Order=4)]
        public string LongDescription { get; set; }
        [DataMember(EmitDefaultValue=false, Order=5)]
        public string ReadMe { get; set; }
        [DataMember(EmitDefaultValue=false, Order=6)]
        public string Keywords { get; set; }
        [DataMember(EmitDefaultValue=false, Order=7)]
        public string Help { get; set; }
        [DataMember(EmitDefaultValue=false, Order=8)]
        public string Requirements { get; set; }
        [DataMember(EmitDefaultValue=false, Order=9)]
        public string ReleaseNotes { get; set; }
        /// <summary>
        /// IsRequired with a nullable type: reading fails if the element is absent, and a null is
        /// still written, as a nil element, because EmitDefaultValue stays true.
        /// </summary>
        [DataMember(IsRequired=true, Order=10)]
        public System.DateTime? ReleaseDate { get; set; }
        [DataMember(EmitDefaultValue=false, Order=11)]
        public string URL { get; set; }
        [DataMember(EmitDefaultValue=false, Order=12)]
        public string Status { get; set; }
        [DataMember(EmitDefaultValue=false, Order=13)]
        public string ProductGuid { get; set; }
        [DataMember(EmitDefaultValue=false, Order=14)]
        public string RevisionGuid { get; set; }
        [DataMember(EmitDefaultValue=false, Order=15)]
        public string LifeCycleStateGuid { get; set; }
        /// <summary>
        /// Required bools are always written, false included, and a reply lacking the element fails
        /// to deserialize.
        /// </summary>
        [DataMember(IsRequired=true, Order=16)]
        public bool MelnotroUpdate { get; set; }
        [DataMember(EmitDefaultValue=false, Order=17)]
        public string PublisherName { get; set; }
        [DataMember(IsRequired=true, Order=18)]
        public bool IsBreak { get; set; }
        /// <summary>
        /// A null PlatformVersion is omitted; a set one nests its records list inside this element.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=19)]
        public ASR_PlatformVersion PlatformVersion { get; set; }
        /// <summary>
        /// A null array is omitted, but an empty array is not the default value, so it is written
        /// as an empty wrapper element.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=20)]
        public ASR_ProductResource[] Resources { get; set; }
    }

    [System.Serializable, DataContract(Name="ASR_PlatformVersion", Namespace="http://tempuri.org/")]
    public partial class ASR_PlatformVersion : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// The lowercase property name is the element name on the wire, so renaming it changes the
        /// XML unless a Name is added.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public ASR_Platform[] records { get; set; }
    }

    [System.Serializable, DataContract(Name="ASR_Platform", Namespace="http://tempuri.org/")]
    public partial class ASR_Platform : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string Name { get; set; }
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string Value { get; set; }
    }

    [System.Serializable, DataContract(Name="ASR_ProductResource", Namespace="http://tempuri.org/")]
    public partial class ASR_ProductResource : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string Guid { get; set; }
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string ProductVersionGuid { get; set; }
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string MediaType { get; set; }
        /// <summary>
        /// DisplayOrder must be present when reading; null goes out as nil.
        /// </summary>
        [DataMember(IsRequired=true, Order=3)]
        public int? DisplayOrder { get; set; }
        [DataMember(EmitDefaultValue=false, Order=4)]
        public string Description { get; set; }
        [DataMember(EmitDefaultValue=false, Order=5)]
        public string URL { get; set; }
        [DataMember(EmitDefaultValue=false, Order=6)]
        public string ThumbnailURL { get; set; }
        [DataMember(EmitDefaultValue=false, Order=7)]
        public string HRID { get; set; }
    }

    [System.Serializable, DataContract(Name="ASR_Category", Namespace="http://tempuri.org/")]
    public partial class ASR_Category : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string Guid { get; set; }
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string Name { get; set; }
        [DataMember(IsRequired=true, Order=2)]
        public bool Update { get; set; }
    }

    [System.Serializable, DataContract(Name="ASR_ACLEntry", Namespace="http://tempuri.org/")]
    public partial class ASR_ACLEntry : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string ObjectID { get; set; }
        /// <summary>
        /// The enum travels as its member name, for example aclUser, not as its number.
        /// </summary>
        [DataMember(IsRequired=true, Order=1)]
        public ASR_ACLUserScopeMode UserScopeMode { get; set; }
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string UserScope { get; set; }
        /// <summary>
        /// Required int: 0 is still written, so no permissions and a missing element are told apart
        /// on the wire.
        /// </summary>
        [DataMember(IsRequired=true, Order=3)]
        public int AllowPermissions { get; set; }
    }

    [System.Serializable, DataContract(Name="ASR_State", Namespace="http://tempuri.org/")]
    public partial class ASR_State : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string Guid { get; set; }
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string Hrid { get; set; }
    }

    [System.Serializable, DataContract(Name="ASR_StateTransition", Namespace="http://tempuri.org/")]
    public partial class ASR_StateTransition : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string Guid { get; set; }
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string Hrid { get; set; }
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string MenuTextFormat { get; set; }
        [DataMember(EmitDefaultValue=false, Order=3)]
        public string LifecycleStateBeforeGuid { get; set; }
        [DataMember(EmitDefaultValue=false, Order=4)]
        public string LifecycleStateAfterGuid { get; set; }
        /// <summary>
        /// TransitionIndex is always sent, with 0 included.
        /// </summary>
        [DataMember(IsRequired=true, Order=5)]
        public int TransitionIndex { get; set; }
    }

    [System.Serializable, DataContract(Name="LIC_ProductMap", Namespace="http://tempuri.org/")]
    public partial class LIC_ProductMap : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string ProductGUID { get; set; }
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string ProductLineGUID { get; set; }
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string PermissionSetGUID { get; set; }
        [DataMember(EmitDefaultValue=false, Order=3)]
        public string LicenseTypeGUID { get; set; }
        [DataMember(EmitDefaultValue=false, Order=4)]
        public string LicenseUsageGUID { get; set; }
        [DataMember(EmitDefaultValue=false, Order=5)]
        public string GeographicScopeGUID { get; set; }
        /// <summary>
        /// LicenseDuration is required both ways; a reply without it throws when read.
        /// </summary>
        [DataMember(IsRequired=true, Order=6)]
        public int LicenseDuration { get; set; }
    }

    /// <summary>
    /// Only the four named values can be serialized; a cast value such as 4 has no EnumMember and
    /// fails when the message is written.
    /// </summary>
    [DataContract(Name="ASR_ACLUserScopeMode", Namespace="http://tempuri.org/")]
    public enum ASR_ACLUserScopeMode : int
    {
        [EnumMember] aclUser = 0,
        [EnumMember] aclAll = 1,
        [EnumMember] aclOrganization = 2,
        [EnumMember] aclGroup = 3,
    }

    /// <summary>
    /// Serialized as an ArrayOfString element with one string child per item, for example two GUIDs
    /// become two string elements; being a List, callers fill it with Add.
    /// </summary>
    [CollectionDataContract(Name="ArrayOfString", Namespace="http://tempuri.org/", ItemName="string")]
    public class ArrayOfString : System.Collections.Generic.List<string>
    {
    }
}
