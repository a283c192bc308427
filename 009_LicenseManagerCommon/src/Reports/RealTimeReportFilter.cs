/*
 * Holds the owner, license type, license, group and user selections, the sort settings and the
 * paging settings for a real-time report request. Its only behaviour is the constructor's
 * defaults. Every string starts empty, the exclude flag starts false, and paging starts at index 1
 * with a page size of 10.
 */
namespace LicenseManager.Common.Reports
{
    public class RealTimeReportFilter
    {
        #region Properties

        public string OwnerAccountGuid
        {
            get;
            set;
        }

        public string LicenseTypeGuid
        {
            get;
            set;
        }

        public string LicenseGuids
        {
            get;
            set;
        }


        public bool IsExcludeLicenseGuids
        {
            get;
            set;
        }

        public string GroupGuids
        {
            get;
            set;
        }

        public string UserGuids
        {
            get;
            set;
        }

        public string SortFields
        {
            get;
            set;
        }

        public string SortOrder
        {
            get;
            set;
        }


        public int PageIndex
        {
            get;
            set;
        }

        public int PageSize
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Ctor of RealTimeReportFilter class
        /// </summary>
        public RealTimeReportFilter()
        {
            // Strings start as empty rather than null. Code that reads them can call string
            // members without a null check unless a caller later sets one to null.
            OwnerAccountGuid = string.Empty;
            LicenseTypeGuid = string.Empty;
            IsExcludeLicenseGuids = false;
            LicenseGuids = string.Empty;
            GroupGuids = string.Empty;
            UserGuids = string.Empty;
            SortFields = string.Empty;
            SortOrder = string.Empty;
            // Paging defaults to index 1 with 10 rows per page. A caller that sets only the
            // filters still sends usable paging values.
            PageIndex = 1;
            PageSize = 10;
        }
    }
}
