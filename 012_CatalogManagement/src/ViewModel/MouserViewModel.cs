/*
 * Holds a Mouser supplier's user name, password, language, region and currency. Init copies them
 * out of the INI text in CATSupplierOptions.Data, and FillCATSupplierOptions merges them back in.
 * Both use a section named after the brand, and both call the base first. The static lookups for
 * regions, currencies and languages each reread Mouser/MouserLocations.csv through GetOptions, so
 * every call reflects the file's current rows.
 */
using System.Collections.Generic;
using System.Linq;
using Melnotro.Sdk.DxpAppServer.PartCatalog;
using Melnotro.Sdk.DxpAppServer.SDK;
using ConfigurationManagement;
using CatalogManagement.Classes;
using IniParser;
using IniParser.Model;
using IniParser.Parser;

namespace CatalogManagement.ViewModel
{
    public class MouserViewModel : SuppliersViewModel
    {
        /// <summary>
        /// UserName
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// Password
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// Language
        /// </summary>
        public string Language { get; set; }
        /// <summary>
        /// Region
        /// </summary>
        public string Region { get; set; }
        /// <summary>
        /// Currency
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// UserName and Password start empty; Language, Region and Currency stay null until Init
        /// finds a Mouser section.
        /// </summary>
        public MouserViewModel() : base()
        {
            BrandName = "Mouser";
            this.UserName = string.Empty;
            this.Password = string.Empty;
        }

        public static Dictionary<string, string> GetRegions()
        {
            var options = GetOptions();
            // Both key and value are the country name, and the locale code only affects which
            // pairs Distinct keeps. A country listed with two different locale codes gives two
            // pairs with the same key, and ToDictionary throws.
            var dict = options.Select(opt => new { LocaleCode = opt.LocaleCode, Country = opt.Country }).Distinct().ToDictionary(g => g.Country, g => g.Country);
            return dict;
        }

        public static Dictionary<string, string> GetCurrenciesForRegion(string country)
        {
            var options = GetOptions();
            // Keyed by currency code with the currency name as value. A country with no rows gives
            // an empty dictionary, and a code listed with two different names throws on the
            // duplicate key.
            var dict =
                options
                    .Where(opt => opt.Country == country)
                    .Select(opt => new { CurrencyCode = opt.CurrencyCode, Currency = opt.Currency }).Distinct().ToDictionary(g => g.CurrencyCode, g => g.Currency);

            return dict;
        }

        public static Dictionary<string, string> GetLanguagesForRegion(string country)
        {
            var options = GetOptions();
            // Keyed and valued by the language name, so the language code only affects which pairs
            // Distinct keeps.
            var dict =
                options
                    .Where(opt => opt.Country == country)
                    .Select(opt => new { LanguageCode = opt.LanguageCode, Language = opt.Language }).Distinct().ToDictionary(g => g.Language, g => g.Language);

            return dict;
        }

        public override void Init(CATSupplier supplier, CATSupplierOptions supplierOptions)
        {
            base.Init(supplier, supplierOptions);

            // With no options or no INI text, the values set by the constructor stay in place.
            if (supplierOptions == null || string.IsNullOrEmpty(supplierOptions.Data))
            {
                // Default data
                return;
            }

            IniDataParser parser = new IniDataParser();
            parser.Configuration.CommentChar = '#';
            IniData data = parser.Parse(supplierOptions.Data);

            if (data.Sections[BrandName] != null)
            {
                this.UserName = data[BrandName]["UserName"];
                this.Password = data[BrandName]["Password"];
                this.Language = data[BrandName]["Language"];
                // The region is read from the INI key Locale, the same key FillCATSupplierOptions
                // writes it under.
                this.Region = data[BrandName]["Locale"];
                this.Currency = data[BrandName]["Currency"];
            }
        }

        public override void FillCATSupplierOptions(CATSupplierOptions supplierOptions)
        {
            base.FillCATSupplierOptions(supplierOptions);

            // create new INI
            IniDataParser parser = new IniDataParser();
            parser.Configuration.CommentChar = '#';
            // Existing INI text is parsed and amended rather than replaced, so keys and sections
            // not written below survive.
            IniData data = string.IsNullOrEmpty(supplierOptions.Data) ? new IniData() : parser.Parse(supplierOptions.Data);

            // The password is only written when both new user name and password are non-empty;
            // otherwise the stored password is left as it was.
            if (!string.IsNullOrEmpty(this.UserName)
                    && !string.IsNullOrEmpty(this.Password))
            {
                AddValueToIni(data, BrandName, "Password", this.Password);
            }

            AddValueToIni(data, BrandName, "UserName", this.UserName);
            AddValueToIni(data, BrandName, "Language", this.Language);
            AddValueToIni(data, BrandName, "Locale", this.Region);
            AddValueToIni(data, BrandName, "Currency", this.Currency);
            supplierOptions.Data = data.ToString();
        }

        private static IEnumerable<MouserOptions> GetOptions()
        {
            var optionsList = new List<MouserOptions>();
            var fileContent = ReadAllLines("Mouser/MouserLocations.csv");
            if (fileContent != null)
            {
                // skip header
                for (int i = 1; i < fileContent.Length; i++)
                {
                    var option = MouserOptions.FromString(fileContent[i]);
                    if (option != null)
                    {
                        optionsList.Add(option);
                    }
                }
            }
            return optionsList;
        }
    }
}
