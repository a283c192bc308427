/*
 * Presents a proxy list of CAT_MOrganizationSynonym records as a DxpEnumerator of
 * CATMOrganizationSynonym wrappers. The proxy list is kept in the base List, and items are turned
 * into wrappers and back through the two overrides.
 */
using Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy;

namespace Melnotro.Sdk.DxpAppServer.PartCatalog
{
public class CATMOrganizationSynonymList : DxpEnumerator<CATMOrganizationSynonym, CAT_MOrganizationSynonym>
{
    internal _CAT_MOrganizationSynonymList CatManufacturerOrganizationSynonymList
    {
        get { return (_CAT_MOrganizationSynonymList)(List); }
        set { List = value; }
    }

    /// <summary>
    /// The base gets an empty array, and the given proxy list is stored right after, so this object
    /// works on that very list rather than on a copy.
    /// </summary>
    internal CATMOrganizationSynonymList(_CAT_MOrganizationSynonymList manufacturerOrganizationSynonymList) :
        base(new CATMOrganizationSynonym[0])
    {
        CatManufacturerOrganizationSynonymList = manufacturerOrganizationSynonymList;
    }

    public CATMOrganizationSynonymList() : base(new CATMOrganizationSynonym[0])
    {
        CatManufacturerOrganizationSynonymList = new _CAT_MOrganizationSynonymList();
    }

    protected override CAT_MOrganizationSynonym VaultTypeToALUType(CATMOrganizationSynonym manufacturerOrganizationSynonymList)
    {
        return manufacturerOrganizationSynonymList.CatManufacturerOrganizationSynonym;
    }

    protected override CATMOrganizationSynonym ALUTypeToVaultType(CAT_MOrganizationSynonym manufacturerOrganizationSynonymList)
    {
        // Each call builds a new wrapper, so converting one record twice gives two wrapper objects
        // over the same record.
        return new CATMOrganizationSynonym(manufacturerOrganizationSynonymList);
    }
}
}
