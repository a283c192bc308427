/*
 * The common id, Hrid and audit fields, inherited by the user, organisation and admin interfaces.
 */
using System;

namespace IDS.Interfaces
{
  public interface IALUObject
  {
    string Guid { get; set; }
    string Hrid { get; set; }
    DateTime CreatedAt { get; set; }
    DateTime LastModifiedAt { get; set; }
    string CreatedByGuid { get; set; }
    string LastModifiedByGuid { get; set; }
  }
}
