namespace LicenseManager.DataService.Models
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Another Permission Set Entity, differs from <see cref="PermissionSet"/>
    /// since there are no direct references between family &lt;-&gt; set.
    /// </summary>
    public class PermissionSetFamily : NamedEntity
    {
        /// <summary>
        /// Gets or sets product line guid.
        /// </summary>
        public string ProductLineGuid { get; set; }
        
        /// <summary>
        /// Gets or sets sequence number for ordering purposes.
        /// </summary>
        public int Sequence { get; set; }

        /// <summary>
        /// Gets or sets whether is permission set family active.
        /// </summary>
        public int IsActive { get; set; }
    }
}
