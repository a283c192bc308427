/*
 * Defines an Entity Framework 6 context for the license database, with one sealed subclass each
 * for Oracle, MySQL and Firebird. The abstract base declares the shared entity sets, takes
 * ownership of the connection it is given, and turns off proxy creation and database
 * initialization. Each subclass supplies a DbParameter of its provider's own type, the placeholder
 * prefix for hand-written SQL, and the mapping configurations EF applies when it first builds the
 * model. The Oracle subclass also carries a schema name and passes it into most of its mapping
 * configurations.
 */
using System;
using System.Data.Common;
using System.Data.Entity;
using LicenseManager.DataService.Mapping;
using LicenseManager.DataService.Models;
using MySql.Data.MySqlClient;
using FirebirdSql.Data.FirebirdClient;
using Oracle.DataAccess.Client;

namespace LicenseManager.DataService
{
    /// <summary>
    /// Callers create one of the sealed subclasses. Only they register mapping configurations, so
    /// an entity set with no configuration in a given subclass is mapped by EF conventions.
    /// </summary>
    public abstract class LicensesEntities : DbContext
    {
        /// <summary>
        /// DbContext assigns every public DbSet property that has a setter when the context is
        /// constructed, so these are non-null on each instance even though nothing here sets them.
        /// </summary>
        public DbSet<LicenseAssignmentView> LicenseAssignmentsView { get; set; }
        public DbSet<LicenseView> LicensesView { get; set; }
        public DbSet<Profile> Profiles { get; set; }
        public DbSet<LeaseCertificate> LeaseCertificates { get; set; }
        public DbSet<LeaseCertificateComplete> LeaseCertificatesComplete { get; set; }
        public DbSet<LicenseStatistic> LicenseStatistics { get; set; }
        public DbSet<LicenseStatisticPerDay> LicenseStatisticDays { get; set; }
        public DbSet<LeaseCertificateGroup> LeaseCertificateGroups { get; set; }
        public DbSet<LicenseUsage> LicenseUsages { get; set; }
        public DbSet<Product> Products { get; set; }
        public DbSet<PermissionSet> PermissionSets { get; set; }
        public DbSet<PermissionSetView> PermissionSetsView { get; set; }
        public DbSet<PermissionMap> PermissionMaps { get; set; }
        public DbSet<PermissionMapView> PermissionMapsView { get; set; }
        public DbSet<License> Licenses { get; set; }
        public DbSet<LicenseGroupAssignment> LicensesGroupAssignment { get; set; }
        public DbSet<PermissionItem> PermissionItems { get; set; }
        public DbSet<LicenseType> LicenseTypes { get; set; }
        public DbSet<GeographicScope> GeographicScopes { get; set; }
        public DbSet<ProductType> ProductTypes { get; set; }
        public DbSet<PermissionSetFamily> PermissionSetFamily { get; set; }
        public DbSet<ProductLine> ProductLines { get; set; }
        public DbSet<ProductMap> ProductMaps { get; set; }
        public DbSet<Subscription> Subscriptions { get; set; }

        public DbSet<LicenseUser> LicenseUsers { get; set; }
        public DbSet<LicenseGroup> LicenseGroups { get; set; }
        public DbSet<LeaseCertificateRealTime> LeaseCertificatesRealTimes { get; set; }
        public DbSet<IdsGroupMembership> IdsGroupMemberships { get; set; }
        public DbSet<AssignmentLog> AssignmentsLog { get; set; }

        public abstract DbParameter CreateParam(string paramName, object value);
        protected abstract char GetParamsSymbol();

        /// <summary>
        /// Publishes the protected per-provider prefix; it is read through the virtual call on
        /// every get, and each subclass returns a constant.
        /// </summary>
        public char ParamsSymbol
        {
            get { return GetParamsSymbol(); }
        }

        /// <summary>
        /// Passing true as contextOwnsConnection makes the context dispose the connection when the
        /// context itself is disposed, so the caller should not dispose or reuse that connection
        /// afterwards.
        /// </summary>
        public LicensesEntities(DbConnection connection)
            : base(connection, true)
        {
            // With proxies off, queries return plain entity instances, so navigation properties
            // are not lazy-loaded and have to be loaded explicitly, for example with Include.
            Configuration.ProxyCreationEnabled = false;
            // A null initializer stops EF from creating or checking the database schema on first
            // use. Initializer registrations are keyed by context type, and each subclass repeats
            // the call for its own type.
            Database.SetInitializer<LicensesEntities>(null);
        }
    }

    /// <summary>
    /// Oracle context whose table and view mappings are qualified by a schema name supplied per
    /// instance.
    /// </summary>
    public sealed class LicensesDBContextOracle : LicensesEntities
    {
        /// <summary>
        /// Stored during construction, before EF can build the model, because OnModelCreating runs
        /// on first use of the context rather than inside the constructor.
        /// </summary>
        private readonly string schemaName;

