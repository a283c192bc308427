/*
 * Maps TblChannel to table TBL_CHANNEL, keyed by a fixed-length 36-character GUID column, with the
 * table applied through MapTableExt.
 */
using System.Data.Entity.ModelConfiguration;
using PELLELIX.Classes;

namespace PELLELIX.Data
{
	public class ChannelsMap : EntityTypeConfiguration<TblChannel>
	{
		public ChannelsMap()
		{
			// Primary Key
			HasKey(item => item.Guid);

			// Properties
			Property(item => item.Guid)
				.HasMaxLength(36)
				.IsFixedLength()
				.HasColumnName("GUID");

			// Name has the same 36-character limit as the key but is variable-length.
			Property(item => item.Name)
				.HasMaxLength(36)
				.HasColumnName("NAME");

			// Table & Column Mappings
			this.MapTableExt("TBL_CHANNEL");
		}
	}
}
