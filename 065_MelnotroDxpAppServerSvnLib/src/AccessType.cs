namespace Melnotro.DxpAppServer.SvnLib
{
    /// <summary>
    /// The access a user or group has to a repository path in authz: Read ("r"), ReadWrite ("rw"),
    /// None (an empty rule, access denied) or Absent (no rule). The other names are those the
    /// VCS management UI uses for the same rights; Remove takes the rule's access away.
    /// </summary>
    public enum AccessType
    {
        Read = 0,
        ReadWrite = 1,
        None = 2,
        Absent = 3,
        ReadOnly = Read,
        UserReadOnly = Read,
        User = ReadWrite,
        Remove = None
    }
}
