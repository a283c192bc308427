/*
 * Maps ProductLine onto the LM_PRODUCTLINE table in the given schema. Name is stored in the
 * required PRODUCTLINENAME column, which holds at most 80 characters.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    /// <summary>
    /// Configure the model to the Oracle scheme
    /// </summary>
    internal sealed class ProductLineOracleConfig
        : NamedEntityOracleConfig<ProductLine>
    {
        public ProductLineOracleConfig(String schemaName)
        {
            this.Property(map => map.Name).HasMaxLength(80).IsRequired().HasColumnName("PRODUCTLINENAME");            
            ToTable("LM_PRODUCTLINE", schemaName);            
        }
    }
}
