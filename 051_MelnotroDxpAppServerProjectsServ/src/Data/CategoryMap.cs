/*
 * Entity Framework 6 fluent mappings for three tables: categories, access-control entries, and the
 * link rows that join categories to projects. The DataContext registers each configuration when it
 * builds its model. Each constructor sets the key first, then column names and limits, and finally
 * passes the table name to MapTableExt.
 */
using System.Data.Entity.ModelConfiguration;
using Melnotro.DxpAppServer.ProjectsService.Classes;

namespace Melnotro.DxpAppServer.ProjectsService.Data
{
	public class CategoryMap : EntityTypeConfiguration<PJS_CATEGORY>
	{
		public CategoryMap()
		{
			// Primary Key
			HasKey(item => item.GUID);

			// Properties
			Property(item => item.GUID).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("GUID");
			// HRID is neither required nor optional here, so the string stays nullable by
			// convention. Being fixed-length, it is a padded column of up to 160 characters.
			Property(item => item.HRID).HasMaxLength(160).IsFixedLength().HasColumnName("HRID");
			Property(item => item.CREATEDBYGUID).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("CREATEDBYGUID");
			Property(item => item.CREATEDAT).IsRequired().HasColumnName("CREATEDAT");
			Property(item => item.LASTMODIFIEDAT).IsRequired().HasColumnName("LASTMODIFIEDAT");
			Property(item => item.LASTMODIFIEDBYGUID).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("LASTMODIFIEDBYGUID");
			
			// Mapping
			this.MapTableExt("PJS_CATEGORY");
		}
	}

	/// <summary>
	/// A composite key allows one access entry per object and trustee pair. A second entry for the
	/// same pair is a duplicate key.
	/// </summary>
	public class ACLDataMap : EntityTypeConfiguration<ACLDATA>
	{
		public ACLDataMap()
		{
			// Primary Key
			HasKey(item => new { item.OBJECTGUID, item.TRUSTEEGUID});

			// Properties
			Property(item => item.OBJECTGUID).HasColumnName("OBJECTGUID");
			// The columns below set only their names, so their types and nullability come from the
			// CLR property types.
			Property(item => item.OBJECTTYPE).HasColumnName("OBJECTTYPE");
			Property(item => item.TRUSTEETYPE).HasColumnName("TRUSTEETYPE");
			Property(item => item.TRUSTEEGUID).HasColumnName("TRUSTEEGUID");
			Property(item => item.ACCESSRIGHTS).HasColumnName("ACCESSRIGHTS");
			Property(item => item.LASTMODIFIEDAT).HasColumnName("LASTMODIFIEDAT");

			// Mapping
			this.MapTableExt("ACLDATA");
		}
	}

	/// <summary>
	/// Both GUIDs together form the key. A project can belong to many categories, but only once to
	/// each.
	/// </summary>
	public class CategoryProjectMap : EntityTypeConfiguration<CategoryProject>
	{
		public CategoryProjectMap()
		{
			// Primary Key
			HasKey(item => new { item.CategoryGUID, item.ProjectGUID});

			// Properties
			Property(item => item.CategoryGUID).HasColumnName("CATEGORYGUID");
			Property(item => item.ProjectGUID).HasColumnName("PROJECTGUID");

			// Mapping
			this.MapTableExt("PJS_CATEGORYPROJECT");
		}
	}
}
