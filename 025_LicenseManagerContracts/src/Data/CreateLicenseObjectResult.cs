/*
 * Returns the identifier of a newly created license object as a single required GUID member, so
 * deserializing a reply without that element fails.
 */
using System.Runtime.Serialization;

namespace LicenseManager.Contracts.Data
{
    [DataContract(Namespace = "http://tempuri.org/")]
    public sealed class CreateLicenseObjectResult
    {
        #region Properties

        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "GUID", Order = 0)]
        public string GUID { get; set; }

        #endregion // end-of Properties
    }
}
