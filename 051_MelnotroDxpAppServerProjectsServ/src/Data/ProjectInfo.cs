/*
 * Plain data holder for one project: its own, repository and source project GUIDs, its name and a
 * score, plus unread notifications and a categories string. It also records who was last active
 * and when. It has no behavior or validation.
 */
using System;
using System.ServiceModel;

namespace Melnotro.DxpAppServer.ProjectsService.Data
{
    public class ProjectInfo
    {
      public string ProjectGuid { get; set; }
      public string ProjectName { get; set; }
      public string RepositoryGuid { get; set; }
      public float Score { get; set; }
      public int UnReadNotifications { get; set; }
      public string Categories {get; set;}
      public DateTime LastActiveTime { get; set; }
      public string LastActiveUserGuid { get; set; }
      public string LastActiveUserFirstName { get; set; }
      public string LastActiveUserLastName { get; set; }
      public string LastActiveUserName { get; set; }
      public string SourceProjectGuid { get; set; }
    }
}
