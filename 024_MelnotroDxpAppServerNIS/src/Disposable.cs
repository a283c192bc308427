/*
 * Base class whose public Dispose runs once: it releases every field marked with the nested Using
 * attribute across the whole class hierarchy, then calls the overridable Dispose(bool).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Melnotro.DxpAppServer.NIS
{
  public abstract class Disposable : IDisposable
  {
    private bool disposed;

    /// <summary>
    /// The finalizer calls only Dispose(false); marked fields are released only by the public
    /// Dispose.
    /// </summary>
    ~Disposable()
    {
      if (!this.disposed)
      {
        this.disposed = true;
        this.Dispose(false);
      }
    }

    public static void DisposeFields(object obj)
    {
      foreach (var field in GetAllFields(obj.GetType(), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public))
      {
        if (Attribute.IsDefined(field, typeof(UsingAttribute)))
        {
          object value = field.GetValue(obj);
          if (value != null)
          {
            // Disposable values are disposed and COM objects are released; other values are left
            // alone.
            if (value is IDisposable)
              (value as IDisposable).Dispose();
            else if (value.GetType().IsCOMObject)
              System.Runtime.InteropServices.Marshal.ReleaseComObject(value);
          }
        }
      }
    }

    private static IEnumerable<FieldInfo> GetAllFields(Type type, BindingFlags flags)
    {
      if (type == null)
        return Enumerable.Empty<FieldInfo>();
      return type.GetFields(flags | BindingFlags.DeclaredOnly).Concat(GetAllFields(type.BaseType, flags));
    }

    public void Dispose()
    {
      if (!this.disposed)
      {
        this.disposed = true;
        DisposeFields(this);
        this.Dispose(true);
        GC.SuppressFinalize(this);
      }
    }

    protected virtual void Dispose(bool disposing)
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class UsingAttribute : Attribute
    {
    }
  }
}
