/*
 * Entity for one product enabled for auto-update, keyed by its HRID.
 */
using System.Data.Entity;

namespace Melnotro.DxpAppServer.NIS.Data
{
    internal class AutoUpdateProduct
    {
        public string ProductHRID { get; set; }
    }
}
