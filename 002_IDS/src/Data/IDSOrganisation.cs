/*
 * Organisation entity whose members all come from IDSOrganisationBase.
 */
using IDS.Classes.Base;

namespace IDS.Data
{
    public class IDSOrganisation : IDSOrganisationBase
    {
    }
}
