/*
 * An IALUObject record that adds only a user GUID.
 */
namespace IDS.Interfaces
{
  public interface IIDSAdmin : IALUObject
  {
    string UserGuid { get; set; }
  }
}
