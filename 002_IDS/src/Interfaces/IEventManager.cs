/*
 * Records an event of a given kind against a session GUID.
 */
namespace IDS.Interfaces
{
  public interface IEventManager
  {
    void DoAddIDSEvent(string sessionGuid, string eventKind);
  }
}
