/*
 * Access rights as bit flags; Full = 15 sets all four.
 */
namespace SecurityService.Classes
{
  public enum AccessLevel
  {
    Read = 1,
    Update = 2,
    Create = 4,
    Delete = 8,
    Full = 15
  }
}
