/*
 * Wraps a proxy CAT_SItemHistory record, exposing its fields and its nested pricing list, and
 * wraps lists of such records as a DxpEnumerator. On first read, SItemPricing builds a
 * CATSItemPricingList over the record's own pricing list and keeps it. CATSItemHistoryList turns
 * items into wrappers and back through its two overrides.
 */
using Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy;

namespace Melnotro.Sdk.DxpAppServer.PartCatalog
{
/// <summary>
/// Class for any supplier item history.
/// </summary>
public class CATSItemHistory : CATRecord
{
    /// <summary>
    /// Null until SItemPricing is first read or set; after that it holds the wrapper the getter
    /// hands out.
    /// </summary>
    CATSItemPricingList supplierItemPricing;

    internal CAT_SItemHistory SupplierItemHistory
    {
        get { return (CAT_SItemHistory)(Record); }
        set { Record = value; }
    }

    internal CATSItemHistory(CAT_SItemHistory supplierItemHistory)
    {
        SupplierItemHistory = supplierItemHistory;
    }

    /// <summary>
    /// Gives the new record an empty pricing list, so SItemPricing wraps a real list. The internal
    /// constructor skips this and keeps whatever list the given record carries, which may be null.
    /// </summary>
    public CATSItemHistory()
    {
        SupplierItemHistory = new CAT_SItemHistory();
        SupplierItemHistory.SItemPricing = new _CAT_SItemPricingList();
    }

    public string SItemGUID
    {
        get { return SupplierItemHistory.SItemGUID; }
        set { SupplierItemHistory.SItemGUID = value; }
    }

    public int AvailableQuantity
    {
        get { return SupplierItemHistory.AvailableQuantity; }
        set { SupplierItemHistory.AvailableQuantity = value; }
    }

    public string Currency
    {
        get { return SupplierItemHistory.Currency; }
        set { SupplierItemHistory.Currency = value; }
    }

    public CATSItemPricingList SItemPricing
    {
        get
        {
            // Built once over the record's current list. Assigning SupplierItemHistory or its
            // SItemPricing directly afterwards leaves this cache pointing at the earlier list.
            if (supplierItemPricing == null)
                supplierItemPricing = new CATSItemPricingList(SupplierItemHistory.SItemPricing);
            return supplierItemPricing;
        }
        set
        {
            // Replaces the record's list and the cached wrapper, so the getter returns
            // the new list. A null value throws here.
            SupplierItemHistory.SItemPricing = value.SupplierItemPricingList;
            supplierItemPricing = value;
        }
    }
}

/// <summary>
/// Class for a collection of any supplier item history.
/// </summary>
public class CATSItemHistoryList : DxpEnumerator<CATSItemHistory, CAT_SItemHistory>
{
    internal _CAT_SItemHistoryList SupplierItemHistoryList
    {
        get { return (_CAT_SItemHistoryList)(List); }
        set { List = value; }
    }

    internal CATSItemHistoryList(_CAT_SItemHistoryList supplierItemHistoryList) :
        base(new CATSItemHistory[0])
    {
        SupplierItemHistoryList = supplierItemHistoryList;
    }

    public CATSItemHistoryList() : base(new CATSItemHistory[0])
    {
        SupplierItemHistoryList = new _CAT_SItemHistoryList();
    }

    protected override CAT_SItemHistory VaultTypeToALUType(CATSItemHistory supplierItemHistoryList)
    {
        return supplierItemHistoryList.SupplierItemHistory;
    }

    protected override CATSItemHistory ALUTypeToVaultType(CAT_SItemHistory supplierItemHistoryList)
    {
        // Each call builds a new wrapper, and each one starts with its own empty pricing cache.
        return new CATSItemHistory(supplierItemHistoryList);
    }
}
}
