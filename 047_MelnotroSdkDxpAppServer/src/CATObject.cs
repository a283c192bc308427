/*
 * Holds one proxy ALU_Object and exposes its identity fields (GUID, HRID) and its creation and
 * modification audit fields as properties that read and write straight through to it. The wrapper
 * keeps no values of its own. The protected Object property is its only state, and subclasses
 * share it and narrow it by casting. Object is set by the constructors, by subclasses or by
 * CastFromALU, and CastToALU hands it back out.
 */
using System;

namespace Melnotro.Sdk.DxpAppServer
{
    /// <summary>
    /// Base Class for Enterprise Catalog - provides guid, hrid and timestamps
    /// </summary>
    public class CATObject
    {
        #region Constructors

        /// <summary>
        /// Leaves Object null, so a subclass constructor must assign it before any public property
        /// is used, since each of them dereferences Object.
        /// </summary>
        protected CATObject()
        {
        }

        internal CATObject(PartCatalogServiceProxy.ALU_Object obj)
        {
            Object = obj;
        }

        /// <summary>
        /// Starts from a new empty ALU_Object. With genGuid false the GUID is left as the new
        /// object has it, and HRID is set after the optional GUID.
        /// </summary>
        public CATObject(string hrid, bool genGuid = false)
        {
            Object = new PartCatalogServiceProxy.ALU_Object();
            if (genGuid)
                GUID = Utils.GenerateGuid();
            HRID = hrid;
        }

        #endregion Constructors

        #region Properties

        protected PartCatalogServiceProxy.ALU_Object Object { get; set; }

        #endregion Properties

        #region Conversions methods

        /// <summary>
        /// Overwrites the caller's variable with the wrapped object rather than filling in the
        /// object it pointed to.
        /// </summary>
        public void CastToALU(ref PartCatalogServiceProxy.ALU_Object obj)
        {
            obj = Object;
        }

        /// <summary>
        /// Replaces the wrapped object, so from then on every property reads and writes obj. In a
        /// subclass, the Record cast later fails unless obj is a CAT_Record.
        /// </summary>
        public void CastFromALU(PartCatalogServiceProxy.ALU_Object obj)
        {
            Object = obj;
        }

        #endregion

        #region Public Properties

        public string GUID
        {
            get { return Object.GUID; }
            set { Object.GUID = value; }
        }

        public string HRID
        {
            get { return Object.HRID; }
            set { Object.HRID = value; }
        }

        public DateTime CreatedAt
        {
            get { return Object.CreatedAt; }
            set { Object.CreatedAt = value; }
        }

        public DateTime LastModifiedAt
        {
            get { return Object.LastModifiedAt; }
            set { Object.LastModifiedAt = value; }
        }

        public string CreatedByGUID
        {
            get { return Object.CreatedByGUID; }
            set { Object.CreatedByGUID = value; }
        }

        public string LastModifiedByGUID
        {
            get { return Object.LastModifiedByGUID; }
            set { Object.LastModifiedByGUID = value; }
        }

        public string CreatedByName
        {
            get { return Object.CreatedByName; }
            set { Object.CreatedByName = value; }
        }

        public string LastModifiedByName
        {
            get { return Object.LastModifiedByName; }
            set { Object.LastModifiedByName = value; }
        }
        #endregion Public Properties
    }
}
