/*
 * Fluent mappings for projects and their parameter rows. They set the key, column names, lengths
 * and required flags. They also tie the two tables through OBJECTGUID.
 */
using System.Data.Entity.ModelConfiguration;
using Melnotro.DxpAppServer.ProjectsService.Classes;

namespace Melnotro.DxpAppServer.ProjectsService.Data
{
	public class ProjectMap : EntityTypeConfiguration<PJS_PROJECT>
	{
		public ProjectMap()
		{
			// Primary Key
			HasKey(item => item.GUID);

			// Properties
			Property(item => item.GUID).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("GUID");
			// HRID and NAME are explicitly optional, so they may be null. When set, both are
			// padded to 160 characters.
			Property(item => item.HRID).IsOptional().HasMaxLength(160).IsFixedLength().HasColumnName("HRID");
			Property(item => item.CREATEDBYGUID).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("CREATEDBYGUID");
			Property(item => item.CREATEDAT).IsRequired().HasColumnName("CREATEDAT");
			Property(item => item.LASTMODIFIEDBYGUID).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("LASTMODIFIEDBYGUID");
			Property(item => item.LASTMODIFIEDAT).IsRequired().HasColumnName("LASTMODIFIEDAT");

			Property(item => item.ACCESSTYPE).IsRequired().HasColumnName("ACCESSTYPE");
			Property(item => item.REPOSITORYGUID).HasMaxLength(36).IsFixedLength().IsRequired().HasColumnName("REPOSITORYGUID");
			Property(item => item.REPOSITORYPATH).IsRequired().HasColumnName("REPOSITORYPATH");
			Property(item => item.PROJECTTYPE).IsRequired().HasColumnName("PROJECTTYPE");
			// DESCRIPTION has no length limit, so the column length comes from the provider's
			// default.
			Property(item => item.DESCRIPTION).HasColumnName("DESCRIPTION");
			Property(item => item.NAME).IsOptional().HasMaxLength(160).IsFixedLength().HasColumnName("NAME");
			// ISACTIVE has no IsRequired, but as a non-nullable int it must still hold a value.
			Property(item => item.ISACTIVE).HasColumnName("ISACTIVE");
			Property(item => item.SOURCEPROJECTGUID).HasMaxLength(36).IsFixedLength().HasColumnName("SOURCEPROJECTGUID");
			
			// Relationships
			HasMany(project => project.Parameters).WithOptional(parameter => parameter.PROJECT).HasForeignKey(parameter => parameter.OBJECTGUID);

			// Mapping
			this.MapTableExt("PJS_PROJECT");			
		}
	}

	public class ProjectParametersMap : EntityTypeConfiguration<PJS_PROJECTPARAMETER>
	{
		public ProjectParametersMap()
		{
			// Primary Key
			HasKey(item => item.GUID);
			
			// Properties
			Property(item => item.GUID).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("GUID");
			// OBJECTGUID is nullable, which lets a parameter row exist without a project.
			Property(item => item.OBJECTGUID).HasMaxLength(36).IsFixedLength().HasColumnName("OBJECTGUID");
			Property(item => item.PARAMETERNAME).HasMaxLength(255).IsFixedLength().HasColumnName("PARAMETERNAME");
			Property(item => item.PARAMETERVALUE).HasMaxLength(255).IsFixedLength().HasColumnName("PARAMETERVALUE");

			// Relationships
			HasOptional(p => p.PROJECT).WithMany(pr => pr.Parameters).HasForeignKey(p => p.OBJECTGUID);

			// Mapping
			this.MapTableExt("PJS_PROJECTPARAMETER");
		}
	}
}
