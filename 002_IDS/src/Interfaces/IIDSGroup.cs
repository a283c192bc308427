/*
 * A group record carrying its own copy of the IALUObject fields rather than inheriting them, plus
 * a short Active flag, a name and an organisation GUID.
 */
using System;

namespace IDS.Interfaces
{
  public interface IIDSGroup
  {
    string Guid { get; set; }
    string Hrid { get; set; }
    string CreatedByGuid { get; set; }
    string LastModifiedByGuid { get; set; }
    DateTime CreatedAt { get; set; }
    DateTime LastModifiedAt { get; set; }
    short Active { get; set; }
    string Name { get; set; }
    string OrganisationGuid { get; set; }
  }
}
