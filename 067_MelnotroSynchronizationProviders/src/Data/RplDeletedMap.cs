using Melnotro.Synchronization.Contracts;
using Melnotro.Synchronization.DynamicData;
using System.Data.Entity.ModelConfiguration;

namespace Melnotro.Synchronization.Providers.Data
{
    /// <summary>
    /// Deleted rows log
    /// </summary>
    internal sealed class RplDeleted : ISyncVersion
    {
        #region properies

        /// <summary>
        /// Get or set table name
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// Get or set row id in table
        /// </summary>
        public string TableRowId { get; set; }

        /// <exclude />
        public long? SYNCVERSION { get; set; }

        #endregion
    }

    /// <summary>
    /// Sync universal table map
    /// </summary>
    internal sealed class RplDeletedMap : SyncEntityTypeConfiguration<RplDeleted>
    {
        #region constuctors

        /// <summary>
        /// Consturctor
        /// </summary>
        /// <param name="agentConfiguration">Agent configuration</param>
        public RplDeletedMap(ISyncAgentConfiguration agentConfiguration)
            : base(agentConfiguration, "RPL_DELETED")
        {
            // The composite key allows one log row per table and row id, so deleting the same row
            // twice does not add a second entry.
            HasKey(m => new { m.TableName, m.TableRowId });
            
            // Table names longer than 50 characters cannot be stored in the log.
            Property(m => m.TableName)
                .HasMaxLength(50)
                .IsRequired()
                .HasColumnName("TABLENAME");

            // Row ids are stored as text of up to 150 characters, so composite or long keys must
            // fit in that form.
            Property(m => m.TableRowId)
                .HasMaxLength(150)
                .IsRequired()
                .HasColumnName("TABLEROWID");

            // Nullable, so log rows may have no version.
            Property(m => m.SYNCVERSION)
                .HasColumnName("SYNCVERSION");
        }

        #endregion
    }
}
