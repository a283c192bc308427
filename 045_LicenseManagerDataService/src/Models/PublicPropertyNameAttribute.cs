namespace LicenseManager.DataService.Models
{
    using System;

    /// <summary>
    /// Names the property of the public (contract-side) model that a server-side property stands for.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class PublicPropertyNameAttribute : Attribute
    {
        public PublicPropertyNameAttribute(string name)
        {
            this.Name = name;
        }

        /// <summary>
        /// Gets the property name of the public model.
        /// </summary>
        public string Name { get; private set; }
    }
}
