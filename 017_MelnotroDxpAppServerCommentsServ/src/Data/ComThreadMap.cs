/*
 * Defines the thread and comment entities and their Entity Framework mappings. A thread owns a
 * list of comments linked through each comment's THREADID. Deleting a thread cascades to its
 * comments, and every comment must belong to a thread. Both tables key on a 36-character
 * fixed-length GUID string. MapTableExt adds the schema on Oracle.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.ModelConfiguration;
using Melnotro.DxpAppServer.CommentsService.Classes;

namespace Melnotro.DxpAppServer.CommentsService.Data
{
    public class COM_THREAD
    {
        /// <summary>
        /// Starting with an empty list lets code add or sort comments on a new thread without a
        /// null check.
        /// </summary>
        public COM_THREAD()
        {
            COMMENTS = new List<COM_COMMENT>();
        }

        public string GUID {get;set;}
        public DateTime CREATEDAT {get;set;}
        public string CREATEDBYGUID {get;set;}
        public DateTime MODIFIEDAT {get;set;}
        public string MODIFIEDBYGUID {get;set;}
        public string ENTITYID {get;set;}
        public string DATA {get;set;}
        /// <summary>
        /// ComManager stores 1 on creation or OpenThread and 0 on CloseThread.
        /// </summary>
        public int STATUS { get; set; }
        /// <summary>
        /// DataContext turns proxy creation off, so this list is filled by Include or fix-up only,
        /// not by lazy loading.
        /// </summary>
        public virtual List<COM_COMMENT> COMMENTS { get; set; }
    }

    public class COM_COMMENT
    {
        public string GUID {get;set;}
        public DateTime CREATEDAT {get;set;}
        public string CREATEDBYGUID {get;set;}
        public DateTime MODIFIEDAT {get;set;}
        public string MODIFIEDBYGUID {get;set;}
        public string TEXT {get;set;}
        public string THREADID {get;set;}
    }

    public class ComThreadMap : EntityTypeConfiguration<COM_THREAD>
    {
        #region Constructor

        public ComThreadMap()
        {
            // Primary Key
            this.HasKey(item => item.GUID);

            //// Properties
            this.Property(item => item.GUID).HasMaxLength(36).IsFixedLength().HasColumnName("GUID");
            // 36 fits the 8-4-4-4-12 GUID string form, the same width as the keys.
            this.Property(item => item.CREATEDBYGUID).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("CREATEDBYGUID");
            this.Property(item => item.CREATEDAT).IsRequired().HasColumnName("CREATEDAT");
            this.Property(item => item.MODIFIEDBYGUID).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("MODIFIEDBYGUID");
            this.Property(item => item.MODIFIEDAT).IsRequired().HasColumnName("MODIFIEDAT");
            this.Property(item => item.ENTITYID).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("ENTITYID");
            this.Property(item => item.STATUS).HasColumnName("STATUS");
            // DATA has no length limit or required flag in the model, so a thread may be saved
            // with null data.
            this.Property(item => item.DATA).HasColumnName("DATA");

            //// Relationships
            this.HasMany(a => a.COMMENTS).WithRequired().HasForeignKey(fk => fk.THREADID).WillCascadeOnDelete(true);

            //// Table & Column Mappings
            this.MapTableExt("COM_THREAD");
        }

        #endregion
    }

    public class ComCommentMap : EntityTypeConfiguration<COM_COMMENT>
    {
        #region Constructor

        public ComCommentMap()
        {
            // Primary Key
            this.HasKey(item => item.GUID);

            //// Properties
            this.Property(item => item.GUID).HasMaxLength(36).IsFixedLength().HasColumnName("GUID");
            this.Property(item => item.CREATEDBYGUID).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("CREATEDBYGUID");
            this.Property(item => item.CREATEDAT).IsRequired().HasColumnName("CREATEDAT");
            this.Property(item => item.MODIFIEDBYGUID).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("MODIFIEDBYGUID");
            this.Property(item => item.MODIFIEDAT).IsRequired().HasColumnName("MODIFIEDAT");
            this.Property(item => item.THREADID).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("THREADID");
            // Text is required and limited to 255 characters, so a 300-character comment exceeds
            // what the model allows.
            this.Property(item => item.TEXT).IsRequired().HasMaxLength(255).HasColumnName("TEXT");
            //// Table & Column Mappings
            this.MapTableExt("COM_COMMENT");
        }

        #endregion
    }
}
