/*
 * Maps each Vault entity type to its upper-case columns and its table, with one
 * EntityTypeConfiguration per table, which DataContext adds in OnModelCreating before Entity
 * Framework builds its model. Each map keys its entity on the string GUID, names every scalar
 * column, and passes the table name to MapTableExt last. The transition map also links both of its
 * state keys to TblAluLifeCycleState.
 */
using System.Data.Entity.ModelConfiguration;
using Melnotro.DxpAppServer.NotificationsCommon;

namespace Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin.Data
{
    public class TblAluItemMap : EntityTypeConfiguration<TblAluItem>
    {
        public TblAluItemMap()
        {
            // The string GUID is the Entity Framework key, so rows that share a GUID are read as
            // one tracked entity.
            HasKey(m => m.Guid);
            Property(m => m.Guid).HasColumnName("GUID");
            Property(m => m.Hrid).HasColumnName("HRID");
            Property(m => m.FolderGuid).HasColumnName("FOLDERGUID");
            this.MapTableExt("ALU_ITEM");
        }
    }

    public class TblAluItemRevisionMap : EntityTypeConfiguration<TblAluItemRevision>
    {
        public TblAluItemRevisionMap()
        {
            HasKey(m => m.Guid);
            Property(m => m.Guid).HasColumnName("GUID");
            Property(m => m.ItemGuid).HasColumnName("ITEMGUID");
            Property(m => m.Hrid).HasColumnName("HRID");
            this.MapTableExt("ALU_ITEMREVISION");
        }
    }

    public class TblAluItemRevisionParameterMap : EntityTypeConfiguration<TblAluItemRevisionParameter>
    {
        public TblAluItemRevisionParameterMap()
        {
            HasKey(m => m.Guid);
            Property(m => m.Guid).HasColumnName("GUID");
            Property(m => m.ItemRevisionGuid).HasColumnName("ITEMREVISIONGUID");
            Property(m => m.Hrid).HasColumnName("HRID");
            Property(m => m.ParameterValue).HasColumnName("PARAMETERVALUE");
            this.MapTableExt("ALU_ITEMREVISIONPARAMETER");
        }
    }

    public class TblAluLifeCycleStateMap : EntityTypeConfiguration<TblAluLifeCycleState>
    {
        public TblAluLifeCycleStateMap()
        {
            HasKey(m => m.Guid);
            Property(m => m.Guid).HasColumnName("GUID");
            Property(m => m.Hrid).HasColumnName("HRID");
            // ISINITIALSTATE is read as an int flag, not as a bool.
            Property(m => m.IsInitialState).HasColumnName("ISINITIALSTATE");
            this.MapTableExt("ALU_LIFECYCLESTATE");
        }
    }

    public class TblAluLifeCycleStateTransitionMap : EntityTypeConfiguration<TblAluLifeCycleStateTransition>
    {
        public TblAluLifeCycleStateTransitionMap()
        {
            HasKey(m => m.Guid);
            Property(m => m.Guid).HasColumnName("GUID");
            Property(m => m.LifeCycleStateBeforeGuid).HasColumnName("LIFECYCLESTATEBEFOREGUID");
            Property(m => m.LifeCycleStateAfterGuid).HasColumnName("LIFECYCLESTATEAFTERGUID");
            // Optional relationship: LifeCycleStateBeforeGuid may be null, and then
            // LifeCycleStateBefore stays null; WithMany() with no argument adds no collection to
            // TblAluLifeCycleState.
            HasOptional(m => m.LifeCycleStateBefore).WithMany().HasForeignKey(m => m.LifeCycleStateBeforeGuid);
            // Same shape for the state after; both keys point at ALU_LIFECYCLESTATE, so
            // TblAluLifeCycleStateMap must be registered too.
            HasOptional(m => m.LifeCycleStateAfter).WithMany().HasForeignKey(m => m.LifeCycleStateAfterGuid);
            this.MapTableExt("ALU_LIFECYCLESTATETRANSITION");
        }
    }
}
