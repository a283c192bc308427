/*
 * Shows the session's tasks, newest first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Melnotro.Sdk.DxpAppServer.Web;
using Melnotro.Sdk.DxpAppServer.NisServiceProxy;
using Melnotro.DxpAppServer.NIS.UI.Models;

namespace Melnotro.DxpAppServer.NIS.UI.ViewModels
{
    public class LogViewModel
    {
        public LogViewModel()
        {
            Tasks = new List<NIS_Task>();
        }
        public IEnumerable<NIS_Task> Tasks { get; set; }
        public static LogViewModel Create(INisRepository nisRepository)
        {
            // Passes an empty string, the widest DateTime range and null as the filter arguments.
            // OrderByDescending is deferred, so the sort runs each time Tasks is enumerated.
            return new LogViewModel
            {
                Tasks = nisRepository.GetTasks(IDSUtils.CurrentUser().SessionID, string.Empty, DateTime.MinValue, DateTime.MaxValue, null).OrderByDescending(m => m.CreatedAt)
            };
        }
    }

}
