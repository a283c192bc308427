/*
 * Maps each entity type to the table named after the type itself; MapTable is virtual and is
 * called from the constructor, so an override runs before a derived constructor's body.
 */
#region Usings

using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

#endregion

namespace Melnotro.Synchronization.DynamicData
{
  public class DynamicEntityTypeConfiguration<T> : EntityTypeConfiguration<T> where T : class
  {
    public DynamicEntityTypeConfiguration()
    {
      MapTable(typeof(T).Name);
    }

    protected virtual void MapTable(string tableName)
    {
      ToTable(tableName);
    }
  }
}
