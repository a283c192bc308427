/*
 * Compares entities by their key columns: for any object it supplies the public instance
 * properties marked [Key] to the base comparer, and it shares one instance through Singleton.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Melnotro.Synchronization.DynamicData
{
  public class DynamicTypeKeyComparer : DynamicTypeComparer
  {
    public static IEqualityComparer<object> Instance { get { return Singleton<DynamicTypeKeyComparer>.Instance; } }

    protected override IEnumerable<PropertyInfo> GetProperties(object obj)
    {
      return from prop in obj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public)
             where Attribute.IsDefined(prop, typeof(System.ComponentModel.DataAnnotations.KeyAttribute))
             select prop;
    }
  }
}
