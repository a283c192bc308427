using Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy;

namespace Melnotro.Sdk.DxpAppServer.PartCatalog
{
/// <summary>
/// Class for any supplier.
/// </summary>
public class CATSupplier : CATRecord
{
    /// <summary>
    /// Underlying service record; Record is kept by the base class.
    /// </summary>
    internal CAT_Supplier Supplier
    {
        get { return (CAT_Supplier)(Record); }
        set { Record = value; }
    }

    /// <summary>
    /// Keeps the passed record; setters write into it.
    /// </summary>
    internal CATSupplier(CAT_Supplier supplier)
    {
        Supplier = supplier;
    }

    /// <summary>
    /// New record; IsActive starts false, the bool default.
    /// </summary>
    public CATSupplier()
    {
        Supplier = new CAT_Supplier();
    }

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    /// <value>The name.</value>
    public string Name
    {
        get { return Supplier.Name; }
        set { Supplier.Name = value; }
    }

    /// <summary>
    /// Gets or sets the description.
    /// </summary>
    /// <value>The description.</value>
    public string Description
    {
        get { return Supplier.Description; }
        set { Supplier.Description = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is active.
    /// </summary>
    /// <value><c>true</c> if this instance is active; otherwise, <c>false</c>.</value>
    public bool IsActive
    {
        get { return Supplier.IsActive; }
        set { Supplier.IsActive = value; }
    }
}

/// <summary>
/// Class for a collection of any supplier.
/// </summary>
public class CATSupplierList : DxpEnumerator<CATSupplier, CAT_Supplier>
{
    internal _CAT_SupplierList SupplierList
    {
        get { return (_CAT_SupplierList)(List); }
        set { List = value; }
    }

    /// <summary>
    /// Shares the given list rather than copying it.
    /// </summary>
    internal CATSupplierList(_CAT_SupplierList supplierList) :
        base(new CATSupplier[0])
    {
        SupplierList = supplierList;
    }

    public CATSupplierList() : base(new CATSupplier[0])
    {
        SupplierList = new _CAT_SupplierList();
    }

    /// <summary>
    /// Returns the wrapped record itself.
    /// </summary>
    protected override CAT_Supplier VaultTypeToALUType(CATSupplier supplierList)
    {
        return supplierList.Supplier;
    }

    /// <summary>
    /// Builds a new wrapper on every conversion.
    /// </summary>
    protected override CATSupplier ALUTypeToVaultType(CAT_Supplier supplierList)
    {
        return new CATSupplier(supplierList);
    }
}
}
