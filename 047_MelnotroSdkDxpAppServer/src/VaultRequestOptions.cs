using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace Melnotro.Sdk.DxpAppServer
{
    /// <summary>
    /// The options of a Get call. Each option goes to the server as the "Name=Value" text of its
    /// Description attribute, in the order added; an option with an empty description sends
    /// nothing.
    /// </summary>
    public class VaultRequestOptions : List<VaultRequestOption>
    {
        public VaultRequestOptions(params VaultRequestOption[] options)
            : base(options)
        {
        }

        /// <summary>
        /// A null options object stays null, which the server reads as no options.
        /// </summary>
        public static implicit operator VaultServiceProxy._StringList(VaultRequestOptions options)
        {
            if (options == null)
            {
                return null;
            }
            var res = new VaultServiceProxy._StringList();
            foreach (VaultRequestOption option in options)
            {
                FieldInfo field = typeof(VaultRequestOption).GetField(option.ToString());
                DescriptionAttribute description = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
                if (description != null && !string.IsNullOrEmpty(description.Description))
                {
                    res.Add(description.Description);
                }
            }
            return res;
        }
    }

    /// <summary>
    /// Folder attribute flags.
    /// </summary>
    [Flags]
    public enum VaultFolderFlags
    {
        AllowNaming = 1
    }

    /// <summary>
    /// Sharing control flags of shareable objects.
    /// </summary>
    [Flags]
    public enum VaultShareableObjectFlags
    {
        AllowACLRestriction = 2
    }

    /// <summary>
    /// Permissions given to collaborators; the values are those of ACLPermissions.
    /// </summary>
    public enum VaultCollabObjectPermission
    {
        Read = ACLPermissions.Read
    }
}
