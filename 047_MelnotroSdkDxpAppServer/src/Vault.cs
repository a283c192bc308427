namespace Melnotro.Sdk.DxpAppServer
{
    /// <summary>
    /// Constants that specify ACL object types.
    /// </summary>
    public struct ACLObjectTypes
    {
        /// <summary>
        /// Specifies Item type.
        /// </summary>
        public const string VaultItem = "Item";
        /// <summary>
        /// Specifies Folder type.
        /// </summary>
        public const string VaultFolder = "Folder";
        /// <summary>
        /// Specifies ItemRevision type.
        /// </summary>
        public const string VaultItemRevision = "ItemRevision";
        /// <summary>
        /// Specifies DataFolder type.
        /// </summary>
        public const string VaultDataFolder = "DataFolder";
    }

    /// <summary>
    /// Flags that specify the ACL permissions.
    /// </summary>
    public struct ACLPermissions
    {
        /// <summary>
        /// Specifies read permission.
        /// </summary>
        [System.Obsolete("Use constant without c prefix", false)]
        public const int cRead = 1;
        /// <summary>
        /// Specifies update permission.
        /// </summary>
        [System.Obsolete("Use constant without c prefix", false)]
        public const int cUpdate = 2;
        /// <summary>
        /// Specifies create permission.
        /// </summary>
        [System.Obsolete("Use constant without c prefix", false)]
        public const int cCreate = 4;
        /// <summary>
        /// Specifies delete permission.
        /// </summary>
        [System.Obsolete("Use constant without c prefix", false)]
        public const int cDelete = 8;
        /// <summary>
        /// Specifies flags of read and write permissions.
        /// </summary>
        [System.Obsolete("Use constant without c prefix", false)]
        public const int cReadWrite = 15;

        /// <summary>
        /// Specifies read permission.
        /// </summary>
        public const int Read = 1;
        /// <summary>
        /// Specifies update permission.
        /// </summary>
        public const int Update = 2;
        /// <summary>
        /// Specifies create permission.
        /// </summary>
        public const int Create = 4;
        /// <summary>
        /// Specifies delete permission.
        /// </summary>
        public const int Delete = 8;
        /// <summary>
        /// Specifies flags of read and write permissions.
        /// </summary>
        public const int ReadWrite = 15;
    }

    /// <summary>
    /// Specifies values defining the owner sharing control.
    /// </summary>
    public struct ACLSharingControl
    {
        /// <summary>
        /// Only owner has access to their managed objects.
        /// </summary>
        public const int OwnerOnly = 0;
        /// <summary>
        /// All collaborators can access the owner's managed objects.
        /// </summary>
        public const int Collaborators = 1;
    }
}
