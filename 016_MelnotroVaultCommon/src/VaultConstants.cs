/*
 * Holds fixed error messages shown when SVN synchronization is off or the vault is read-only.
 */
using System;

namespace Melnotro.VaultCommon
{
    public class VaultConstants
    {
        public const String ErrorVcsSyncDisabled = "Synchronization with SVN disabled. In this mode you can work only with " +
                    "existing external repositories";
        public const String ErrorSlaveMode = "Vault works in slave (read only) mode. Operation not allowed.";
    }
}
