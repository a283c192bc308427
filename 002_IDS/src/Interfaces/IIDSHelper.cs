/*
 * Declares licensing and session-policy calls: setting features on a session lease, releasing or
 * refreshing it by session id, and system-wide lease and feature checks.
 */
using IDS.Contract;

namespace IDS.Interfaces
{
  public interface IIDSHelper
  {
    void SetLicenseFeatures(IDS_LoginResult sessionInfo, int leaseDurationInSec);
    void ReleaseLease(string sessionId);
    void RefreshLicensing(string sessionId);

    bool CheckSpaces();
    bool AllowUpdateSession();
    int GetSessionLifetime(string sessionGuid);

    bool CheckSystemLease();
    void GetSystemFeatures(IDS_LoginResult sessionInfo, int leaseDurationInSec);
  }
}
