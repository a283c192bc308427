/*
 * Adds reputation points to an account and returns an int result.
 */
namespace IDS.Interfaces
{
  public interface IPointsManager
  {
    int DoGainReputationPoints(string accountId, int points);
  }
}
