using Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy;

namespace Melnotro.Sdk.DxpAppServer.PartCatalog
{
/// <summary>
/// Class for any supplier SItemPricing.
/// </summary>
public class CATSItemPricing : CATRecord
{
    /// <summary>
    /// Single price break; it points back to its history through SItemHistoryGUID.
    /// </summary>
    internal CAT_SItemPricing SupplierItemPricing
    {
        get { return (CAT_SItemPricing)(Record); }
        set { Record = value; }
    }

    /// <summary>
    /// Keeps the passed record; setters change it directly.
    /// </summary>
    internal CATSItemPricing(CAT_SItemPricing supplierItemPricing)
    {
        SupplierItemPricing = supplierItemPricing;
    }

    public CATSItemPricing()
    {
        SupplierItemPricing = new CAT_SItemPricing();
    }

    /// <summary>
    /// Gets or sets the S item history GUID.
    /// </summary>
    /// <value>The S item history GUID.</value>
    public string SItemHistoryGUID
    {
        get { return SupplierItemPricing.SItemHistoryGUID; }
        set { SupplierItemPricing.SItemHistoryGUID = value; }
    }

    /// <summary>
    /// Gets or sets the break quantity.
    /// </summary>
    /// <value>The break quantity.</value>
    public int BreakQuantity
    {
        get { return SupplierItemPricing.BreakQuantity; }
        set { SupplierItemPricing.BreakQuantity = value; }
    }

    /// <summary>
    /// Gets or sets the price.
    /// </summary>
    /// <value>The price.</value>
    public double Price
    {
        // Stored as double, so some decimal prices are not exact.
        get { return SupplierItemPricing.Price; }
        set { SupplierItemPricing.Price = value; }
    }
}

/// <summary>
/// Class for a collection of any supplier SItemPricing.
/// </summary>
public class CATSItemPricingList : DxpEnumerator<CATSItemPricing, CAT_SItemPricing>
{
    internal _CAT_SItemPricingList SupplierItemPricingList
    {
        get { return (_CAT_SItemPricingList)(List); }
        set { List = value; }
    }

    /// <summary>
    /// Shares the given list rather than copying it.
    /// </summary>
    internal CATSItemPricingList(_CAT_SItemPricingList supplierItemPricingList) :
        base(new CATSItemPricing[0])
    {
        SupplierItemPricingList = supplierItemPricingList;
    }

    public CATSItemPricingList() : base(new CATSItemPricing[0])
    {
        SupplierItemPricingList = new _CAT_SItemPricingList();
    }

    protected override CAT_SItemPricing VaultTypeToALUType(CATSItemPricing supplierItemPricingList)
    {
        return supplierItemPricingList.SupplierItemPricing;
    }

    /// <summary>
    /// Each read makes a fresh wrapper over the same record.
    /// </summary>
    protected override CATSItemPricing ALUTypeToVaultType(CAT_SItemPricing supplierItemPricingList)
    {
        return new CATSItemPricing(supplierItemPricingList);
    }
}
}
