/*
 * Maps TblClient to TBL_CLIENT, keyed by a fixed-length 36-character GUID, with the table applied
 * through MapTableExt.
 */
using System.Data.Entity.ModelConfiguration;
using PELLELIX.Classes;

namespace PELLELIX.Data
{
	public class ClientsMap : EntityTypeConfiguration<TblClient>
	{
		public ClientsMap()
		{
			// Primary Key
			HasKey(item => item.Guid);

			// Properties
			Property(item => item.Guid)
				.HasMaxLength(36)
				.IsFixedLength()
				.HasColumnName("GUID");

			// The three descriptive columns are each variable-length, capped at 64 characters, and
			// have no required-value rule here.
			Property(item => item.AppName)
				.HasMaxLength(64)
				.HasColumnName("APPNAME");

			Property(item => item.AppId)
				.HasMaxLength(64)
				.HasColumnName("APPID");

			Property(item => item.ComputerName)
				.HasMaxLength(64)
				.HasColumnName("COMPUTERNAME");

			// Table & Column Mappings
			this.MapTableExt("TBL_CLIENT");
		}
	}
}
