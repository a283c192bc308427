namespace Melnotro.Sdk.DxpAppServer.Vault
{
    /// <summary>
    /// Plain ordinals 0..2; reordering members changes the values they map to.
    /// </summary>
    public enum IndexUpdateObjectType
    {
        Folder,
        Item,
        Revision,
        // The name callers in the synchronization providers use for Revision.
        ItemRevision = Revision
    }

    public enum IndexUpdateObjectAction
    {
        Add,
        Update,
        Delete
    }
}
