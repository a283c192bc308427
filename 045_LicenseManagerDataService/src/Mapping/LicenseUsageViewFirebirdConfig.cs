/*
 * Maps the license usage view with fixed column names and the fixed table LM_VLICENSEUSAGE. It
 * derives straight from EntityTypeConfiguration, so it uses no names resolver and no schema, and
 * it is not registered with ContextConfiguration. Every property is marked required.
 */
using LicenseManager.DataService.Models;
namespace LicenseManager.DataService.Mapping
{
    internal sealed class LicenseUsageViewFirebirdConfig : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LicenseUsageView>
    {
        public LicenseUsageViewFirebirdConfig()
        {
            HasKey(v => v.Id);
            Property(t => t.Id)
                .IsRequired()
                .HasColumnName(@"GUID");

            Property(t => t.LicenseId)
                .IsRequired()
                .HasColumnName(@"LICENSEGUID");

            Property(t => t.ActivationCode)
                .IsRequired()
                .HasColumnName(@"ACTIVATIONCODE");

            Property(t => t.UserName)
                .IsRequired()
                .HasColumnName(@"USERNAME");

            Property(t => t.UserId)
                .IsRequired()
                .HasColumnName(@"USERGUID");

            Property(t => t.GroupName)
                .IsRequired()
                .HasColumnName(@"GROUPNAME");

            Property(t => t.GroupId)
                .IsRequired()
                .HasColumnName(@"GROUPGUID");

            Property(t => t.StartTime)
                .IsRequired()
                .HasColumnName(@"STARTTIME");

            // The model's ReturnTime property reads the RETURNEDTIME column, whose name differs
            // from the property.
            Property(t => t.ReturnTime)
               .IsRequired()
               .HasColumnName(@"RETURNEDTIME");

            ToTable("LM_VLICENSEUSAGE");
        }
    }
}
