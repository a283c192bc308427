/*
 * Holds a product name and version row, which DbCollector writes to Version2.txt.
 */
using System.Runtime.Serialization;

namespace Melnotro.DxpAppServer.StatusReport.Classes.Data.Contracts
{
    public class Version2
    {
        [DataMember]
        public string Product { get; set; }

        [DataMember]
        public string ProductVersion { get; set; }
    }
}
