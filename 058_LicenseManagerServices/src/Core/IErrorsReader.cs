/*
 * Declares a lookup that turns an integer code into a text string.
 */
namespace LicenseManager.Services.Core
{
    internal interface IErrorsReader
    {
        string GetError(int code);
    }
}
