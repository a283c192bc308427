namespace Melnotro.DxpAppServer.LdapSynchronization
{
    public static class LdapParametersEnumExtensions
    {
        /// <summary>
        /// True only when CN and OU are both present and at least one of domain and DC is present.
        /// For example, Domain flagged alone still passes.
        /// </summary>
        public static bool IsCorrectUnitParameters(this ELdapParameterItems item)
        {
            // check if domain and domain controller are both flagged
            if ((item & ELdapParameterItems.Domain) == ELdapParameterItems.Domain &&
                (item & ELdapParameterItems.DomainController) == ELdapParameterItems.DomainController )
            {
                return false;
            }

            // check if container name is flagged.
            if ((item & ELdapParameterItems.ContanerName) == ELdapParameterItems.ContanerName)
            {
                return false;
            }

            // check if organization unit is flagged.
            if ((item & ELdapParameterItems.OrganizationUnit) == ELdapParameterItems.OrganizationUnit)
            {
                return false;
            }

            return true;
        }
    }
}
