/*
 * Defines one validation failure as a serializable data contract: an error message plus the names
 * of the affected members. FormatReason turns a message and its names into one readable line,
 * which ToString and the collection type use.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace LicenseManager.Common
{
    [DataContract(Namespace = "http://tempuri.org/")]
    public class ValidationFault
    {
        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public IEnumerable<string> MemberNames { get; set; }

        /// <summary>
        /// For example, "Field is required" with ["Name","Email"] gives "Field is required for next
        /// members:Name,Email". If the names are null or empty, the message comes back unchanged.
        /// </summary>
        public static string FormatReason(string errorMessage, IEnumerable<string> memberNames)
        {
            if (memberNames == null || !memberNames.Any())
            {
                return errorMessage;
            }
            return string.Format("{0} for next members:{1}", errorMessage, string.Join(",", memberNames));
        }

        public override string ToString()
        {
            return FormatReason(ErrorMessage, MemberNames);
        }
    }
}
