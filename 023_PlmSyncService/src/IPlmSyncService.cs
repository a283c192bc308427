/*
 * Declares the WCF operations for storing, reading and deleting PlmData records; every operation
 * takes a sessionId first and may return a PlmSyncServiceFault as declared fault detail.
 */
using System.Collections.Generic;
using PlmSyncService.Code;
using PlmSyncService.Contracts;
using System.ServiceModel;


namespace PlmSyncService
{    
    [ServiceContract(Namespace = global::PlmSyncService.Constants.Namespace)]
    public interface IPlmSyncService
    {
        /// <summary>
        /// Takes an array of PlmData; only InnerId and ExternalId are data members, so those are
        /// the only fields a client can send.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlmSyncServiceFault))]
        void SetIds(string sessionId, PlmData[] data);
        [FaultContract(typeof(PlmSyncServiceFault))]
        [OperationContract]
        IEnumerable<PlmData> GetAll(string sessionId);

        [FaultContract(typeof(PlmSyncServiceFault))]
        [OperationContract]
        PlmData GetByInnerId(string sessionId, string innerId);

        [FaultContract(typeof(PlmSyncServiceFault))]
        [OperationContract]
        PlmData GetByExternalId(string sessionId, string externalId);

        /// <summary>
        /// Id lists use StringList so they serialize as item elements under the service namespace.
        /// </summary>
        [FaultContract(typeof(PlmSyncServiceFault))]
        [OperationContract]
        IEnumerable<PlmData> GetByInnerIds(string sessionId, StringList innerIds);

        [OperationContract]
        [FaultContract(typeof(PlmSyncServiceFault))]
        IEnumerable<PlmData> GetByExternalIds(string sessionId, StringList externalIds);

        [FaultContract(typeof(PlmSyncServiceFault))]
        [OperationContract]
        void RemoveIds(string sessionId, PlmData[] data);
    }   
}
