using Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy;

namespace Melnotro.Sdk.DxpAppServer.PartCatalog
{
/// <summary>
/// Class for any supplier-organization.
/// </summary>
public class CATSOrganization : CATRecord
{
    /// <summary>
    /// Cached wrapper for SItemCategories, created on first read.
    /// </summary>
    CATSItemCategoryList supplierItemCategories;

    internal CAT_SOrganization SupplierOrganization
    {
        get { return (CAT_SOrganization)(Record); }
        set { Record = value; }
    }

    /// <summary>
    /// Keeps the record as is; SItemCategories may be null if it came from the service without
    /// them.
    /// </summary>
    internal CATSOrganization(CAT_SOrganization supplierOrganization)
    {
        SupplierOrganization = supplierOrganization;
    }

    /// <summary>
    /// A new organization gets an empty category list so the getter has a list to wrap.
    /// </summary>
    public CATSOrganization()
    {
        SupplierOrganization = new CAT_SOrganization();
        SupplierOrganization.SItemCategories = new _CAT_SItemCategoryList();
    }

    /// <summary>
    /// Gets or sets the organization GUID.
    /// </summary>
    /// <value>The organization GUID.</value>
    public string OrganizationGUID
    {
        get { return SupplierOrganization.OrganizationGUID; }
        set { SupplierOrganization.OrganizationGUID = value; }
    }

    /// <summary>
    /// Gets or sets the supplier GUID.
    /// </summary>
    /// <value>The supplier GUID.</value>
    public string SupplierGUID
    {
        get { return SupplierOrganization.SupplierGUID; }
        set { SupplierOrganization.SupplierGUID = value; }
    }

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    /// <value>The name.</value>
    public string Name
    {
        get { return SupplierOrganization.Name; }
        set { SupplierOrganization.Name = value; }
    }

    /// <summary>
    /// Gets or sets the description.
    /// </summary>
    /// <value>The description.</value>
    public string Description
    {
        get { return SupplierOrganization.Description; }
        set { SupplierOrganization.Description = value; }
    }

    /// <summary>
    /// Gets or sets the URL.
    /// </summary>
    /// <value>The URL.</value>
    public string URL
    {
        get { return SupplierOrganization.URL; }
        set { SupplierOrganization.URL = value; }
    }

    /// <summary>
    /// Gets or sets the logo URL.
    /// </summary>
    /// <value>The logo URL.</value>
    public string LogoURL
    {
        get { return SupplierOrganization.LogoURL; }
        set { SupplierOrganization.LogoURL = value; }
    }

    public CATSItemCategoryList SItemCategories
    {
        get
        {
            // Built once and reused, so later reads return the same wrapper.
            if (supplierItemCategories == null)
                supplierItemCategories = new CATSItemCategoryList(SupplierOrganization.SItemCategories);
            return supplierItemCategories;
        }
        set
        {
            // Replaces the record's list and drops the cached wrapper, so the next read wraps
            // the new list. A null value throws here.
            SupplierOrganization.SItemCategories = value.SupplierItemCategoryList;
            supplierItemCategories = null;
        }
    }
}

/// <summary>
/// Class for a collection of any supplier-organization.
/// </summary>
public class CATSOrganizationList : DxpEnumerator<CATSOrganization, CAT_SOrganization>
{
    internal _CAT_SOrganizationList SupplierOrganizationList
    {
        get { return (_CAT_SOrganizationList)(List); }
        set { List = value; }
    }

    /// <summary>
    /// Shares the given list rather than copying it.
    /// </summary>
    internal CATSOrganizationList(_CAT_SOrganizationList supplierOrganizationList) :
        base(new CATSOrganization[0])
    {
        SupplierOrganizationList = supplierOrganizationList;
    }

    public CATSOrganizationList() : base(new CATSOrganization[0])
    {
        SupplierOrganizationList = new _CAT_SOrganizationList();
    }

    protected override CAT_SOrganization VaultTypeToALUType(CATSOrganization supplierOrganizationList)
    {
        return supplierOrganizationList.SupplierOrganization;
    }

    /// <summary>
    /// Each read makes a fresh wrapper, so the SItemCategories cache does not carry over between
    /// reads.
    /// </summary>
    protected override CATSOrganization ALUTypeToVaultType(CAT_SOrganization supplierOrganizationList)
    {
        return new CATSOrganization(supplierOrganizationList);
    }
}
}
