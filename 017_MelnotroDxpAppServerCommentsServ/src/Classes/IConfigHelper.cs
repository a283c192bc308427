/*
 * Decouples where ComManager's data context gets its database connection from the context itself.
 */
using System.Data.Common;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.CommentsService.Classes
{
    public interface IConfigHelper
    {
        DbConnection GetConnection();
    }
}
