namespace Melnotro.Installation
{
    /// <summary>
    /// Where an installer finds the files of its packages (the locator's parameters are in
    /// the schema's settings, LocatorParams).
    /// </summary>
    public enum FileLocatorType
    {
        ltLocal,
        ltVault,
        ltAppReg,
    }
}
