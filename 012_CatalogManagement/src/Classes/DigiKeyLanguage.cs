/*
 * Parses comma-separated settings strings into small supplier option objects: a language code with
 * its description, two region record types and MouserOptions. Each type has a protected
 * constructor, so outside code can get an instance only through its static FromString. FromString
 * splits on commas and returns null for null, empty or too-short input. It ignores any fields
 * beyond the ones it needs. Commas are not escaped, so a field that contains a comma shifts every
 * later field.
 */
namespace CatalogManagement.Classes
{
    public class DigiKeyLanguage
    {
        #region Constructor(s)

        protected DigiKeyLanguage()
        {
        }

        #endregion

        #region Properies

        public string Code { get; set; }

        public string Description { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Example: "de,Deutsch,x" gives Code "de" and Description "Deutsch", and "x" is dropped.
        /// "de" alone has one field and yields null. Fields are not trimmed, so "de, Deutsch" keeps
        /// the leading space in Description.
        /// </summary>
        public static DigiKeyLanguage FromString(string str)
        {
            DigiKeyLanguage result = null;

            if (!string.IsNullOrEmpty(str))
            {
                string[] strs = str.Split(',');
                if (strs.Length >= 2)
                {
                    result = new DigiKeyLanguage {Code = strs[0], Description = strs[1]};
                }
            }

            return result;
        }

        #endregion
    }

    public class DigiKeyRegion
    {
        #region Constructor(s)

        protected DigiKeyRegion()
        {
        }

        #endregion

        #region Properies

        public string LocaleCode { get; set; }

        public string Country { get; set; }

        public string VendorName { get; set; }

        public string Currency { get; set; }

        public string URL { get; set; }

        #endregion

        #region Methods

        public static DigiKeyRegion FromString(string str)
        {
            DigiKeyRegion result = null;

            if (!string.IsNullOrEmpty(str))
            {
                string[] strs = str.Split(',');
                // At least five fields are needed, in the order locale, country, vendor, currency,
                // URL. A URL that itself contains a comma is cut at that comma.
                if (strs.Length >= 5)
                {
                    result = new DigiKeyRegion
                    {
                        LocaleCode = strs[0],
                        Country = strs[1],
                        VendorName = strs[2],
                        Currency = strs[3],
                        URL = strs[4]
                    };
                }
            }

            return result;
        }

        #endregion
    }

    public class FarnellNewarkRegion
    {
        #region Constructor(s)

        protected FarnellNewarkRegion()
        {
        }

        #endregion

        #region Properies

        public string LocaleCode { get; set; }

        public string Country { get; set; }

        public string VendorName { get; set; }

        public string Currency { get; set; }

        public string URL { get; set; }

        #endregion

        #region Methods

        public static FarnellNewarkRegion FromString(string str)
        {
            FarnellNewarkRegion result = null;

            if (!string.IsNullOrEmpty(str))
            {
                // Double quotes are removed everywhere before splitting, so a fully quoted line
                // parses the same as an unquoted one. Quoting cannot protect a comma inside a
                // field.
                string[] strs = str.Replace("\"", string.Empty).Split(',');
                if (strs.Length >= 5)
                {
                    result = new FarnellNewarkRegion
                                                        {
                                                            LocaleCode = strs[0],
                                                            Country = strs[1],
                                                            VendorName = strs[2],
                                                            Currency = strs[3],
                                                            URL = strs[4]
                                                        };
                }
            }

            return result;
        }

        #endregion
    }

    public class MouserOptions
    {
        #region Constructor(s)

        protected MouserOptions()
        {
        }

        #endregion

        #region Properies

        public string LocaleCode { get; set; }

        public string Country { get; set; }

        public string CurrencyCode { get; set; }

        public string Currency { get; set; }

        public string LanguageCode { get; set; }

        public string Language { get; set; }

        #endregion

        #region Methods

        public static MouserOptions FromString(string str)
        {
            MouserOptions result = null;

            if (!string.IsNullOrEmpty(str))
            {
                string[] strs = str.Split(',');
                if (strs.Length >= 6)
                {
                    // The field order differs from the region types: country comes before locale,
                    // and each name comes before its code. For example
                    // "Germany,de-de,Euro,EUR,German,de" sets Country "Germany", LocaleCode
                    // "de-de", CurrencyCode "EUR" and LanguageCode "de".
                    result = new MouserOptions
                                            {
                                                Country = strs[0],
                                                LocaleCode = strs[1],
                                                Currency = strs[2],
                                                CurrencyCode = strs[3],
                                                Language = strs[4],
                                                LanguageCode = strs[5]
                                            };
                }
            }

            return result;
        }

        #endregion
    }
}
