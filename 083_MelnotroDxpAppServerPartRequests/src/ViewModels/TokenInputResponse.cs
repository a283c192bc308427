/*
 * Wraps a list of token input items in one response object.
 */
using System.Collections.Generic;
using Melnotro.DxpAppServer.PartRequestsManagement.Classes;

namespace Melnotro.DxpAppServer.PartRequestsManagement.ViewModels
{
    public class TokenInputResponse
    {
        public List<TokenInputItem> Items { get; set; }
    }
}
