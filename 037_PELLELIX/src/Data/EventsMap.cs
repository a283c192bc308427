/*
 * Maps TblEvent to TBL_EVENT: three fixed 36-character GUID columns plus timing, processing, lock
 * and payload columns.
 */
using System.Data.Entity.ModelConfiguration;
using PELLELIX.Classes;

namespace PELLELIX.Data
{
	public class EventsMap : EntityTypeConfiguration<TblEvent>
	{
		public EventsMap()
		{
			// Primary Key
			HasKey(item => item.Guid);

			// Properties
			Property(item => item.Guid)
				.HasMaxLength(36)
				.IsFixedLength()
				.HasColumnName("GUID");
			Property(item => item.ChannelGuid)
				.HasMaxLength(36)
				.IsFixedLength()
				.HasColumnName("CHANNELGUID");
			Property(item => item.ListenerGuid)
				.HasMaxLength(36)
				.IsFixedLength()
				.HasColumnName("LISTENERGUID");
			// Only the column names are set for the remaining columns; lengths and nullability
			// come from the CLR types in TblEvent.
			Property(item => item.SentTime)
				.HasColumnName("SENTTIME");
			Property(item => item.DelayInterval)
				.HasColumnName("DELAYINTERVAL");
			Property(item => item.Processed)
				.HasColumnName("PROCESSED");
			Property(item => item.LockTime)
				.HasColumnName("LOCKTIME");
			// LockBy is a string with no length limit, unlike the GUID columns.
			Property(item => item.LockBy)
				.HasColumnName("LOCKBY");
			Property(item => item.Data)
				.HasColumnName("DATA");

			// Table & Column Mappings
			this.MapTableExt("TBL_EVENT");
		}
	}
}
