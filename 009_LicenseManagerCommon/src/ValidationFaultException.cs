/*
 * Defines a typed WCF fault exception whose detail is a ValidationFaultCollection and whose reason
 * is that collection's text. The static helper converts DataAnnotations results into such a
 * collection.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel;

namespace LicenseManager.Common
{
    public class ValidationFaultException : FaultException<ValidationFaultCollection>
    {
        /// <summary>
        /// The fault must be non-null, because its ToString is called to build the reason.
        /// </summary>
        public ValidationFaultException(ValidationFaultCollection fault)
            : base(fault, new FaultReason(fault.ToString()))
        {
        }

        public static ValidationFaultCollection ConvertValidationResultToFaultCollection(IEnumerable<ValidationResult> faults)
        {
            var collection = new ValidationFaultCollection();
            // The member names are copied into a List so each contract item holds a concrete list,
            // not the result's own sequence.
            collection.AddRange(faults.Select(fault => new ValidationFault { ErrorMessage = fault.ErrorMessage, MemberNames = new List<string>(fault.MemberNames) }));

            return collection;
        }
    }
}
