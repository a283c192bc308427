/*
 * Configures how Entity Framework stores IDSOrganisation in IDS_ORGANISATION, keyed by a
 * fixed-length 36-character GUID. Apart from the identity and audit columns, it sets limits for
 * contact fields, two parallel sets of billing and shipping address columns, and account data such
 * as points, account type and a currency code. Only Guid, Hrid, the two timestamps, Active, Name,
 * IsPublic, AllowDisplayUsers, Points and AccountType are marked required. No contact, address or
 * administrator column is marked required.
 */
using System;
using System.Data.OleDb;
using System.Data.Entity.ModelConfiguration;
using IDS.Classes;


namespace IDS.Data.Map
{
    public class OrganisationsMap : EntityTypeConfiguration<IDSOrganisation>
    {
        public OrganisationsMap()
        {
            // Primary Key
            this.HasKey(item => item.Guid);

            // Properties
            this.Property(item => item.Guid)
                .HasMaxLength(36)
                .IsFixedLength()
                .IsRequired()
                .HasColumnName("GUID");

            this.Property(item => item.Hrid)
                .HasMaxLength(160)
                .IsRequired()
                .HasColumnName("HRID");

            // Unlike in SessionLogMap, the two audit GUID columns here are not marked required.
            this.Property(item => item.CreatedByGuid)
                .HasMaxLength(36)
                .IsFixedLength()
                .HasColumnName("CREATEDBYGUID");

            this.Property(item => item.LastModifiedByGuid)
                .HasMaxLength(36)
                .IsFixedLength()
                .HasColumnName("LASTMODIFIEDBYGUID");

            this.Property(item => item.CreatedAt)
                .IsRequired()
                .HasColumnName("CREATEDAT");

            this.Property(item => item.LastModifiedAt)
                .IsRequired()
                .HasColumnName("LASTMODIFIEDAT");

            this.Property(item => item.Active)
                .IsRequired()
                .HasColumnName("ACTIVE");

            this.Property(item => item.Name)
                .HasMaxLength(120)
                .IsRequired()
                .HasColumnName("NAME");

            // Phone and fax allow 20 characters each; Entity Framework rejects longer values when
            // it validates entities on save.
            this.Property(item => item.Phone)
                .HasMaxLength(20)
                .HasColumnName("PHONE");

            this.Property(item => item.Fax)
                .HasMaxLength(20)
                .HasColumnName("FAX");
            
            this.Property(item => item.WebSite)
                .HasMaxLength(255)
                .HasColumnName("WEBSITE");

            // Description is the longest bounded column in this map, at 2000 characters, against
            // 255 for WebSite and Picture.
            this.Property(item => item.Description)
                .HasMaxLength(2000)
                .HasColumnName("DESCRIPTION");

            // Every billing and shipping address part, postal code included, has the same
            // 100-character limit, so the two address blocks have the same shape.
            this.Property(item => item.BillingStreet)
                .HasMaxLength(100)
                .HasColumnName("BILLINGSTREET");

            this.Property(item => item.BillingCity)
                .HasMaxLength(100)
                .HasColumnName("BILLINGCITY");

            this.Property(item => item.BillingState)
                .HasMaxLength(100)
                .HasColumnName("BILLINGSTATE");

            this.Property(item => item.BillingPostalCode)
                .HasMaxLength(100)
                .HasColumnName("BILLINGPOSTALCODE");

            this.Property(item => item.BillingCountry)
                .HasMaxLength(100)
                .HasColumnName("BILLINGCOUNTRY");

            this.Property(item => item.ShippingStreet)
                .HasMaxLength(100)
                .HasColumnName("SHIPPINGSTREET");

            this.Property(item => item.ShippingCity)
                .HasMaxLength(100)
                .HasColumnName("SHIPPINGCITY");

            this.Property(item => item.ShippingState)
                .HasMaxLength(100)
                .HasColumnName("SHIPPINGSTATE");

            this.Property(item => item.ShippingPostalCode)
                .HasMaxLength(100)
                .HasColumnName("SHIPPINGPOSTALCODE");

            this.Property(item => item.ShippingCountry)
                .HasMaxLength(100)
                .HasColumnName("SHIPPINGCOUNTRY");

            // Picture holds up to 255 characters, the same bound as WebSite.
            this.Property(item => item.Picture)
                .HasMaxLength(255)
                .HasColumnName("PICTURE");


            this.Property(item => item.IsPublic)
                .IsRequired()
                .HasColumnName("ISPUBLIC");

            this.Property(item => item.AllowDisplayUsers)
                .IsRequired()
                .HasColumnName("ALLOWDISPLAYUSERS");

            this.Property(item => item.Points)
                .IsRequired()
                .HasColumnName("POINTS");

            // PrimaryAdministratorGuid uses the fixed 36-character GUID form but is not required,
            // so an organisation can be saved without one.
            this.Property(item => item.PrimaryAdministratorGuid)
                .HasMaxLength(36)
                .IsFixedLength()
                .HasColumnName("PRIMARYADMINISTRATORGUID");

            this.Property(item => item.AccountType)
                .IsRequired()
                .HasColumnName("ACCOUNTTYPE");


            // Three characters fit an ISO 4217 code such as EUR. The column is not fixed-length
            // and not required.
            this.Property(item => item.CurrencyISOCode)
                .HasMaxLength(3)
                .HasColumnName("CURRENCYISOCODE");

            this.MapTableExt("IDS_ORGANISATION");
        }
    }
}
