// Stand-in for the EntityFramework.Firebird package (not served): the provider manifest, Firebird 3 store types.
using System;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.IO;
using System.Text;
using System.Xml;

namespace EntityFramework.Firebird
{
    /// <summary>
    /// The Firebird 3 types EF6 maps to: smallint, int (INTEGER), bigint, float, double (DOUBLE PRECISION),
    /// decimal/numeric, boolean, date, timestamp, time, char, varchar, clob (BLOB SUB_TYPE TEXT), blob, guid
    /// (CHAR(16) CHARACTER SET OCTETS). Strings longer than <see cref="MaxChars"/> or without a length are clobs.
    /// </summary>
    public class FbProviderManifest : DbXmlEnabledProviderManifest
    {
        /// <summary>Longest CHAR/VARCHAR in UTF8 (32767 bytes, 4 a character).</summary>
        public const int MaxChars = 8191;

        public const string Namespace = "Firebird";

        private const string Xml = @"<?xml version=""1.0"" encoding=""utf-8""?>
<ProviderManifest Namespace=""Firebird"" xmlns=""http://schemas.microsoft.com/ado/2006/04/edm/providermanifest"">
  <Types>
    <Type Name=""smallint"" PrimitiveTypeKind=""Int16"" />
    <Type Name=""int"" PrimitiveTypeKind=""Int32"" />
    <Type Name=""bigint"" PrimitiveTypeKind=""Int64"" />
    <Type Name=""float"" PrimitiveTypeKind=""Single"" />
    <Type Name=""double"" PrimitiveTypeKind=""Double"" />
    <Type Name=""decimal"" PrimitiveTypeKind=""Decimal"">
      <FacetDescriptions>
        <Precision Minimum=""1"" Maximum=""18"" DefaultValue=""18"" Constant=""false"" />
        <Scale Minimum=""0"" Maximum=""18"" DefaultValue=""0"" Constant=""false"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""numeric"" PrimitiveTypeKind=""Decimal"">
      <FacetDescriptions>
        <Precision Minimum=""1"" Maximum=""18"" DefaultValue=""18"" Constant=""false"" />
        <Scale Minimum=""0"" Maximum=""18"" DefaultValue=""0"" Constant=""false"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""boolean"" PrimitiveTypeKind=""Boolean"" />
    <Type Name=""date"" PrimitiveTypeKind=""DateTime"">
      <FacetDescriptions>
        <Precision DefaultValue=""4"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""timestamp"" PrimitiveTypeKind=""DateTime"">
      <FacetDescriptions>
        <Precision DefaultValue=""4"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""time"" PrimitiveTypeKind=""Time"">
      <FacetDescriptions>
        <Precision DefaultValue=""4"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""char"" PrimitiveTypeKind=""String"">
      <FacetDescriptions>
        <MaxLength Minimum=""1"" Maximum=""8191"" DefaultValue=""1"" Constant=""false"" />
        <Unicode DefaultValue=""true"" Constant=""false"" />
        <FixedLength DefaultValue=""true"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""varchar"" PrimitiveTypeKind=""String"">
      <FacetDescriptions>
        <MaxLength Minimum=""1"" Maximum=""8191"" DefaultValue=""8191"" Constant=""false"" />
        <Unicode DefaultValue=""true"" Constant=""false"" />
        <FixedLength DefaultValue=""false"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""clob"" PrimitiveTypeKind=""String"">
      <FacetDescriptions>
        <MaxLength DefaultValue=""2147483647"" Constant=""true"" />
        <Unicode DefaultValue=""true"" Constant=""false"" />
        <FixedLength DefaultValue=""false"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""blob"" PrimitiveTypeKind=""Binary"">
      <FacetDescriptions>
        <MaxLength DefaultValue=""2147483647"" Constant=""true"" />
        <FixedLength DefaultValue=""false"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""guid"" PrimitiveTypeKind=""Guid"" />
  </Types>
</ProviderManifest>";

