/*
 * Holds one organisation row as plain settable properties with no logic of its own: identity and
 * audit columns, name and contact data, billing and shipping addresses, and account flags.
 */
using System;
using IDS.Interfaces;

namespace IDS.Classes.Base
{
    /// <summary>
    /// The columns of IDS_ORGANISATION (OrganisationsMap).
    /// </summary>
    public class IDSOrganisationBase : IIDSOrganisation
    {
        public string Guid { get; set; }
        public string Hrid { get; set; }
        /// <summary>
        /// CreatedAt and LastModifiedAt are non-nullable, so an object that never had them assigned
        /// holds DateTime.MinValue rather than null.
        /// </summary>
        public DateTime CreatedAt { get; set; }
        public DateTime LastModifiedAt { get; set; }
        public string CreatedByGuid { get; set; }
        public string LastModifiedByGuid { get; set; }
        /// <summary>
        /// Active, IsPublic and AllowDisplayUsers are shorts rather than bools, so tests on them
        /// are numeric comparisons, as in Active == 1 in the user queries of this document.
        /// </summary>
        public short Active { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string WebSite { get; set; }
        public string Description { get; set; }
        public string BillingStreet { get; set; }
        public string BillingCity { get; set; }
        public string BillingState { get; set; }
        public string BillingPostalCode { get; set; }
        public string BillingCountry { get; set; }
        public string ShippingStreet { get; set; }
        public string ShippingCity { get; set; }
        public string ShippingState { get; set; }
        public string ShippingPostalCode { get; set; }
        public string ShippingCountry { get; set; }
        public string Picture { get; set; }
        public short IsPublic { get; set; }
        public short AllowDisplayUsers { get; set; }
        public int Points { get; set; }
        public string PrimaryAdministratorGuid { get; set; }
        public short AccountType { get; set; }
        public string CurrencyISOCode { get; set; }
    }
}
