/*
 * Narrows the wrapped object to a CAT_Record through the Record cast. The public constructor gives
 * every new instance an empty CAT_Record, which subclass constructors then replace.
 */
using System;

namespace Melnotro.Sdk.DxpAppServer
{
    /// <summary>
    /// Base class for the Enterprise Catalog records
    /// </summary>
    public class CATRecord : CATObject
    {
        internal PartCatalogServiceProxy.CAT_Record Record
        {
            get
            {
                // Throws InvalidCastException if Object holds an ALU_Object that is not a
                // CAT_Record.
                return (PartCatalogServiceProxy.CAT_Record) Object;
            }
            set
            {
                Object = value;
            }
        }

        public CATRecord()
        {
            Record = new PartCatalogServiceProxy.CAT_Record();
        }
    }
}
