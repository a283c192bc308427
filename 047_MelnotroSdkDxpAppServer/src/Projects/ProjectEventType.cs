namespace Melnotro.Sdk.DxpAppServer.Projects {
    /// <summary>
    /// Represents the meaning of the project event.
    /// </summary>
    public enum ProjectEventType {
        /// <summary>
        /// Project has been created.
        /// </summary>
        Create,

        /// <summary>
        /// Project has been changed.
        /// </summary>
        Update,

        /// <summary>
        /// Project has been deleted.
        /// </summary>
        Delete,

        /// <summary>
        /// A comment has been added to the project.
        /// </summary>
        Comment,

        /// <summary>
        /// Project has been forked.
        /// </summary>
        Fork,

        /// <summary>
        /// Access to the project has been granted.
        /// </summary>
        AccessRightsGranted,

        /// <summary>
        /// Access to the project has been removed.
        /// </summary>
        AccessRightsRemoved,

        /// <summary>
        /// Access to the project has been requested.
        /// </summary>
        AccessRightsRequest,

        /// <summary>
        /// The request for access rights has been approved by the owner.
        /// </summary>
        AccessRightsRequestApproved,

        /// <summary>
        /// The request for access rights has been rejected by the owner.
        /// </summary>
        AccessRightsRequestRejected,
    }
}
