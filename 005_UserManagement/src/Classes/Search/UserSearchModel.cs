/*
 * Holds user search filters for the list view and for token input. Each property carries a
 * condition template in its SearchParameter attribute, and ACTIVE=1 is always the default query.
 * The token-input variant switches the StartsWith templates to Contains and joins conditions with
 * OR, so typing "ann" finds a user whose user name, first name, last name or email contains it.
 */
using Melnotro.DxpAppServer.Shell.Classes.CommonViewModels;

namespace UserManagement.Classes.Search
{
    public class UserSearchModel : SearchItemRequest
    {
        public UserSearchModel()
        {
            SortField = "USERNAME";
         }

        [SearchParameter("@GUID.ToLower()=\"{0}\"")]
        public string Id { get; set; }

        [SearchParameter("USERNAME.ToLower().StartsWith(\"{0}\")")]
        public virtual string UserName { get; set; }

        [SearchParameter("FIRSTNAME.ToLower().StartsWith(\"{0}\")")]
        public virtual string FirstName { get; set; }

        [SearchParameter("LASTNAME.ToLower().StartsWith(\"{0}\")")]
        public virtual string LastName { get; set; }

        [SearchParameter("EMAIL.ToLower().StartsWith(\"{0}\")")]
        public virtual string Email { get; set; }

        public override string BuildQuery(string defaultQuery = "")
        {
            return base.BuildQuery("ACTIVE=1");
        }
    }

    public class UserSearchModelForTokenInput : UserSearchModel
    {
        public UserSearchModelForTokenInput()
        {
            // With OR, a user matches when any single condition holds rather than all of them.
            ConditionDelimiter = "OR";
        }

        [SearchParameter("USERNAME.ToLower().Contains(\"{0}\")")]
        public override string UserName { get; set; }

        [SearchParameter("FIRSTNAME.ToLower().Contains(\"{0}\")")]
        public override string FirstName { get; set; }

        [SearchParameter("LASTNAME.ToLower().Contains(\"{0}\")")]
        public override string LastName { get; set; }

        [SearchParameter("EMAIL.ToLower().Contains(\"{0}\")")]
        public override string Email { get; set; }
    }
}
