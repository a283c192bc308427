/*
 * Base class for Entity Framework mappings. Each subclass describes its columns in Initialize and
 * names a logical table. The constructor takes the INamesResolver from the Unity container, runs
 * Initialize, then maps the entity to the resolved table and schema. Last, it registers itself
 * with ContextConfiguration. Building any subclass therefore requires INamesResolver to be
 * registered in the container first.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using Unity;
using Melnotro.Sdk.DxpAppServer.Unity.WCF;

namespace LicenseManager.DataService.Mapping
{
    internal abstract class CommonBaseEntityConfig<TEntityType> : EntityTypeConfiguration<TEntityType> where TEntityType : class
    {
        // abstract methods
        protected abstract string GetTableName();
        protected abstract void Initialize();
        // concrete methods
        private INamesResolver NamesResolver { get; set; }

        protected CommonBaseEntityConfig()
        {
            this.NamesResolver = ServiceHostUnityContainer.Instance.Container.Resolve<INamesResolver>();
            this.OnInitialize();
        }

        protected string GetTableName(string name)
        {
            return this.NamesResolver.GetTableName(name);
        }

        protected virtual string GetSchemaName()
        {
            // Passing null lets the resolver choose its default schema. Subclasses override this
            // to request a named one.
            return this.NamesResolver.GetSchemaName(null);
        }

        protected string GetSchemaName(string name)
        {
            return this.NamesResolver.GetSchemaName(name);
        }

        /// <summary>
        /// Runs from the base constructor, so subclass fields are not yet set by their own
        /// constructor bodies when Initialize and GetTableName run.
        /// </summary>
        private void OnInitialize()
        {
            this.Initialize();

            var tableName = this.GetTableName();
            var schemaName = this.GetSchemaName();
            // A null or empty schema, as the Torbetor resolver returns off Oracle, maps the table
            // without a schema prefix.
            if (String.IsNullOrEmpty(schemaName))
            {
                this.ToTable(tableName);
            }
            else
            {
                this.ToTable(tableName, schemaName);
            }

            ContextConfiguration.Register(this);            
        }
    }
}
