using System.Collections.Generic;

namespace Melnotro.DxpAppServer.Shell.Classes.CommonViewModels
{
    /// <summary>One page of a search (SearchItemRequest): the items, the total count and the page's index.</summary>
    public class SearchItemsResponse<T>
    {
        public IEnumerable<T> Items { get; set; }

        public int TotalItems { get; set; }

        public int PageIndex { get; set; }
    }
}
