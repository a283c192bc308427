/*
 * String constants shared by the service: a trustee GUID and a change-event channel name.
 */
namespace SecurityService.Classes
{
  public static class Const
  {
    public const string PublicTrusteeGUID = "044927FF-D489-11E1-A429-385E32E0CE67";
    public const string ChangeEventChannel = "SSACLChange";
  }
}
