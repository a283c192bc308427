/*
 * Root of the entity hierarchy, holding a string Id that Init copies from a record's GUID.
 */
using LicenseManager.Contracts.CloudLicenseManagerAPI;

namespace LicenseManager.DataService.Models
{
    public abstract class AluEntity
    {
        public string Id { get; set; }

        protected virtual void Init(PRT_DBObject value)
        {
            Id = value.GUID;
        }
    }
}
