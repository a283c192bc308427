/*
 * Configures how Entity Framework stores IDSMessage in the table passed to MapTableExt as
 * IDS_Message: its key, column names, length limits and which columns may not be null. It runs
 * when the model is built, so a change here changes the schema the model expects.
 */
using System;
using System.Data.OleDb;
using System.Data.Entity.ModelConfiguration;
using IDS.Classes;


namespace IDS.Data.Map
{
    public class MessagesMap : EntityTypeConfiguration<IDSMessage>
    {
        public MessagesMap()
        {
            // The entity key is SpaceGuid, not Guid, so Entity Framework identifies a message by
            // its space; Guid below is only a required column.
            this.HasKey(item => item.SpaceGuid);

            // SpaceGuid has no IsFixedLength, so it is a variable-length column of up to 36
            // characters. The other GUID columns are fixed at 36, which is 32 hex digits plus 4
            // hyphens.
            this.Property(item => item.SpaceGuid)
                .HasMaxLength(36)
                .IsRequired()
                .HasColumnName("SPACEGUID");

            this.Property(item => item.Guid)
                .HasMaxLength(36)
                .IsFixedLength()
                .IsRequired()
                .HasColumnName("GUID");

            this.Property(item => item.Hrid)
                .HasMaxLength(160)
                .IsRequired()
                .HasColumnName("HRID");

            this.Property(item => item.CreatedByGuid)
                .HasMaxLength(36)
                .IsFixedLength()
                .IsRequired()
                .HasColumnName("CREATEDBYGUID");

            this.Property(item => item.LastModifiedByGuid)
                .HasMaxLength(36)
                .IsFixedLength()
                .IsRequired()
                .HasColumnName("LASTMODIFIEDBYGUID");

            this.Property(item => item.CreatedAt)
                .IsRequired()
                .HasColumnName("CREATEDAT");

            this.Property(item => item.LastModifiedAt)
                .IsRequired()
                .HasColumnName("LASTMODIFIEDAT");

            // MESSAGECODE is fixed at 12 characters, so a shorter code is stored padded to that
            // width.
            this.Property(item => item.MessageCode)
                .HasMaxLength(12)
                .IsFixedLength()
                .IsRequired()
                .HasColumnName("MESSAGECODE");


            // With no HasMaxLength, MESSAGETEXT gets the default string length the provider
            // chooses, but it must still be non-null.
            this.Property(item => item.MessageText)
                .IsRequired()
                .HasColumnName("MESSAGETEXT");


            // MessageCode1 is the only property in this map that is neither required nor
            // length-limited.
            this.Property(item => item.MessageCode1)
                .HasColumnName("MESSAGECODE1");

            this.MapTableExt("IDS_Message");
        }
    }
}
