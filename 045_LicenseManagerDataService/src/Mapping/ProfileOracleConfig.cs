/*
 * Maps Profile onto the IDS_PROFILE table in the given schema, keeping UserId in the USERGUID
 * column with at most 36 characters.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    /// <summary>
    /// Configure the model to the Oracle scheme
    /// </summary>
    internal sealed class ProfileOracleConfig
        : BaseEntityOracleConfig<Profile>
    {
        public ProfileOracleConfig(String schemaName)
        {
            this.Property(map => map.UserId).HasMaxLength(36).HasColumnName("USERGUID");
            this.Property(map => map.ProfileEnabled).HasColumnName("PROFILEENABLED");
            // The Ignore comes after the column mapping, so ProfileEnabled ends up excluded from
            // the model and is neither loaded nor saved.
            this.Ignore(v => v.ProfileEnabled);
            ToTable("IDS_PROFILE", schemaName);            
        }
    }
}
