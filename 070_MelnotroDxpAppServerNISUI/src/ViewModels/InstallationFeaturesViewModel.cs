/*
 * Flattens a tree of installation features into two comma-separated name lists, one of features
 * marked selected and one of features marked required. Create loads the feature tree for a GUID
 * through SessionManager, then walks every root with the recursive FindSelected. FindSelected
 * fills the model's private lists, which the two properties join on read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ComponentModel.DataAnnotations;
using Melnotro.Sdk.DxpAppServer.NisServiceProxy;
using Melnotro.DxpAppServer.NIS.UI.Models;
using Melnotro.DxpAppServer.NIS.UI.Classes;

namespace Melnotro.DxpAppServer.NIS.UI.ViewModels
{
    public class InstallationFeaturesViewModel
    {
        public IEnumerable<InstallationFeature> Features { get; set; }
        public string SelectedFeatures
        {
            get
            {
                if (selectedFeatures == null)
                    selectedFeatures = new List<string>();
                return String.Join(",", selectedFeatures);
            }
        }
        public string RequiredFeatures
        {
            get
            {
                if (requiredFeatures == null)
                    requiredFeatures = new List<string>();
                return String.Join(",", requiredFeatures);
            }
        }
        
        private List<string> selectedFeatures = new List<string>();
        private List<string> requiredFeatures = new List<string>();
        public static InstallationFeaturesViewModel Create(string guid, INisRepository repository)
        {
            InstallationFeaturesViewModel model = new InstallationFeaturesViewModel();
            // With a null or empty GUID, Features stays null and both properties return empty
            // strings.
            if (!String.IsNullOrEmpty(guid))
            {
                model.Features = SessionManager.GetInstallationFeatures(repository, guid);
                foreach (InstallationFeature i in model.Features)
                {
                    FindSelected(model.selectedFeatures, model.requiredFeatures, i);
                }
            }

            return model;
        }

        private static void FindSelected(List<string> selectedFeatures, List<string> requiredFeatures, InstallationFeature installationFeature)
        {
            // A feature that is both selected and required goes into both lists. Names are
            // appended in depth-first preorder, e.g. root A selected with child B required gives
            // SelectedFeatures "A" and RequiredFeatures "B".
            if (installationFeature.selected)
                selectedFeatures.Add(installationFeature.name);
            if (installationFeature.required)
                requiredFeatures.Add(installationFeature.name);

            // A null child collection ends the recursion for this branch.
            if (installationFeature.features != null)
            {
                foreach (InstallationFeature i in installationFeature.features)
                {
                    FindSelected(selectedFeatures, requiredFeatures, i);
                }
            }
        }
    }

}
