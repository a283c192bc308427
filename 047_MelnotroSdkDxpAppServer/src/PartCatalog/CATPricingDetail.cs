/*
 * Presents one pricing row as flat get/set properties over a proxy CAT_PricingDetail record held
 * in the base Record. The row joins MItem, MItem category, MOrganization, SItem, SItem category,
 * SOrganization, SItem history, SItem pricing and supplier fields. Each property reads or writes
 * that record directly. CATPricingDetailList holds a proxy list of such records and turns items
 * into wrappers and back through its two overrides.
 */
using System;
using Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy;

namespace Melnotro.Sdk.DxpAppServer.PartCatalog
{
public class CATPricingDetail : CATRecord
{
    /// <summary>
    /// Record is cast on every access, so every property below throws InvalidCastException if
    /// Record holds another type, and NullReferenceException if Record is null.
    /// </summary>
    internal CAT_PricingDetail CatPricingDetail
    {
        get { return (CAT_PricingDetail)(Record); }
        set { Record = value; }
    }

    /// <summary>
    /// Keeps the given record itself without copying it, so the setters below write into the
    /// caller's proxy object.
    /// </summary>
    internal CATPricingDetail(CAT_PricingDetail pricingDetail)
    {
        CatPricingDetail = pricingDetail;
    }

    /// <summary>
    /// Creates a fresh proxy record, which at first only this wrapper refers to.
    /// </summary>
    public CATPricingDetail()
    {
        CatPricingDetail = new CAT_PricingDetail();
    }

    /// <summary>
    /// The M-prefixed properties from here to MOrganization_Name pass straight through to the
    /// record's fields of the same name, with no checks or conversion.
    /// </summary>
    public string MItem_GUID
    {
        get { return CatPricingDetail.MItem_GUID; }
        set { CatPricingDetail.MItem_GUID = value; }
    }

    public string MItem_Name
    {
        get { return CatPricingDetail.MItem_Name; }
        set { CatPricingDetail.MItem_Name = value; }
    }

    public string MItem_SKU
    {
        get { return CatPricingDetail.MItem_SKU; }
        set { CatPricingDetail.MItem_SKU = value; }
    }

    public string MItem_Description
    {
        get { return CatPricingDetail.MItem_Description; }
        set { CatPricingDetail.MItem_Description = value; }
    }

    public string MItemCategory_GUID
    {
        get { return CatPricingDetail.MItemCategory_GUID; }
        set { CatPricingDetail.MItemCategory_GUID = value; }
    }

    public string MItemCategory_Name
    {
        get { return CatPricingDetail.MItemCategory_Name; }
        set { CatPricingDetail.MItemCategory_Name = value; }
    }

    public string MOrganization_GUID
    {
        get { return CatPricingDetail.MOrganization_GUID; }
        set { CatPricingDetail.MOrganization_GUID = value; }
    }

    public string MOrganization_Name
    {
        get { return CatPricingDetail.MOrganization_Name; }
        set { CatPricingDetail.MOrganization_Name = value; }
    }

    /// <summary>
    /// The S-prefixed and supplier properties from here on do the same for the record's SItem,
    /// category, organization, history, pricing and supplier fields.
    /// </summary>
    public string SItem_GUID
    {
        get { return CatPricingDetail.SItem_GUID; }
        set { CatPricingDetail.SItem_GUID = value; }
    }

    public string SItem_SKU
    {
        get { return CatPricingDetail.SItem_SKU; }
        set { CatPricingDetail.SItem_SKU = value; }
    }

    public string SItem_Description
    {
        get { return CatPricingDetail.SItem_Description; }
        set { CatPricingDetail.SItem_Description = value; }
    }

    public string SItem_URL
    {
        get { return CatPricingDetail.SItem_URL; }
        set { CatPricingDetail.SItem_URL = value; }
    }

    /// <summary>
    /// DateTime is a value type, so the getter returns a copy. Changing that copy leaves the record
    /// unchanged until it is assigned back through the setter.
    /// </summary>
    public DateTime SItem_PricingLastCheckedAt
    {
        get { return CatPricingDetail.SItem_PricingLastCheckedAt; }
        set { CatPricingDetail.SItem_PricingLastCheckedAt = value; }
    }

    public string SItemCategory_GUID
    {
        get { return CatPricingDetail.SItemCategory_GUID; }
        set { CatPricingDetail.SItemCategory_GUID = value; }
    }

    public string SItemCategory_Name
    {
        get { return CatPricingDetail.SItemCategory_Name; }
        set { CatPricingDetail.SItemCategory_Name = value; }
    }

    public string SItemCategory_Description
    {
        get { return CatPricingDetail.SItemCategory_Description; }
        set { CatPricingDetail.SItemCategory_Description = value; }
    }

