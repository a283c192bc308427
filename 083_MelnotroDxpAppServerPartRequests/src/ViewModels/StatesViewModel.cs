using System.Collections.Generic;

namespace Melnotro.DxpAppServer.PartRequestsManagement.ViewModels
{
    /// <summary>The entries of the state filter: key (group or custom state id) and shown text, in display order.</summary>
    public class StatesViewModel
    {
        public KeyValuePair<string, string>[] States { get; set; }
    }
}
