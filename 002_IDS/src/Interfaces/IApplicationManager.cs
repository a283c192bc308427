/*
 * Registers, unregisters and lists application instances, and looks up their owner account. Every
 * call is scoped by an organisation GUID except the owner lookup, which takes only the instance
 * id.
 */
using IDS.Contract;

namespace IDS.Interfaces
{
  public interface IApplicationManager
  {
    string DoQueryApplicationInstanceOwnerAccountID(string appInstanceId);
    IDS_QueryAppInstances DoQueryApplicationInstances(string organisationGuid, int batchSize, string recordLocator);
    void DoRegisterApplicationInstance(string organisationGuid, string appInstanceGuid, string appName, string url, string description, string parameters);
    void DoUnregisterApplicationInstance(string organisationGuid, string appInstanceGuid);
  }
}
