/*
 * Describes a user search for the token input, sorted by user name, with its conditions joined by
 * OR. The attribute templates map Id to an exact match on the lower-cased GUID field, and the name
 * and email properties to substring matches on lower-cased fields.
 */
using Melnotro.DxpAppServer.Shell.Classes.CommonViewModels;

namespace Melnotro.DxpAppServer.LicenseManagerUI.Classes.Search
{
	public class UserSearchModelForTokenInput : SearchItemRequest
	{
		public UserSearchModelForTokenInput()
		{
			SortField = "USERNAME";
			ConditionDelimiter = "OR";
		}

		[SearchParameterAttribute("@GUID.ToLower()=\"{0}\"")]
		public string Id { get; set; }

		[SearchParameterAttribute("USERNAME.ToLower().Contains(\"{0}\")")]
		public string UserName { get; set; }
		
		[SearchParameterAttribute("FIRSTNAME.ToLower().Contains(\"{0}\")")]
		public string FirstName { get; set; }
		
		[SearchParameterAttribute("LASTNAME.ToLower().Contains(\"{0}\")")]
		public string LastName { get; set; }

		[SearchParameterAttribute("EMAIL.ToLower().Contains(\"{0}\")")]
		public string Email { get; set; }

		public override string BuildQuery(string defaultQuery = "")
		{
			return base.BuildQuery("ACTIVE=1"); //hack in IDS membership is no way to filter out deactivated users;
		}
	}
}
