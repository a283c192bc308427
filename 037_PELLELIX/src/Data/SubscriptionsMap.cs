/*
 * Maps TblSubscription to TBL_SUBSCRIPTION, where each row has its own GUID key and pairs a
 * channel GUID with a listener GUID.
 */
using System.Data.Entity.ModelConfiguration;
using PELLELIX.Classes;

namespace PELLELIX.Data
{
	public class SubscriptionsMap : EntityTypeConfiguration<TblSubscription>
	{
		public SubscriptionsMap()
		{
			// Primary Key
			HasKey(item => item.Guid);

			// Properties
			Property(item => item.Guid)
				.HasMaxLength(36)
				.IsFixedLength()
				.HasColumnName("GUID");
			// Both reference columns use the same fixed 36-character size as the keys of the
			// tables they hold.
			Property(item => item.ChannelGuid)
				.HasMaxLength(36)
				.IsFixedLength()
				.HasColumnName("CHANNELGUID");
			Property(item => item.ListenerGuid)
				.HasMaxLength(36)
				.IsFixedLength()
				.HasColumnName("LISTENERGUID");

			// Table & Column Mappings
			this.MapTableExt("TBL_SUBSCRIPTION");
		}
	}
}
