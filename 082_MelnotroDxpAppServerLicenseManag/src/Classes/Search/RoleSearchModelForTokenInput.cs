using Melnotro.DxpAppServer.Shell.Classes.CommonViewModels;

namespace Melnotro.DxpAppServer.LicenseManagerUI.Classes.Search
{
	public class RoleSearchModelForTokenInput : SearchItemRequest
	{
		public RoleSearchModelForTokenInput()
		{
			SortField = "NAME";
		}

		[SearchParameterAttribute("@GUID.ToLower()=\"{0}\"")]
		public string Id { get; set; }

		[SearchParameterAttribute("NAME.ToLower().Contains(\"{0}\")")]
		public string GroupName { get; set; }

		/// <summary>
		/// ACTIVE=1 is passed as the default query, so deactivated groups stay out of the results.
		/// </summary>
		public override string BuildQuery(string defaultQuery = "")
		{
			return base.BuildQuery("ACTIVE=1"); //hack in IDS membership is no way to filter out deactivated users;
		}
	}
}
