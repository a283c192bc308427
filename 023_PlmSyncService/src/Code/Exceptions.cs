/*
 * Turns argument checks and error messages into typed WCF faults, so service operations fail with
 * a PlmSyncServiceFault that clients receive as declared fault detail.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace PlmSyncService.Code
{
    public static class Guard
    {
        public static void NotNull(object obj, string paramName)
        {
            if (obj == null)
            {
                ThrowFault(string.Format("The \"{0}\" parameter can't be null.", paramName));
            }
        }

        public static void ThrowFault(string reason)
        {
            // The same text goes into both the fault detail and the FaultReason, so clients see it
            // either way.
            throw new FaultException<PlmSyncServiceFault>(new PlmSyncServiceFault(reason), new FaultReason(reason));
        }
    }

    [DataContract(Namespace = global::PlmSyncService.Constants.Namespace)]
    public class PlmSyncServiceFault
    {
        [DataMember]
        public string Message { get; private set; }

        public PlmSyncServiceFault(string message)
        {
            Message = message;
        }
    }
}
