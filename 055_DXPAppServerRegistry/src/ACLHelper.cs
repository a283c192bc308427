/*
 * Converts access control entries between the registry's XML model and the vault service proxy
 * type by copying the object ID, user scope mode, user scope and allow permissions field by field.
 */
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;
using DXPAppServerRegistry.Models;
using System.Linq;

internal static class ACLHelper
{
    public static TACLEntry ToVaultACL(ASR_ACLEntryXML ASREntry)
    {
        // Every entry built for the vault is marked as allowed.
        TACLEntry newEntry = new TACLEntry()
        {
            ObjectID = ASREntry.ObjectID,
            UserScopeMode = ASREntry.UserScopeMode,
            UserScope = ASREntry.UserScope,
            AllowPermissions = ASREntry.AllowPermissions,
            Allowed = true
        };

        return newEntry;
    }

    /// <summary>
    /// The vault entry's Allowed flag is not carried into the XML entry.
    /// </summary>
    public static ASR_ACLEntryXML ToXMLACL(TACLEntry vaultEntry)
    {
        // Update these to the values from the vault
        ASR_ACLEntryXML newEntry = new ASR_ACLEntryXML()
        {
            ObjectID = vaultEntry.ObjectID,
            UserScopeMode = vaultEntry.UserScopeMode,
            UserScope = vaultEntry.UserScope,
            AllowPermissions = vaultEntry.AllowPermissions
        };

        return newEntry;
    }
}