        public LicensesDBContextOracle(DbConnection connection, string schemaName)
            : base(connection)
        {
            Configuration.ProxyCreationEnabled = false;
            Database.SetInitializer<LicensesDBContextOracle>(null);
            // ToUpper uses the current culture, e.g. "licowner" becomes "LICOWNER". A null
            // schemaName throws NullReferenceException here.
            this.schemaName = schemaName.ToUpper();
        }

        public override DbParameter CreateParam(string paramName, object value)
        {
            // The provider-specific type lets Oracle-only parameter settings apply when the value
            // is bound.
            return new OracleParameter(paramName, value);
        }

        protected override char GetParamsSymbol()
        {
            // Oracle binds named parameters written with a colon prefix, such as :id.
            return ':';
        }

        /// <summary>
        /// EF runs this once when it first builds the model for this context type and by default
        /// caches the result per type, so the schemaName of the first instance used is the one
        /// mapped for every later instance.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            // The configurations through LicenseUsageViewOracleConfig take the schema name; those
            // from LeaseCertificateCompleteConfig onward are the same parameterless classes the
            // MySQL and Firebird contexts register.
            modelBuilder.Configurations.Add(new LicenseConfigOracleConfig(schemaName));
            modelBuilder.Configurations.Add(new LicenseGroupAssignmentOracleConfig(schemaName));
            modelBuilder.Configurations.Add(new PermissionItemOracleConfig(schemaName));
            modelBuilder.Configurations.Add(new PermissionSetOracleConfig(schemaName));
            modelBuilder.Configurations.Add(new PermissionMapOracleConfig(schemaName));
            modelBuilder.Configurations.Add(new LicenseViewOracleConfig(schemaName));
            modelBuilder.Configurations.Add(new LicenseUsageOracleConfig(schemaName));
            modelBuilder.Configurations.Add(new GeographicScopeOracleConfig(schemaName));
            modelBuilder.Configurations.Add(new LicenseTypeOracleConfig(schemaName));
            modelBuilder.Configurations.Add(new PermissionSetFamilyOracleConfig(schemaName));
            modelBuilder.Configurations.Add(new LicenseAssignmentViewOracleConfig(schemaName));
            modelBuilder.Configurations.Add(new LeaseCertificateOracleConfig(schemaName));
            modelBuilder.Configurations.Add(new ProductLineOracleConfig(schemaName));
            modelBuilder.Configurations.Add(new PermissionSetViewOracleConfig(schemaName));
            modelBuilder.Configurations.Add(new PermissionMapOracleViewConfig(schemaName));
            modelBuilder.Configurations.Add(new LicenseUsageViewOracleConfig(schemaName));
            modelBuilder.Configurations.Add(new LeaseCertificateCompleteConfig());
            modelBuilder.Configurations.Add(new LicenseStatisticConfig());
            modelBuilder.Configurations.Add(new LicenseStatisticDayConfig());
            modelBuilder.Configurations.Add(new LeaseCertificateGroupConfig());
            modelBuilder.Configurations.Add(new LicenseUserConfig());
            modelBuilder.Configurations.Add(new LicenseGroupConfig());
            modelBuilder.Configurations.Add(new LeaseCertificateRealTimeConfig());
            modelBuilder.Configurations.Add(new IdsGroupMembershipConfig());
            modelBuilder.Configurations.Add(new AssignmentLogConfig());
            // Ignored properties get no column: they keep their default value on entities read
            // from the database and are not written on save. Only the Oracle context ignores these
            // two.
            modelBuilder.Entity<ProductType>().Ignore(v => v.NeedLicense);
            modelBuilder.Entity<Profile>().Ignore(v => v.ProfileEnabled);
        }
    }

    /// <summary>
    /// MySQL context built from the generic, parameterless configurations with no schema name.
    /// </summary>
    public sealed class LicensesDBContextMySql : LicensesEntities
    {
        public LicensesDBContextMySql(DbConnection connection)
            : base(connection)
        {
            Configuration.ProxyCreationEnabled = false;
            // Registers the null initializer under this concrete type, the type EF looks up when
            // this context is first used.
            Database.SetInitializer<LicensesDBContextMySql>(null);
        }

        public override DbParameter CreateParam(string paramName, object value)
        {
            // MySqlParameter matches the @ placeholders returned by GetParamsSymbol.
            return new MySqlParameter(paramName, value);
        }

        protected override char GetParamsSymbol()
        {
            // MySQL and Firebird placeholders both use an at sign, such as @id.
            return '@';
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            // Product, ProductType, ProductMap and Subscription get explicit configurations only
            // in this context, while License, LicenseGroupAssignment, PermissionSetFamily and
            // ProductLine get none here and fall back to EF conventions.
            modelBuilder.Configurations.Add(new LicenseAssignmentViewConfig());
            modelBuilder.Configurations.Add(new LicenseViewConfig());
            modelBuilder.Configurations.Add(new ProfileConfig());
            modelBuilder.Configurations.Add(new LeaseCertificateConfig());
            modelBuilder.Configurations.Add(new LicenseUsageConfig());
            modelBuilder.Configurations.Add(new ProductConfig());
            modelBuilder.Configurations.Add(new PermissionItemConfig());
            modelBuilder.Configurations.Add(new PermissionSetConfig());
            modelBuilder.Configurations.Add(new PermissionSetViewConfig());
            modelBuilder.Configurations.Add(new PermissionMapConfig());
            modelBuilder.Configurations.Add(new PermissionMapViewConfig());
            modelBuilder.Configurations.Add(new LicenseTypeConfig());
            modelBuilder.Configurations.Add(new GeographicScopeConfig());
            modelBuilder.Configurations.Add(new ProductTypeConfig());
            modelBuilder.Configurations.Add(new ProductMapConfig());
            modelBuilder.Configurations.Add(new SubscriptionConfig());
            // From here on the list matches the shared tail registered by the Oracle and Firebird
            // contexts.
            modelBuilder.Configurations.Add(new LeaseCertificateCompleteConfig());
            modelBuilder.Configurations.Add(new LicenseStatisticConfig());
            modelBuilder.Configurations.Add(new LicenseStatisticDayConfig());
            modelBuilder.Configurations.Add(new LeaseCertificateGroupConfig());
            modelBuilder.Configurations.Add(new LicenseUserConfig());
            modelBuilder.Configurations.Add(new LicenseGroupConfig());
            modelBuilder.Configurations.Add(new LeaseCertificateRealTimeConfig());
            modelBuilder.Configurations.Add(new IdsGroupMembershipConfig());
            modelBuilder.Configurations.Add(new AssignmentLogConfig());
        }
    }

    /// <summary>
    /// Firebird context using Firebird-specific configurations for the core tables, no schema name,
    /// and the same shared configurations as the other two.
    /// </summary>
    public sealed class LicensesDBContextFirebird : LicensesEntities
    {
        public LicensesDBContextFirebird(DbConnection connection)
            : base(connection)
        {
            Configuration.ProxyCreationEnabled = false;
            Database.SetInitializer<LicensesDBContextFirebird>(null);
        }

        public override DbParameter CreateParam(string paramName, object value)
        {
            // FbParameter pairs with the @ prefix returned below.
            return new FbParameter(paramName, value);
        }

        protected override char GetParamsSymbol()
        {
            return '@';
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            // Profile and ProductLine get Firebird configurations here, while Product,
            // ProductType, ProductMap and Subscription have none and are mapped by convention.
            modelBuilder.Configurations.Add(new LicenseConfigFirebirdConfig());
            modelBuilder.Configurations.Add(new LicenseGroupAssignmentConfig());
            modelBuilder.Configurations.Add(new PermissionItemFirebirdConfig());
            modelBuilder.Configurations.Add(new PermissionSetFirebirdConfig());
            modelBuilder.Configurations.Add(new PermissionMapFirebirdConfig());
            modelBuilder.Configurations.Add(new LicenseViewFirebirdConfig());
            modelBuilder.Configurations.Add(new LicenseUsageFirebirdConfig());
            modelBuilder.Configurations.Add(new GeographicScopeFirebirdConfig());
            modelBuilder.Configurations.Add(new LicenseTypeFirebirdConfig());
            modelBuilder.Configurations.Add(new PermissionSetFamilyFirebirdConfig());
            modelBuilder.Configurations.Add(new LicenseAssignmentViewFirebirdConfig());
            modelBuilder.Configurations.Add(new LeaseCertificateFirebirdConfig());
            modelBuilder.Configurations.Add(new ProfileFirebirdConfig());
            modelBuilder.Configurations.Add(new ProductLineFirebirdConfig());
            modelBuilder.Configurations.Add(new PermissionSetViewFirebirdConfig());
            modelBuilder.Configurations.Add(new PermissionMapFirebirdViewConfig());
            modelBuilder.Configurations.Add(new LicenseUsageViewFirebirdConfig());
            // Shared tail, identical in all three contexts.
            modelBuilder.Configurations.Add(new LeaseCertificateCompleteConfig());
            modelBuilder.Configurations.Add(new LicenseStatisticConfig());
            modelBuilder.Configurations.Add(new LicenseStatisticDayConfig());
            modelBuilder.Configurations.Add(new LeaseCertificateGroupConfig());
            modelBuilder.Configurations.Add(new LicenseUserConfig());
            modelBuilder.Configurations.Add(new LicenseGroupConfig());
            modelBuilder.Configurations.Add(new LeaseCertificateRealTimeConfig());
            modelBuilder.Configurations.Add(new IdsGroupMembershipConfig());
            modelBuilder.Configurations.Add(new AssignmentLogConfig());
            // These two License properties get no column in the Firebird model and stay at their
            // defaults after a query. The Oracle and MySQL contexts do not ignore them.
            modelBuilder.Entity<License>().Ignore(v => v.PermissionSetName);
            modelBuilder.Entity<License>().Ignore(v => v.SubscriptionStatus);
        }
    }
}
