/*
 * COM interface, exposed as IUnknown, through which callers add name/value pairs that UpdatePart
 * writes as object attributes.
 */
using System.Runtime.InteropServices;

namespace Windchill.Sdk
{
    [Guid("BD80AE79-7AB3-46DD-B956-E37BF667DCD5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IWindChillItemParameters
    {
        void Add(string name, string value);
    }
}
