/*
 * Gives a new user record its starting values in the constructor. Every string field set here
 * starts as an empty string rather than null. Active starts at 1, and AutoSync and AuthType start
 * at 0. The properties themselves come from IDSUserBase.
 */
using IDS.Interfaces;
using IDS.Classes;
using IDS.Data.Map;
using IDS.Classes.Base;

namespace IDS.Data
{
    public class IDSUser : IDSUserBase
    {
        #region Constructor
        public IDSUser()
        {
            this.Hrid = string.Empty;
            this.Active = 1;
            this.FirstName = string.Empty;
            this.LastName = string.Empty;
            this.UserName = string.Empty;
            this.Password = string.Empty;
            this.ActivationStatus = string.Empty;
            this.OrganisationGuid = string.Empty;
            this.Token = string.Empty;
            this.AutoSync = 0;
            this.AuthType = 0;
        }
        #endregion
    }
}
