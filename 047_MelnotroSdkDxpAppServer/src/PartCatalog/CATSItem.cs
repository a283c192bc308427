using System;
using Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy;

namespace Melnotro.Sdk.DxpAppServer.PartCatalog
{
/// <summary>
/// Class for any supplier item.
/// </summary>
public class CATSItem : CATRecord
{
    /// <summary>
    /// Cached wrapper for SItemHistory, created on first read.
    /// </summary>
    CATSItemHistoryList supplierItemHistory;

    internal CAT_SItem SupplierItem
    {
        get { return (CAT_SItem)(Record); }
        set { Record = value; }
    }

    /// <summary>
    /// Wraps the record as is; its SItemHistory may be null when it came from the service.
    /// </summary>
    internal CATSItem(CAT_SItem supplierItem)
    {
        SupplierItem = supplierItem;
    }

    /// <summary>
    /// A new item gets an empty history list so the SItemHistory getter has a list to wrap.
    /// </summary>
    public CATSItem()
    {
        SupplierItem = new CAT_SItem();
        SupplierItem.SItemHistory = new _CAT_SItemHistoryList();
    }

    /// <summary>
    /// Gets or sets the SKU.
    /// </summary>
    /// <value>The SKU.</value>
    public string SKU
    {
        get { return SupplierItem.SKU; }
        set { SupplierItem.SKU = value; }
    }

    /// <summary>
    /// Gets or sets the description.
    /// </summary>
    /// <value>The description.</value>
    public string Description
    {
        get { return SupplierItem.Description; }
        set { SupplierItem.Description = value; }
    }

    /// <summary>
    /// Gets or sets the URL.
    /// </summary>
    /// <value>The URL.</value>
    public string URL
    {
        get { return SupplierItem.URL; }
        set { SupplierItem.URL = value; }
    }

    /// <summary>
    /// Gets or sets the image URL.
    /// </summary>
    /// <value>The image URL.</value>
    public string ImageURL
    {
        get { return SupplierItem.ImageURL; }
        set { SupplierItem.ImageURL = value; }
    }

    /// <summary>
    /// Gets or sets the M item GUID.
    /// </summary>
    /// <value>The M item GUID.</value>
    public string MItemGUID
    {
        get { return SupplierItem.MItemGUID; }
        set { SupplierItem.MItemGUID = value; }
    }

    /// <summary>
    /// Gets or sets the SItem category GUID.
    /// </summary>
    /// <value>The SItem category GUID.</value>
    public string SItemCategoryGUID
    {
        get { return SupplierItem.SItemCategoryGUID; }
        set { SupplierItem.SItemCategoryGUID = value; }
    }

    /// <summary>
    /// Value type; unset reads as DateTime.MinValue.
    /// </summary>
    public DateTime PricingLastCheckedAt
    {
        get { return SupplierItem.PricingLastCheckedAt; }
        set { SupplierItem.PricingLastCheckedAt = value; }
    }

    /// <summary>
    /// Gets or sets the name of the organization.
    /// </summary>
    /// <value>The name of the organization.</value>
    public string OrganizationName
    {
        // Maps to the lower-case organizationName member of the service record.
        get { return SupplierItem.organizationName; }
        set { SupplierItem.organizationName = value; }
    }

    public CATSItemHistoryList SItemHistory
    {
        get
        {
            // Built once and reused, so later reads return the same wrapper.
            if (supplierItemHistory == null)
                supplierItemHistory = new CATSItemHistoryList(SupplierItem.SItemHistory);
            return supplierItemHistory;
        }
        set
        {
            // Replaces the record's list and caches the given wrapper, so the getter
            // returns it. A null value throws here.
            SupplierItem.SItemHistory = value.SupplierItemHistoryList;
            supplierItemHistory = value;
        }
    }

}

/// <summary>
/// Class for a collection of any supplier item.
/// </summary>
public class CATSItemList : DxpEnumerator<CATSItem, CAT_SItem>
{
    internal _CAT_SItemList SupplierItemList
    {
        get { return (_CAT_SItemList)(List); }
        set { List = value; }
    }

    /// <summary>
    /// Shares the given list rather than copying it.
    /// </summary>
    internal CATSItemList(_CAT_SItemList supplierItemList) :
        base(new CATSItem[0])
    {
        SupplierItemList = supplierItemList;
    }

    public CATSItemList() : base(new CATSItem[0])
    {
        SupplierItemList = new _CAT_SItemList();
    }

    protected override CAT_SItem VaultTypeToALUType(CATSItem supplierItemList)
    {
        return supplierItemList.SupplierItem;
    }

    /// <summary>
    /// Each read makes a fresh wrapper, so SItemHistory caches are not shared between reads.
    /// </summary>
    protected override CATSItem ALUTypeToVaultType(CAT_SItem supplierItemList)
    {
        return new CATSItem(supplierItemList);
    }
}
}
