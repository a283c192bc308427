namespace Melnotro.Synchronization.Providers.Comments
{
    /// <summary>
    /// Comments sync content provider
    /// </summary>
    public sealed class CommentsContentProvider : SyncContentProvider
    {
        #region [ Ctor ]
        /// <summary>
        /// Initializes an instance of the <see cref="CommentsContentProvider"/> class.
        /// </summary>
        public CommentsContentProvider()
            : base("Comments", "Comments Content Provider")
        {
        }

        #endregion
    }
}
