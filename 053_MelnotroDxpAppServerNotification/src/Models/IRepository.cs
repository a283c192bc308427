using Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin.Data;
using Melnotro.DxpAppServer.NotificationsCommon.Data;

namespace Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin.Models
{
    /// <summary>
    /// Generic interface for getting data from the database.
    /// </summary>
    public interface IRepository
    {
        /// <summary>
        /// Gets the user by the user identifier.
        /// </summary>
        /// <param name="id">The user identifier.</param>
        /// <returns>
        /// The user.
        /// </returns>
        TblUser GetUserById(string id);

        /// <summary>
        /// Gets the project by the project identifier.
        /// </summary>
        /// <param name="id">The project identifier.</param>
        /// <returns>
        /// The project.
        /// </returns>
        TblProject GetProjectById(string id);

        /// <summary>
        /// Gets the identifier of the project by the item revision identifier.
        /// </summary>
        /// <param name="revisionGuid">The item revision identifier.</param>
        /// <returns>
        /// The identifier of the project.
        /// </returns>
        string GetProjectIdByRevisionId(string revisionGuid);

        /// <summary>
        /// Gets the item by the item identifier.
        /// </summary>
        /// <param name="guid">The item identifier.</param>
        /// <returns>
        /// The item.
        /// </returns>
        TblAluItem GetItemByGuid(string guid);

        /// <summary>
        /// Gets the item revision by the item revision identifier.
        /// </summary>
        /// <param name="guid">The item revision identifier.</param>
        /// <returns>
        /// The item revision.
        /// </returns>
        TblAluItemRevision GetItemRevisionByGuid(string guid);

        /// <summary>
        /// Gets the item by the item revision identifier.
        /// </summary>
        /// <param name="guid">The item revision identifier.</param>
        /// <returns>
        /// The item.
        /// </returns>
        TblAluItem GetItemByRevisionGuid(string guid);

        /// <summary>
        /// Gets the transition by the transition identifier.
        /// </summary>
        /// <param name="guid">The transition identifier.</param>
        TblAluLifeCycleStateTransition GetTransitionByGuid(string guid);
    }
}
