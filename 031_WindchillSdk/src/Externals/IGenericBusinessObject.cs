/*
 * Defines a COM interface, bound through IUnknown rather than IDispatch, for an object carrying a
 * type identifier, a Ufid and a properties string.
 */
using System;
using System.Runtime.InteropServices;

namespace Windchill.Sdk.Externals
{
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("E1505EB1-78A1-483B-8E96-FDEA0CACEFE9")]
    [ComVisible(true)]
    public interface IGenericBusinessObject
    {
        /// <summary>
        /// Member declaration order fixes the COM vtable slots, so reordering or inserting members
        /// breaks already compiled COM clients.
        /// </summary>
        string TypeIdentifier { get; set; }
        string Ufid { get; set; }
        string Properties { get; set; }
        void ClearProperties();
    }
}
