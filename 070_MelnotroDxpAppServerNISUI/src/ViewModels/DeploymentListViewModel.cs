/*
 * Holds deployment configurations for display: the parameterless constructor gives an empty list,
 * and the other loads the current session's configurations from the repository.
 */
using System.Collections.Generic;
using System.Web;
using Melnotro.Sdk.DxpAppServer.NisServiceProxy;
using Melnotro.Sdk.DxpAppServer.Web;
using Melnotro.DxpAppServer.NIS.UI.Models;

namespace Melnotro.DxpAppServer.NIS.UI.ViewModels
{
    public class DeploymentListViewModel
    {
        public DeploymentListViewModel()
        {
            Configurations = new List<NIS_DeploymentConfiguration>();
        }

        public DeploymentListViewModel(INisRepository nisRepository)
        {
            Configurations = nisRepository.GetDeploymentConfigurations(IDSUtils.CurrentUser().SessionID);
        }
        /// <summary>
        /// The private setter means only the constructors fill this.
        /// </summary>
        public IEnumerable<NIS_DeploymentConfiguration> Configurations { get; private set; }
    }

}