    /// <summary>
    /// Gets or sets the SItem organization guid.
    /// </summary>
    /// <value>The SItem organization guid.</value>
    public string SOrganization_GUID
    {
        get { return CatPricingDetail.SOrganization_GUID; }
        set { CatPricingDetail.SOrganization_GUID = value; }
    }

    /// <summary>
    /// Gets or sets the SItem organization name.
    /// </summary>
    /// <value>The SItem organization name.</value>
    public string SOrganization_Name
    {
        get { return CatPricingDetail.SOrganization_Name; }
        set { CatPricingDetail.SOrganization_Name = value; }
    }

    public string SItemHistory_GUID
    {
        get { return CatPricingDetail.SItemHistory_GUID; }
        set { CatPricingDetail.SItemHistory_GUID = value; }
    }

    public DateTime SItemHistory_CreatedAt
    {
        get { return CatPricingDetail.SItemHistory_CreatedAt; }
        set { CatPricingDetail.SItemHistory_CreatedAt = value; }
    }

    public DateTime SItemHistory_LastModifiedAt
    {
        get { return CatPricingDetail.SItemHistory_LastModifiedAt; }
        set { CatPricingDetail.SItemHistory_LastModifiedAt = value; }
    }

    /// <summary>
    /// Stored as given with no range check, so a negative quantity reaches the record unchanged.
    /// </summary>
    public int SItemHistory_AvailableQuantity
    {
        get { return CatPricingDetail.SItemHistory_AvailableQuantity; }
        set { CatPricingDetail.SItemHistory_AvailableQuantity = value; }
    }

    public string SItemHistory_Currency
    {
        get { return CatPricingDetail.SItemHistory_Currency; }
        set { CatPricingDetail.SItemHistory_Currency = value; }
    }

    public string SItemPricing_GUID
    {
        get { return CatPricingDetail.SItemPricing_GUID; }
        set { CatPricingDetail.SItemPricing_GUID = value; }
    }

    /// <summary>
    /// Stored as given; nothing here checks its sign or ties it to SItemHistory_AvailableQuantity.
    /// </summary>
    public int SItemPricing_BreakQuantity
    {
        get { return CatPricingDetail.SItemPricing_BreakQuantity; }
        set { CatPricingDetail.SItemPricing_BreakQuantity = value; }
    }

    /// <summary>
    /// Stored as a double with no rounding, and nothing here ties it to SItemHistory_Currency.
    /// </summary>
    public double SItemPricing_Price
    {
        get { return CatPricingDetail.SItemPricing_Price; }
        set { CatPricingDetail.SItemPricing_Price = value; }
    }

    /// <summary>
    /// Gets or sets the Supplier name.
    /// </summary>
    /// <value>The Supplier name.</value>
    public string SItemSupplierName
    {
        get { return CatPricingDetail.SItemSupplierName; }
        set { CatPricingDetail.SItemSupplierName = value; }
    }

    /// <summary>
    /// Gets or sets the Supplier GUID.
    /// </summary>
    /// <value>The Supplier GUID.</value>
    public string SItemSupplierGUID
    {
        get { return CatPricingDetail.SItemSupplierGUID; }
        set { CatPricingDetail.SItemSupplierGUID = value; }
    }
}

/// <summary>
/// Keeps a proxy _CAT_PricingDetailList in the base List and exposes its records as
/// CATPricingDetail items.
/// </summary>
public class CATPricingDetailList : DxpEnumerator<CATPricingDetail, CAT_PricingDetail>
{
    internal _CAT_PricingDetailList CatPricingDetailList
    {
        get { return (_CAT_PricingDetailList)(List); }
        set { List = value; }
    }

    /// <summary>
    /// The base gets an empty array, and the given proxy list is stored right after, so this object
    /// works on that very list.
    /// </summary>
    internal CATPricingDetailList(_CAT_PricingDetailList pricingDetailList) :
        base(new CATPricingDetail[0])
    {
        CatPricingDetailList = pricingDetailList;
    }

    public CATPricingDetailList() : base(new CATPricingDetail[0])
    {
        CatPricingDetailList = new _CAT_PricingDetailList();
    }

    /// <summary>
    /// Returns the wrapped record itself, so edits made through a wrapper are seen in the proxy
    /// record it came from.
    /// </summary>
    protected override CAT_PricingDetail VaultTypeToALUType(CATPricingDetail pricingDetailList)
    {
        return pricingDetailList.CatPricingDetail;
    }

    /// <summary>
    /// Each call builds a new wrapper, so two conversions of the same record give distinct wrappers
    /// over one record. Reference equality between wrappers therefore does not show whether they
    /// share a record.
    /// </summary>
    protected override CATPricingDetail ALUTypeToVaultType(CAT_PricingDetail pricingDetailList)
    {
        return new CATPricingDetail(pricingDetailList);
    }
}
}
