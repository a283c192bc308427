using Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy;

namespace Melnotro.Sdk.DxpAppServer.PartCatalog
{
/// <summary>
/// Class for any supplier ItemCategory.
/// </summary>
public class CATSItemCategory : CATRecord
{
    /// <summary>
    /// Underlying service record; Record is kept by the base class.
    /// </summary>
    internal CAT_SItemCategory SupplierItemCategory
    {
        get { return (CAT_SItemCategory)(Record); }
        set { Record = value; }
    }

    /// <summary>
    /// Keeps the passed record itself; setters write into it.
    /// </summary>
    internal CATSItemCategory(CAT_SItemCategory supplierItemCategory)
    {
        SupplierItemCategory = supplierItemCategory;
    }

    /// <summary>
    /// New categories start from an empty record with no parent set.
    /// </summary>
    public CATSItemCategory()
    {
        SupplierItemCategory = new CAT_SItemCategory();
    }

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    /// <value>The name.</value>
    public string Name
    {
        get { return SupplierItemCategory.Name; }
        set { SupplierItemCategory.Name = value; }
    }

    /// <summary>
    /// Gets or sets the description.
    /// </summary>
    /// <value>The description.</value>
    public string Description
    {
        get { return SupplierItemCategory.Description; }
        set { SupplierItemCategory.Description = value; }
    }

    /// <summary>
    /// Gets or sets the URL.
    /// </summary>
    /// <value>The URL.</value>
    public string URL
    {
        get { return SupplierItemCategory.URL; }
        set { SupplierItemCategory.URL = value; }
    }

    /// <summary>
    /// Gets or sets the S organization GUID.
    /// </summary>
    /// <value>The S organization GUID.</value>
    public string SOrganizationGUID
    {
        get { return SupplierItemCategory.SOrganizationGUID; }
        set { SupplierItemCategory.SOrganizationGUID = value; }
    }

    /// <summary>
    /// Gets or sets the parent S item category GUID.
    /// </summary>
    /// <value>The parent S item category GUID.</value>
    public string ParentSItemCategoryGUID
    {
        // Links to another category by GUID, which makes the categories a tree under one
        // organization.
        get { return SupplierItemCategory.ParentSItemCategoryGUID; }
        set { SupplierItemCategory.ParentSItemCategoryGUID = value; }
    }
}

/// <summary>
/// Class for a collection of any supplier ItemCategory.
/// </summary>
public class CATSItemCategoryList : DxpEnumerator<CATSItemCategory, CAT_SItemCategory>
{
    internal _CAT_SItemCategoryList SupplierItemCategoryList
    {
        get { return (_CAT_SItemCategoryList)(List); }
        set { List = value; }
    }

    /// <summary>
    /// Shares the given list rather than copying it.
    /// </summary>
    internal CATSItemCategoryList(_CAT_SItemCategoryList itemCategoryList) :
        base(new CATSItemCategory[0])
    {
        SupplierItemCategoryList = itemCategoryList;
    }

        public CATSItemCategoryList() : base(new CATSItemCategory[0])
        {
            SupplierItemCategoryList = new _CAT_SItemCategoryList();
        }

        /// <summary>
        /// Returns the wrapped record, not a copy.
        /// </summary>
        protected override CAT_SItemCategory VaultTypeToALUType(CATSItemCategory itemCategoryList)
    {
            return itemCategoryList.SupplierItemCategory;
    }

        /// <summary>
        /// Builds a new wrapper on every conversion.
        /// </summary>
        protected override CATSItemCategory ALUTypeToVaultType(CAT_SItemCategory itemCategoryList)
    {
            return new CATSItemCategory(itemCategoryList);
        }
    }
}
