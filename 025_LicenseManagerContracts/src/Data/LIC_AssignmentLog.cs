/*
 * Records one assignment action as a stored object. It adds the action name and the group
 * assignment and license identifiers after the inherited audit fields, with Order 7 to 9 following
 * the base's 0 to 6.
 */
using System.Runtime.Serialization;

namespace LicenseManager.Contracts.Data
{
    [DataContract]
    public sealed class LIC_AssignmentLog :
        PRT_DBObject
    {
        #region Constructors

        public LIC_AssignmentLog()
        {
            ActionName = "";
            GroupAssignmentId = "";
            LicenseId = "";
        }

        #endregion // end-of Constructors

        #region Properties

        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "ActionName", Order = 7)]
        public string ActionName { get; set; }

        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "GroupAssignmentId", Order = 8)]
        public string GroupAssignmentId { get; set; }

        /// <summary>
        /// LicenseId is not required, so a message without it deserializes with null here rather
        /// than the constructor's empty string.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "LicenseId", Order = 9)]
        public string LicenseId { get; set; }

        #endregion // end-of Properties
    }
}
