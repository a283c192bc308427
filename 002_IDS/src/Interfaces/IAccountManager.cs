/*
 * Gets account info and queries account details by filter, batch size and recordLocator.
 */
using IDS.Contract;

namespace IDS.Interfaces
{
  public interface IAccountManager
  {
    IDS_Account DoGetAccountInfo();
    IDS_QueryAccounts DoQueryAccountDetails(IDS_AccountFilter filter, int batchSize,
        string recordLocator);
  }
}
