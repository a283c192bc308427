/*
 * Role search filters, where each property carries its query condition template in a
 * SearchParameter attribute.
 */
using Melnotro.DxpAppServer.Shell.Classes.CommonViewModels;

namespace UserManagement.Classes.Search
{
    public class RoleSearchModel : SearchItemRequest
    {
        public RoleSearchModel()
        {
            SortField = "NAME";
        }

        [SearchParameter("@GUID.ToLower()=\"{0}\"")]
        public string Id { get; set; }

        [SearchParameter("NAME.ToLower().StartsWith(\"{0}\")")]
        public virtual string GroupName { get; set; }

        public override string BuildQuery(string defaultQuery = "")
        {
            // Always passes ACTIVE=1 as the default query and ignores the caller's argument.
            return base.BuildQuery("ACTIVE=1");
        }
    }

    public class RoleSearchModelForTokenInput: RoleSearchModel
    {
        /// <summary>
        /// For token input, this matches role names that contain the text anywhere, not only at the
        /// start.
        /// </summary>
        [SearchParameter("NAME.ToLower().Contains(\"{0}\")")]
        public override string GroupName { get; set; }
    }
}
