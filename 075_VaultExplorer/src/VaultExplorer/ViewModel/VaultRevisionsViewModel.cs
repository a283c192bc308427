/*
 * Loads the fields of a single revision by GUID, plus its lifecycle state name and color, for
 * display. Each failed check returns the model built so far. Empty input, a quote or an unknown
 * GUID therefore yields a model whose properties are all null.
 */
using System;
using System.Linq;
using System.Web;
using Melnotro.DxpAppServer.Shell.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;
using VaultExplorer.Models;

namespace VaultExplorer.ViewModel
{
    public class VaultRevisionsViewModel
    {
        public String Guid { get; set; }
        public String Hrid { get; set; }
        public String Comment { get; set; }
        public String Description { get; set; }
        public String ContentTypeGuid { get; set; }
        public String ItemGuid { get; set; }
        public String StateHrid { get; set; }
        public String StateColor { get; set; }

        public static VaultRevisionsViewModel Create(IVaultRepository vaultRepository, String revisionGuid)
        {
            var model = new VaultRevisionsViewModel();

            if (String.IsNullOrEmpty(revisionGuid))
            {
                return model;
            }

            // A quote can never occur in a revision GUID and would break out of the filter
            if (revisionGuid.Contains("'"))
            {
                return model;
            }

            // The GUID goes into a filter such as "GUID='R1'", and only the first match is used.
            var revision = vaultRepository.ItemRevisions(String.Format("GUID='{0}'", revisionGuid)).FirstOrDefault();

            if (revision == null)
            {
                return model;
            }

            model.Guid = revision.GUID;
            model.Hrid = revision.HRID;
            model.Comment = revision.Comment;
            model.Description = revision.Description;
            model.ContentTypeGuid = revision.ContentTypeGUID;
            model.ItemGuid = revision.ItemGUID;

            // An unknown state leaves StateHrid and StateColor null. The color comes from the
            // state's TextColor, whereas the items tree uses Color.
            var revisionState = vaultRepository.GetLifeCycleStateByGuid(revision.LifeCycleStateGUID);
            if (revisionState != null)
            {
                model.StateHrid = revisionState.HRID;
                model.StateColor = ShellUtils.GetRevisionStateTrueColor(revisionState.TextColor);
            }

            return model;
        }
    }
}
