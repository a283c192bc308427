// The client copy of 019's IDS.Contract.Clases.Group and GroupUser (the items of PaginationResultOfGroups).

namespace Melnotro.Sdk.DxpAppServer.IDSServiceProxy
{
    using System.Runtime.Serialization;

    [DataContract(Name = "Group", Namespace = "http://schemas.datacontract.org/2004/07/IDS.Contract.Clases")]
    public partial class Group : IExtensibleDataObject
    {
        /// <summary>
        /// ExtensionData holds any elements the serializer reads but cannot map to a member. A
        /// Group that is read and then written back therefore keeps fields this class does not
        /// declare.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// None of these members sets Order, so they are written alphabetically: Guid, MemberCount,
        /// Name, Users.
        /// </summary>
        [DataMember]
        public string Guid { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int MemberCount { get; set; }

        /// <summary>
        /// EmitDefaultValue is not turned off, so a null Users array is still written, as a nil
        /// element.
        /// </summary>
        [DataMember]
        public GroupUser[] Users { get; set; }
    }

    [DataContract(Name = "GroupUser", Namespace = "http://schemas.datacontract.org/2004/07/IDS.Contract.Clases")]
    public partial class GroupUser : IExtensibleDataObject
    {
        /// <summary>
        /// GroupUser has the same round-trip store. Its members are written alphabetically: Email,
        /// Guid, UserName.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember]
        public string Guid { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Email { get; set; }
    }
}
