/*
 * Converts key values between property arrays, object instances and a '|'-separated string, and
 * reads typed values from schema DataRows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;

namespace Melnotro.Synchronization.DynamicData
{
  public static class Extensions
  {
    public static object[] GetValuesFromString(this PropertyInfo[] properties, string propertyValues)
    {
      int propertyCount = properties.Length;
      var values = new object[propertyCount];
      var stringValues = propertyValues.Split('|');
      // There must be exactly one part per property; a string value containing '|' splits into
      // extra parts and fails this check.
      if (stringValues.Length != propertyCount)
        throw new SyncException("Wrong values count: {0}.", propertyValues);
      for (int i = 0; i < propertyCount; i++)
      {
        if (properties[i].PropertyType == typeof(string))
        {
          values[i] = stringValues[i];
        }
        else
        {
          TypeConverter converter = TypeDescriptor.GetConverter(properties[i].PropertyType);
          // Non-string parts go through the property type's TypeConverter; properties (int,
          // string) with "7|AB" give {7, "AB"}.
          values[i] = converter.ConvertFromString(stringValues[i]);
        }
      }

      return values;
    }

    public static string GetStringFromValues(this PropertyInfo[] properties, object[] values)
    {
      // Only the values are used, joined in array order.
      return String.Join("|", values);
    }

    public static object[] GetValuesFromObject(this PropertyInfo[] properties, object obj)
    {
      int propertyCount = properties.Length;
      var values = new object[propertyCount];

      for (int i = 0; i < propertyCount; i++)
      {
        values[i] = properties[i].GetValue(obj, null);
      }

      return values;
    }

    public static string GetStringFromObject(this PropertyInfo[] properties, object obj)
    {
      return properties.GetStringFromValues(properties.GetValuesFromObject(obj));
    }

    internal static T GetParam<T>(this DataRow row, string paramName, T defaultValue = default(T))
    {
      // DBNull yields the default; otherwise the cast unboxes, so the stored value must be exactly
      // of type T, such as a short column read as short.
      return row.IsNull(paramName) ? defaultValue : (T)row[paramName];
    }
  }
}