        public FbProviderManifest() : base(XmlReader.Create(new StringReader(Xml)))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            string name = storeType.EdmType.Name.ToLowerInvariant();
            PrimitiveType edm = PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind);
            switch (name)
            {
                case "char":
                case "varchar":
                    int? length = Facet(storeType, MaxLengthFacetName) as int?;
                    return length.HasValue
                        ? TypeUsage.CreateStringTypeUsage(edm, true, name == "char", length.Value)
                        : TypeUsage.CreateStringTypeUsage(edm, true, name == "char");
                case "clob":
                    return TypeUsage.CreateStringTypeUsage(edm, true, false);
                case "blob":
                    return TypeUsage.CreateBinaryTypeUsage(edm, false);
                case "decimal":
                case "numeric":
                    return TypeUsage.CreateDecimalTypeUsage(edm, (byte)(Facet(storeType, PrecisionFacetName) ?? (byte)18),
                        (byte)(Facet(storeType, ScaleFacetName) ?? (byte)0));
                case "date":
                case "timestamp":
                    return TypeUsage.CreateDateTimeTypeUsage(edm, null);
                case "time":
                    return TypeUsage.CreateTimeTypeUsage(edm, null);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(edm);
            }
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            PrimitiveType primitive = edmType.EdmType as PrimitiveType;
            if (primitive == null)
            {
                throw new ArgumentException("Firebird has no store type for " + edmType.EdmType.FullName);
            }
            switch (primitive.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean: return Default("boolean");
                case PrimitiveTypeKind.Int16: return Default("smallint");
                case PrimitiveTypeKind.Int32: return Default("int");
                case PrimitiveTypeKind.Int64: return Default("bigint");
                case PrimitiveTypeKind.Single: return Default("float");
                case PrimitiveTypeKind.Double: return Default("double");
                case PrimitiveTypeKind.Guid: return Default("guid");
                case PrimitiveTypeKind.DateTime: return Default("timestamp");
                case PrimitiveTypeKind.Time: return Default("time");
                case PrimitiveTypeKind.Binary:
                    return TypeUsage.CreateBinaryTypeUsage(StoreTypeNameToStorePrimitiveType["blob"], false);
                case PrimitiveTypeKind.Decimal:
                    byte precision = Facet(edmType, PrecisionFacetName) as byte? ?? 18;
                    byte scale = Facet(edmType, ScaleFacetName) as byte? ?? 4;
                    return TypeUsage.CreateDecimalTypeUsage(StoreTypeNameToStorePrimitiveType["decimal"], precision, scale);
                case PrimitiveTypeKind.String:
                    bool fixedLength = Facet(edmType, FixedLengthFacetName) as bool? ?? false;
                    int? maxLength = Facet(edmType, MaxLengthFacetName) as int?;
                    if (maxLength.HasValue && maxLength.Value <= MaxChars)
                    {
                        return TypeUsage.CreateStringTypeUsage(StoreTypeNameToStorePrimitiveType[fixedLength ? "char" : "varchar"],
                            true, fixedLength, maxLength.Value);
                    }
                    return TypeUsage.CreateStringTypeUsage(StoreTypeNameToStorePrimitiveType["clob"], true, false);
                default:
                    throw new NotSupportedException("Firebird has no store type for " + primitive.PrimitiveTypeKind);
            }
        }

        /// <summary>
        /// Throws for every information type, including the store schema definition and mapping.
        /// The EntityFramework.Firebird provider returns those as XML, and EF's schema tools read
        /// them from it.
        /// </summary>
        protected override XmlReader GetDbInformation(string informationType)
        {
            throw new ProviderIncompatibleException("The Firebird provider has no " + informationType);
        }

        public override bool SupportsEscapingLikeArgument(out char escapeCharacter)
        {
            escapeCharacter = '\\';
            return true;
        }

        public override string EscapeLikeArgument(string argument)
        {
            StringBuilder escaped = new StringBuilder(argument.Length);
            foreach (char c in argument)
            {
                if (c == '\\' || c == '%' || c == '_')
                {
                    escaped.Append('\\');
                }
                escaped.Append(c);
            }
            return escaped.ToString();
        }

        public override bool SupportsInExpression()
        {
            return true;
        }

        /// <summary>The SQL type of a store or EDM type usage, as CAST and DDL write it.</summary>
        public string SqlType(TypeUsage type)
        {
            if (type.EdmType.NamespaceName != Namespace)
            {
                type = GetStoreType(type);
            }
            switch (type.EdmType.Name.ToLowerInvariant())
            {
                case "smallint": return "SMALLINT";
                case "int": return "INTEGER";
                case "bigint": return "BIGINT";
                case "float": return "FLOAT";
                case "double": return "DOUBLE PRECISION";
                case "boolean": return "BOOLEAN";
                case "date": return "DATE";
                case "timestamp": return "TIMESTAMP";
                case "time": return "TIME";
                case "guid": return "CHAR(16) CHARACTER SET OCTETS";
                case "blob": return "BLOB";
                case "clob": return "BLOB SUB_TYPE TEXT";
                case "decimal":
                case "numeric":
                    return "DECIMAL(" + (Facet(type, PrecisionFacetName) ?? 18) + "," + (Facet(type, ScaleFacetName) ?? 0) + ")";
                case "char":
                    return "CHAR(" + (Facet(type, MaxLengthFacetName) ?? 1) + ")";
                default:
                    return "VARCHAR(" + (Facet(type, MaxLengthFacetName) ?? MaxChars) + ")";
            }
        }

        private TypeUsage Default(string storeTypeName)
        {
            return TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToStorePrimitiveType[storeTypeName]);
        }

        private static object Facet(TypeUsage type, string name)
        {
            Facet facet;
            return type.Facets.TryGetValue(name, false, out facet) && !facet.IsUnbounded ? facet.Value : null;
        }
    }
}
