/*
 * Serializes a list of validation faults as a collection contract. ToString joins them into text
 * with one FormatReason line per fault.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace LicenseManager.Common
{
    [CollectionDataContract(Namespace = "http://tempuri.org/")]
    public class ValidationFaultCollection : List<ValidationFault>
    {
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // An empty collection produces an empty string.
            foreach (var fault in this)
            {
                sb.AppendLine(ValidationFault.FormatReason(fault.ErrorMessage, fault.MemberNames));
            }

            return sb.ToString();
        }
    }
}
