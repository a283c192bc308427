/*
 * Configures how the user entity is stored in the IDS_USER table: its key, upper-case column
 * names, which columns are required and their maximum lengths. All settings are made in the
 * constructor through the fluent EntityTypeConfiguration API, and DataContext adds an instance
 * while the model is built. EF uses the required flags and length limits when it validates
 * entities on SaveChanges, so a value that is too long or missing fails there before any SQL is
 * sent.
 */
using System.Data.Entity.ModelConfiguration;
using IDS.Classes;

namespace IDS.Data.Map
{
    public class UsersMap : EntityTypeConfiguration<IDSUser>
    {
        public UsersMap()
        {
            // Primary Key
            this.HasKey(item => item.Guid);

            // Properties
            this.Property(item => item.Guid).HasMaxLength(36).IsFixedLength().IsRequired().HasColumnName("GUID");
            // HRID is required and holds up to 160 characters; it is not the key, so nothing in
            // this map makes it unique.
            this.Property(item => item.Hrid).HasMaxLength(160).IsRequired().HasColumnName("HRID");
            // The creator and last-modifier GUID columns allow null, unlike GUID and
            // ORGANISATIONGUID, so a row can be saved with no recorded author. Like the key, they
            // are fixed-length 36-character columns: a GUID string such as 8-4-4-4-12 hex digits
            // with hyphens is 32 + 4 = 36 characters.
            this.Property(item => item.CreatedByGuid).HasMaxLength(36).IsFixedLength().HasColumnName("CREATEDBYGUID");
            this.Property(item => item.LastModifiedByGuid).HasMaxLength(36).IsFixedLength().HasColumnName("LASTMODIFIEDBYGUID");
            // Both timestamps are required, and nothing in this map fills them in, so callers must
            // set them before saving.
            this.Property(item => item.CreatedAt).IsRequired().HasColumnName("CREATEDAT");
            this.Property(item => item.LastModifiedAt).IsRequired().HasColumnName("LASTMODIFIEDAT");
            this.Property(item => item.Active).IsRequired().HasColumnName("ACTIVE");
            this.Property(item => item.Name).HasMaxLength(120).HasColumnName("NAME");
            this.Property(item => item.Salutation).HasMaxLength(10).HasColumnName("SALUTATION");
            // First and last names are required, while the combined NAME column is optional, so a
            // user can be stored with NAME left empty.
            this.Property(item => item.FirstName).HasMaxLength(40).IsRequired().HasColumnName("FIRSTNAME");
            this.Property(item => item.LastName).HasMaxLength(80).IsRequired().HasColumnName("LASTNAME");
            this.Property(item => item.UserName).HasMaxLength(80).HasColumnName("USERNAME");
            this.Property(item => item.Password).HasMaxLength(60).HasColumnName("PASSWORD");
            this.Property(item => item.Email).HasMaxLength(80).HasColumnName("EMAIL");
            this.Property(item => item.Phone).HasMaxLength(30).HasColumnName("PHONE");
            this.Property(item => item.Fax).HasMaxLength(30).HasColumnName("FAX");
            this.Property(item => item.WebSite).HasMaxLength(255).HasColumnName("WEBSITE");
            this.Property(item => item.MailingCountry).HasMaxLength(50).HasColumnName("MAILINGCOUNTRY");
            // ACTIVATIONSTATUS is a required free-text column of up to 100 characters; this map
            // sets no list of allowed values.
            this.Property(item => item.ActivationStatus).HasMaxLength(100).IsRequired().HasColumnName("ACTIVATIONSTATUS");
            this.Property(item => item.Badges).HasMaxLength(2000).HasColumnName("BADGES");
            this.Property(item => item.ExampleWork).HasMaxLength(2000).HasColumnName("EXAMPLEWORK");
            this.Property(item => item.Experience).HasMaxLength(2000).HasColumnName("EXPERIENCE");
            this.Property(item => item.Specialties).HasMaxLength(2000).HasColumnName("SPECIALTIES");
            this.Property(item => item.CurrentPosition).HasMaxLength(255).HasColumnName("CURRENTPOSITION");
            this.Property(item => item.Picture).HasMaxLength(255).HasColumnName("PICTURE");
            this.Property(item => item.TimeZone).HasMaxLength(255).HasColumnName("TIMEZONE");
            this.Property(item => item.LanguageLocale).HasMaxLength(255).HasColumnName("LANGUAGELOCALE");
            this.Property(item => item.Locale).HasMaxLength(255).HasColumnName("LOCALE");
            // Every user must belong to an organisation, which is stored as a fixed-length
            // 36-character GUID string.
            this.Property(item => item.OrganisationGuid).HasMaxLength(36).IsFixedLength().IsRequired().HasColumnName("ORGANISATIONGUID");
            this.Property(item => item.PrimaryAdministratorGuid).HasMaxLength(36).IsFixedLength().HasColumnName("PRIMARYADMINISTRATORGUID");

            // POINTS has no length or required setting here, so whether it accepts null follows
            // the property's CLR type.
            this.Property(item => item.Points).HasColumnName("POINTS");
            this.Property(item => item.Domain).HasMaxLength(512).HasColumnName("DOMAIN");
            this.Property(item => item.AutoSync).IsRequired().HasColumnName("AUTOSYNC");
            this.Property(item => item.Token).HasMaxLength(128).HasColumnName("TOKEN");
            // The token time has no required flag, so a token and its creation time may be absent
            // together or separately.
            this.Property(item => item.TokenCreatedAt).HasColumnName("TOKENCREATEDAT");
            // AUTHTYPE is required; this map places no limits on its values.
            this.Property(item => item.AuthType).IsRequired().HasColumnName("AUTHTYPE");

            // Table & Column Mappings
            this.MapTableExt("IDS_USER");
        }
    }
}
