/*
 * Base for audited entities that also carry a Name string.
 */
using System;

namespace LicenseManager.DataService.Models
{
    public abstract class NamedEntity : BaseEntity
    {
        public String Name { get; set; }
    }
}
