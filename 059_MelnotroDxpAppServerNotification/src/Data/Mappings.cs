/*
 * Fluent Entity Framework maps for the five tables of BaseDbContext: each sets Guid as the key,
 * binds every property to an upper-case column and names the table through MapTableExt, which adds
 * a schema on Oracle.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.NotificationsCommon.Data
{
    public class TblUserMap : EntityTypeConfiguration<TblUser>
    {
        public TblUserMap()
        {
            // TblUserMap declares no required or length rules, so EF validation accepts null or
            // long values in any of the user string columns.
            HasKey(m => m.Guid);
            Property(m => m.Guid).HasColumnName("GUID");
            Property(m => m.UserName).HasColumnName("USERNAME");
            Property(m => m.Password).HasColumnName("PASSWORD");
            Property(m => m.FirstName).HasColumnName("FIRSTNAME");
            Property(m => m.LastName).HasColumnName("LASTNAME");
            Property(m => m.Email).HasColumnName("EMAIL");
            Property(m => m.Active).HasColumnName("ACTIVE");
            this.MapTableExt("IDS_USER");
        }
    }

    public class TblMessagesMap : EntityTypeConfiguration<TblMessages>
    {
        public TblMessagesMap()
        {
            HasKey(m => m.Guid);
            Property(m => m.Guid).HasColumnName("GUID");
            // Reference columns here are required, fixed-length and at most 36 characters, the
            // length of a GUID in hyphenated text form; a null or longer value fails EF validation
            // on SaveChanges and surfaces as DbEntityValidationException.
            Property(m => m.EventSourceId).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("EVENTSOURCEID");
            Property(m => m.CreatedAt).IsRequired().HasColumnName("CREATEDAT");
            Property(m => m.CreatedByGuid).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("CREATEDBYGUID");
            // Text holds bytes, so it maps to a binary column; it is required but has no length
            // limit.
            Property(m => m.Text).IsRequired().HasColumnName("TEXT");
            Property(m => m.ObjectGuid).IsRequired().IsFixedLength().HasMaxLength(36).HasColumnName("OBJECTGUID");
            this.MapTableExt("NTF_MESSAGE");
        }
    }

    public class TblFollowMap : EntityTypeConfiguration<TblFollow>
    {
        public TblFollowMap()
        {
            HasKey(m => m.Guid);
            Property(m => m.Guid).HasColumnName("GUID");
            Property(m => m.UserGuid).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("USERGUID");
            Property(m => m.ObjectKind).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("OBJECTKIND");
            Property(m => m.ObjectGuid).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("OBJECTGUID");
            this.MapTableExt("NTF_FOLLOW");
        }
    }

    public class TblNotificationsMap : EntityTypeConfiguration<TblNotifications>
    {
        public TblNotificationsMap()
        {
            HasKey(m => m.Guid);
            Property(m => m.Guid).HasColumnName("GUID");
            Property(m => m.UserGuid).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("USERGUID");
            // Unlike UserGuid, MessageGuid has no length or fixed-length rule, so only a null
            // value fails validation.
            Property(m => m.MessageGuid).IsRequired().HasColumnName("MESSAGEGUID");
            Property(m => m.EmailProcessed).IsRequired().HasColumnName("EMAILPROCESSED");
            Property(m => m.MessageRead).IsRequired().HasColumnName("MESSAGEREAD");
            // EmailSentTime is DateTime?, so its column stays nullable; Archived is a non-nullable
            // int and is therefore required even without IsRequired.
            Property(m => m.EmailSentTime).HasColumnName("EMAILSENTTIME");
            Property(m => m.Archived).HasColumnName("ARCHIVED");
            this.MapTableExt("NTF_NOTIFICATIONS");
        }
    }

    /// <summary>
    /// Only column names are set here; no property is marked required or length-limited.
    /// </summary>
    public class TblProjectMap : EntityTypeConfiguration<TblProject>
    {
        public TblProjectMap()
        {
            HasKey(m => m.Guid);

            Property(m => m.Guid).HasColumnName("GUID");
            Property(m => m.Hrid).HasColumnName("HRID");
            Property(m => m.Description).HasColumnName("DESCRIPTION");
            Property(m => m.RepositoryGuid).HasColumnName("REPOSITORYGUID");
            Property(m => m.RepositoryPath).HasColumnName("REPOSITORYPATH");
            Property(m => m.IsActive).HasColumnName("ISACTIVE");

            this.MapTableExt("PJS_PROJECT");
        }
    }
}
