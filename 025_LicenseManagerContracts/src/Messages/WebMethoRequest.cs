/*
 * Empty abstract root that the request message contracts derive from.
 */
using System.ServiceModel;
using System.Security;

namespace LicenseManager.Contracts.Messages
{
  [MessageContract]
  public abstract class WebMethoRequest
  {
  }
}
