using Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy;

namespace Melnotro.Sdk.DxpAppServer.PartCatalog
{
/// <summary>
/// Class for any supplier options.
/// </summary>
public class CATSupplierOptions : CATRecord
{
    /// <summary>
    /// Per-supplier settings record; SupplierGUID ties it to a supplier.
    /// </summary>
    internal CAT_SupplierOptions SupplierOptions
    {
        get { return (CAT_SupplierOptions)(Record); }
        set { Record = value; }
    }

    /// <summary>
    /// Keeps the passed record; setters write into it.
    /// </summary>
    internal CATSupplierOptions(CAT_SupplierOptions supplierOptions)
    {
        SupplierOptions = supplierOptions;
    }

    /// <summary>
    /// New record; Interval starts at zero and strings start null.
    /// </summary>
    public CATSupplierOptions()
    {
        SupplierOptions = new CAT_SupplierOptions();
    }

    /// <summary>
    /// Gets or sets the supplier GUID.
    /// </summary>
    /// <value>The supplier GUID.</value>
    public string SupplierGUID
    {
        get { return SupplierOptions.SupplierGUID; }
        set { SupplierOptions.SupplierGUID = value; }
    }

    /// <summary>
    /// Gets or sets the name of the file.
    /// </summary>
    /// <value>The name of the file.</value>
    public string FileName
    {
        get { return SupplierOptions.FileName; }
        set { SupplierOptions.FileName = value; }
    }

    /// <summary>
    /// Gets or sets the data.
    /// </summary>
    /// <value>The data.</value>
    public string Data
    {
        get { return SupplierOptions.Data; }
        set { SupplierOptions.Data = value; }
    }

    /// <summary>
    /// Gets or sets the interval.
    /// </summary>
    /// <value>The interval.</value>
    public int Interval
    {
        // Unit is not set by this wrapper; the value is passed through as is.
        get { return SupplierOptions.Interval; }
        set { SupplierOptions.Interval = value; }
    }
}

/// <summary>
/// Class for a collection of any supplier options.
/// </summary>
public class CATSupplierOptionsList : DxpEnumerator<CATSupplierOptions, CAT_SupplierOptions>
{
    internal _CAT_SupplierOptionsList SupplierOptionsList
    {
        get { return (_CAT_SupplierOptionsList)(List); }
        set { List = value; }
    }

    /// <summary>
    /// Shares the given list rather than copying it.
    /// </summary>
    internal CATSupplierOptionsList(_CAT_SupplierOptionsList supplierOptionsList) :
        base(new CATSupplierOptions[0])
    {
        SupplierOptionsList = supplierOptionsList;
    }

    public CATSupplierOptionsList() : base(new CATSupplierOptions[0])
    {
        SupplierOptionsList = new _CAT_SupplierOptionsList();
    }

    protected override CAT_SupplierOptions VaultTypeToALUType(CATSupplierOptions supplierOptionsList)
    {
        return supplierOptionsList.SupplierOptions;
    }

    /// <summary>
    /// Builds a new wrapper on every conversion.
    /// </summary>
    protected override CATSupplierOptions ALUTypeToVaultType(CAT_SupplierOptions supplierOptionsList)
    {
        return new CATSupplierOptions(supplierOptionsList);
    }
}
}
