/*
 * Adds nothing to DbManager, and DbManagerHelper never selects it.
 */
namespace SecurityService.DBManagers
{
  public class MySqlManager : DbManager
  {
  }
}
