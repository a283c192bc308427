/*
 * Contract with a single member that hands out a DbConnection.
 */
using System.Data.Common;

namespace Melnotro.DxpAppServer.SearchTemplatesService.Classes.Helpers
{
    public interface IConfigHelper
    {
        DbConnection GetConnection();
    }
}
