/*
 * Defines the common result shape of a success flag and a message, plus a result that also carries
 * a created product.
 */
using System.Runtime.Serialization;

namespace LicenseManager.Contracts.Data
{
    [DataContract(Namespace = "http://tempuri.org/")]
    public class PRT_Result
    {
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Message", Order = 0)]
        public string Message { get; set; }

        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Success", Order = 1)]
        public bool Success { get; set; }
    }

    /// <summary>
    /// This contract sets no namespace, so its own Product member uses the default namespace
    /// derived from the .NET namespace. The inherited Message and Success keep the base namespace,
    /// and Order 2 writes Product after them.
    /// </summary>
    [DataContract]
    public sealed class CreateExtensionLicenseProductResult :
        PRT_Result
    {
        #region Properties

        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Product", Order = 2)]
        public LIC_Product Product { get; set; }

        #endregion // end-of Properties
    }
}
