/*
 * Maps TblListener to TBL_LISTENER, keyed by a fixed 36-character GUID column, with the table
 * applied through MapTableExt.
 */
using System.Data.Entity.ModelConfiguration;
using PELLELIX.Classes;

namespace PELLELIX.Data
{
	public class ListenersMap : EntityTypeConfiguration<TblListener>
	{
		public ListenersMap()
		{
			// Primary Key
			HasKey(item => item.Guid);

			// Properties
			Property(item => item.Guid)
				.HasMaxLength(36)
				.IsFixedLength()
				.HasColumnName("GUID");
			Property(item => item.Name)
				.HasMaxLength(36)
				.HasColumnName("NAME");

			// Table & Column Mappings
			this.MapTableExt("TBL_LISTENER");
		}
	}
}
