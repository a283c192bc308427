// Stand-in for the EntityFramework.Firebird package (not served): the EF6 provider services over FirebirdClient.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using FirebirdSql.Data.FirebirdClient;

namespace EntityFramework.Firebird
{
    /// <summary>
    /// EF6 provider for the invariant name FirebirdSql.Data.FirebirdClient. Register it in the application's config
    /// (entityFramework/providers, with system.data/DbProviderFactories naming FirebirdClientFactory) or with
    /// <see cref="FbDbConfiguration"/>. SQL comes from <see cref="SqlGenerator"/>; FirebirdClient runs it.
    /// </summary>
    public class FbProviderServices : DbProviderServices
    {
        public const string ProviderInvariantName = "FirebirdSql.Data.FirebirdClient";

        public static FbProviderServices Instance { get; } = new FbProviderServices();

        // Made on first use: building it reads EF's configuration, which may be what is being built.
        private static readonly Lazy<FbProviderManifest> Manifest = new Lazy<FbProviderManifest>(() => new FbProviderManifest());

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            SqlGenerator generator = new SqlGenerator((FbProviderManifest)providerManifest ?? Manifest.Value);
            string sql = generator.Generate(commandTree);
            List<FbParameter> parameters = new List<FbParameter>();
            foreach (KeyValuePair<string, TypeUsage> parameter in commandTree.Parameters)
            {
                parameters.Add(CreateParameter(parameter.Key, parameter.Value, null));
            }
            foreach (KeyValuePair<string, DbConstantExpression> value in generator.ValueParameters)
            {
                parameters.Add(CreateParameter(value.Key, value.Value.ResultType, value.Value.Value));
            }
            return new FbCommandDefinition(sql, parameters);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // The connection is neither opened nor read, so every connection gets the token "3".
            // The EntityFramework.Firebird package instead takes the token from the version the
            // connected server reports.
            return "3";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return Manifest.Value;
        }

        private static FbParameter CreateParameter(string name, TypeUsage type, object value)
        {
            FbParameter parameter = new FbParameter { ParameterName = name, Direction = ParameterDirection.Input };
            PrimitiveType primitive = type.EdmType as PrimitiveType;
            if (primitive != null)
            {
                parameter.DbType = DbTypeOf(primitive.PrimitiveTypeKind);
            }
            if (value != null)
            {
                parameter.Value = value;
            }
            return parameter;
        }

        private static DbType DbTypeOf(PrimitiveTypeKind kind)
        {
            switch (kind)
            {
                case PrimitiveTypeKind.Boolean: return DbType.Boolean;
                case PrimitiveTypeKind.Int16: return DbType.Int16;
                case PrimitiveTypeKind.Int32: return DbType.Int32;
                case PrimitiveTypeKind.Int64: return DbType.Int64;
                case PrimitiveTypeKind.Single: return DbType.Single;
                case PrimitiveTypeKind.Double: return DbType.Double;
                case PrimitiveTypeKind.Decimal: return DbType.Decimal;
                case PrimitiveTypeKind.DateTime: return DbType.DateTime;
                case PrimitiveTypeKind.Time: return DbType.Time;
                case PrimitiveTypeKind.Guid: return DbType.Guid;
                case PrimitiveTypeKind.Binary: return DbType.Binary;
                default: return DbType.String;
            }
        }

        /// <summary>A generated statement: each use gets a new FbCommand with copies of its parameters.</summary>
        private sealed class FbCommandDefinition : DbCommandDefinition
        {
            private readonly string sql;
            private readonly List<FbParameter> parameters;

            public FbCommandDefinition(string sql, List<FbParameter> parameters)
            {
                this.sql = sql;
                this.parameters = parameters;
            }

            public override DbCommand CreateCommand()
            {
                FbCommand command = new FbCommand(sql);
                foreach (FbParameter parameter in parameters)
                {
                    FbParameter copy = new FbParameter
                    {
                        ParameterName = parameter.ParameterName,
                        Direction = parameter.Direction,
                        DbType = parameter.DbType,
                        Value = parameter.Value
                    };
                    command.Parameters.Add(copy);
                }
                return command;
            }
        }
    }

    /// <summary>
    /// Code-based registration: the Firebird provider services and FirebirdClient's factory for
    /// FirebirdSql.Data.FirebirdClient. Use it from config (entityFramework codeConfigurationType="...") or call
    /// DbConfiguration.SetConfiguration(new FbDbConfiguration()) before the first context.
    /// </summary>
    public class FbDbConfiguration : DbConfiguration
    {
        public FbDbConfiguration()
        {
            SetProviderServices(FbProviderServices.ProviderInvariantName, FbProviderServices.Instance);
            SetProviderFactory(FbProviderServices.ProviderInvariantName, FirebirdClientFactory.Instance);
        }
    }
}
