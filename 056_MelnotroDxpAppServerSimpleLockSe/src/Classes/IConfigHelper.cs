/*
 * Abstracts where database connections come from for the lock data context.
 */
using System.Data.Common;

namespace Melnotro.DxpAppServer.SimpleLockService.Classes
{
    public interface IConfigHelper
    {
        DbConnection GetConnection();
    }
}
