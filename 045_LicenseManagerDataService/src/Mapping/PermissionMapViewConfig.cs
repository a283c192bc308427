/*
 * Maps PermissionMapView, pairing the permission-set link columns with the permission details the
 * view adds. Each row is tied to a required parent PermissionSetView through PermissionSetId.
 */
using System.ComponentModel.DataAnnotations.Schema;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    internal sealed class PermissionMapViewConfig : BaseEntityConfig<PermissionMapView>
    {
        protected override void Initialize()
        {
	        // The base setup runs first. EF keeps the last ToTable call, so the explicit table
	        // name set below replaces any name the base may have set earlier.
	        base.Initialize();

            // ====== Mapping specific to the view PermissionMapView

            Property(item => item.PermissionSetId).IsRequired().HasMaxLength(36).HasColumnName("PermissionSetGUID");
	        Property(item => item.PermissionItemId).HasMaxLength(80).HasColumnName("PermissionItemGUID");

	        // MAP THE TABLE
	        ToTable("PermissionMap");


	        // ===== AND THE COLUMNS FROM THE VIEW

			Property(item => item.PermissionName).IsOptional().HasMaxLength(256).HasColumnName("PermissionName");
	        // These view columns are optional, so rows without a product line or publisher still
	        // load.
	        Property(item => item.ProductLineGUID).IsOptional().HasMaxLength(36).HasColumnName("ProductLineGUID");
	        Property(item => item.PublisherGUID).IsOptional().HasMaxLength(36).HasColumnName("PublisherGUID");

	        
	        // Configure foreign key
			HasRequired(t => t.PermissionSetView)
				.WithMany(t => t.PermissionMapsView)
				.HasForeignKey(t => t.PermissionSetId);

        }

        protected override string GetTableName()
        {
            return "vPermissionMap";
        }
    }
}
