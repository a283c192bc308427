/*
 * Builds an entity type at run time from the shape of an SQL query's result. The query runs with
 * SchemaOnly and KeyInfo, so only column metadata is read. Each schema row becomes an
 * auto-implemented property carrying the Column, Key and MaxLength attributes that EF maps. Column
 * types are adjusted per provider, and made nullable where the column allows nulls, before the
 * emitted type is created.
 */
using FirebirdSql.Data.FirebirdClient;
using Oracle.DataAccess.Client;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Reflection;
using System.Reflection.Emit;

namespace Melnotro.Synchronization.DynamicData
{
  public class DynamicEntityFactory : IDynamicEntityFactory
  {
    private readonly Type baseType;

    public DynamicEntityFactory() : this(null)
    {
    }

    public DynamicEntityFactory(Type baseType)
    {
      this.baseType = baseType;
    }

    public Type GetEntityTypeForSqlQuery(DbContext context, string typeName, string sql, params object[] parameters)
    {
      return GetEntityTypeForSqlQuery(context.Database.Connection, typeName, sql, parameters);
    }

    private Type GetEntityTypeForSqlQuery(DbConnection connection, String typeName, String sql, params object[] parameters)
    {
      TypeBuilder builder = DynamicTypeManager.GetTypeBuilder(typeName, baseType);
      // The generated type is marked [Serializable].
      ConstructorInfo ctor = typeof(SerializableAttribute).GetConstructor(System.Type.EmptyTypes);
      CustomAttributeBuilder ctorBuilder = new CustomAttributeBuilder(ctor, new object[] { });
      builder.SetCustomAttribute(ctorBuilder);

      using (var command = connection.CreateCommand())
      {
        command.CommandType = CommandType.Text;
        command.CommandText = sql;
        command.Parameters.AddRange(parameters);

        // EnsureOpen opens the connection only if it was closed and closes it afterwards, leaving
        // a caller's open connection as it was.
        connection.EnsureOpen(() =>
        {
          using (var reader = command.ExecuteReader(CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo))
          {
            var schemaTable = reader.GetSchemaTable();

            foreach (DataRow row in schemaTable.Rows)
            {
              var columnName = row.GetParam<string>("ColumnName");
              var columnOrder = row.GetParam<int>("ColumnOrdinal");
              var columnSize = row.GetParam<int>("ColumnSize");
              var isKey = row.GetParam<bool>("IsKey");
              var dataType = row.GetParam<Type>("DataType");

              // Firebird float columns are widened to double.
              if (connection is FbConnection && dataType == typeof(float))
                dataType = typeof(double);

              if (connection is OracleConnection)
              {

                var numericPrecision = row.GetParam<short>("NumericPrecision");
                // Oracle reports NUMBER(19) as decimal; precision 19 is mapped to long, while a
                // missing precision reads as 0 and keeps decimal.
                if (dataType == typeof(decimal) && numericPrecision == 19)
                  dataType = typeof(long);
              }


              var allowNull = row.GetParam<bool>("AllowDBNull");
              // This runs after the provider adjustments, so a nullable NUMBER(19) becomes long?.
              if (allowNull)
                dataType = ToNullable(dataType);

              CreateDataProperty(builder, columnName, columnOrder, dataType, columnSize, isKey);
            }
          }

        });

      }

      var type = builder.CreateType();

      return type;
    }

    private Type ToNullable(Type type)
    {
      // Unwrapping first keeps int? as int? instead of making MakeGenericType throw; reference
      // types such as string are returned unchanged.
      var underlyingType = Nullable.GetUnderlyingType(type);
      if (underlyingType != null)
        type = underlyingType;

      if (type.IsValueType)
        return typeof(Nullable<>).MakeGenericType(new[] { type });

      return type;
    }

    private void CreateDataProperty(TypeBuilder builder, string columnName, int columnOrder, Type dataType, int columnSize, bool isKey)
    {
      var attributeBuilders = new List<CustomAttributeBuilder>();
      // Define the Attribute
      ConstructorInfo ctor = typeof(ColumnAttribute).GetConstructor(new Type[] { typeof(string) });
      PropertyInfo order = typeof(ColumnAttribute).GetProperty("Order");
      // ColumnAttribute keeps the exact column name and ordinal, so the uppercased property name
      // below does not change which column EF maps.
      CustomAttributeBuilder builderColumn = new CustomAttributeBuilder(
                          ctor, new object[] { columnName },
                          new PropertyInfo[] { order },  // named property 
                          new object[] { columnOrder }); //property value
      attributeBuilders.Add(builderColumn);

      if (isKey)
      {
        var keyCtor = typeof(KeyAttribute).GetConstructor(System.Type.EmptyTypes);
        var keyBuilder = new CustomAttributeBuilder(keyCtor, new object[] { });
        attributeBuilders.Add(keyBuilder);
      }

      // MaxLength is added only for strings with a positive reported size.
      if (dataType == typeof(string) && columnSize > 0)
      {
        var lengthCtor = typeof(MaxLengthAttribute).GetConstructor(new Type[] { typeof(int) });
        var lengthBuilder = new CustomAttributeBuilder(lengthCtor, new object[] { columnSize });
        attributeBuilders.Add(lengthBuilder);
      }

      // FamANDAssem (2) ORed with Family (4) gives 6, the Public access value, so the accessors
      // are public and not virtual.
      MethodAttributes methodAttributes =
          MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.HideBySig | MethodAttributes.SpecialName;

      // For example, column "Name" yields property NAME backed by field m_NAME.
      CreateAutoImplementedProperty(builder, columnName.ToUpper(), dataType, methodAttributes, attributeBuilders);
    }

    protected virtual void CreateAutoImplementedProperty(TypeBuilder builder, string propertyName, Type propertyType, MethodAttributes methodAttributes, IEnumerable<CustomAttributeBuilder> attributeBuilders)
    {
      var field = builder.DefineField("m_" + propertyName, propertyType, FieldAttributes.Private);

      PropertyBuilder property = builder.DefineProperty(propertyName,
          System.Reflection.PropertyAttributes.HasDefault, propertyType, null);
      MethodBuilder getter = builder.DefineMethod("get_" + propertyName, methodAttributes, propertyType, Type.EmptyTypes);
      ILGenerator getterIL = getter.GetILGenerator();
      // The getter loads this, reads the backing field and returns it; the setter loads this and
      // the value, then stores the value into the field.
      getterIL.Emit(OpCodes.Ldarg_0);
      getterIL.Emit(OpCodes.Ldfld, field);
      getterIL.Emit(OpCodes.Ret);

      MethodBuilder setter = builder.DefineMethod("set_" + propertyName, methodAttributes, null, new[] { propertyType });
      ILGenerator setterIL = setter.GetILGenerator();
      setterIL.Emit(OpCodes.Ldarg_0);
      setterIL.Emit(OpCodes.Ldarg_1);
      setterIL.Emit(OpCodes.Stfld, field);
      setterIL.Emit(OpCodes.Ret);

      property.SetGetMethod(getter);
      property.SetSetMethod(setter);

      foreach (CustomAttributeBuilder attributeBuilder in attributeBuilders)
        property.SetCustomAttribute(attributeBuilder);
    }
  }
}
