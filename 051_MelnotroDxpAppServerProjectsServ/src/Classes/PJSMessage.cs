/*
 * Plain carrier for a message holding an action, a type and an ID, all unvalidated strings.
 */
using System;
using Melnotro.Sdk.DxpAppServer.Projects;

namespace Melnotro.DxpAppServer.ProjectsService.Classes
{
  public class PJSMessage
  {
    public string Action { get; set; }
    public string Type { get; set; }
    public string ID { get; set; }
  }
}
