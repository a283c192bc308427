// One page of a GetUsers/GetGroups listing. Its data contract name is the default one
// (PaginationResultOf<T><hash> in http://schemas.datacontract.org/2004/07/IDS.Contract.Clases),
// the names 047's IDS proxy was generated with.

using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IDS.Contract.Clases
{
    [DataContract]
    public class PaginationResult<T>
    {
        [DataMember]
        public bool HasMore { get; set; }

        [DataMember]
        public List<T> Items { get; set; }

        [DataMember]
        public int TotalCount { get; set; }
    }
}
