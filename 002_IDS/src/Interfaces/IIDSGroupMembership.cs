/*
 * Links a user GUID to a group GUID within an organisation, with a task GUID and name. It carries
 * its own audit fields and a short Active flag instead of inheriting IALUObject.
 */
using System;

namespace IDS.Interfaces
{
  public interface IIDSGroupMembership
  {
    string Guid { get; set; }
    string Hrid { get; set; }
    string CreatedByGuid { get; set; }
    DateTime CreatedAt { get; set; }
    short Active { get; set; }

    string GroupGuid { get; set; }
    string UserGuid { get; set; }
    string OrganisationGuid { get; set; }
    string Name { get; set; }
    string TaskGuid { get; set; }
    string LastModifiedByGuid { get; set; }
    DateTime LastModifiedAt { get; set; }
  }
}
