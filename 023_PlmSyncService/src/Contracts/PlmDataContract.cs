/*
 * Defines the stored identifier record and the string list contract passed to the service.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PlmSyncService.Contracts
{
    [DataContract(Namespace = global::PlmSyncService.Constants.Namespace)]
    public class PlmData
    {
        [DataMember]
        public string InnerId { get; set; }
        [DataMember]
        public string ExternalId { get; set; }
        /// <summary>
        /// Created and CreatedBy lack DataMember, so they are mapped to columns but not sent to or
        /// received from clients.
        /// </summary>
        public DateTime Created { get; set; }
        public string CreatedBy { get; set; }
    }

    [CollectionDataContract(Name = "StringList", ItemName = "item", 
        Namespace = global::PlmSyncService.Constants.Namespace)]
    public class StringList : List<string> {}
}
