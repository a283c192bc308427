/*
 * Carries a settable list of StreamItem values, which nothing here initializes.
 */
using System.Collections.Generic;
using Melnotro.DxpAppServer.ProjectsManagement.Classes;

namespace Melnotro.DxpAppServer.ProjectsManagement.ViewModels
{
    public class StreamViewModel
    {
        public List<StreamItem> StreamItems { get; set; }
    }
}
