/*
 * Holds a TME supplier's country, currency and API key. It moves them between the view and the INI
 * text in CATSupplierOptions.Data, under a section named after the brand. The static lookups
 * reread and deserialize TME/TME.jsn on every call. The country list, a country's currencies and
 * its default currency therefore come from the file's current content.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CatalogManagement.Controllers;
using Melnotro.Sdk.DxpAppServer.PartCatalog;
using Melnotro.Sdk.DxpAppServer.SDK;
using CatalogManagement.Classes;
using ConfigurationManagement;
using CatalogManagement.ViewModel;
using IniParser;
using IniParser.Parser;
using IniParser.Model;
using System.Runtime.Serialization.Json;
using System.IO;

namespace CatalogManagement.ViewModel
{
    public class TMEViewModel : SuppliersViewModel
    {
        public TMEViewModel()
            : base()
        {
            BrandName = "TME";
        }

        public string Country { get; set; }
        public string Currency { get; set; }
        public string ApiKey { get; set; }


        /// <summary>
        /// Returns an empty list when the file text is empty; otherwise it returns the result of
        /// ParseJSON, which can be null.
        /// </summary>
        public static List<TMECountry> GetCountries()
        {
            List<TMECountry> countries = new List<TMECountry>();

            string tmeData = ReadAllText("TME/TME.jsn");
            if (!string.IsNullOrEmpty(tmeData))
            {
                countries = ParseJSON(tmeData);
            }

            return countries;
        }

        public static List<string> GetCurrenciesForCountry(string countryId)
        {
            List<string> currencies = new List<string>();
            string tmeData = ReadAllText("TME/TME.jsn");

            if (!string.IsNullOrEmpty(tmeData))
            {
                var countries = ParseJSON(tmeData);
                // Country ids are matched exactly; an unknown id leaves the empty list.
                var country = countries.FirstOrDefault(c => c.CountryId == countryId);
                if (country != null)
                {
                    currencies = country.CurrencyList;
                }
            }

            return currencies;
        }

        public static string GetDefaultCurrencyForCountry(string countryId)
        {
            // An empty file or an unknown country id gives an empty string.
            string defaultCurrency = string.Empty;

            string tmeData = ReadAllText("TME/TME.jsn");
            if (!string.IsNullOrEmpty(tmeData))
            {
                var countries = ParseJSON(tmeData);
                var country = countries.FirstOrDefault(c => c.CountryId == countryId);
                if (country != null)
                {
                    defaultCurrency = country.Currency;
                }
            }

            return defaultCurrency;
        }

        public override void Init(CATSupplier supplier, CATSupplierOptions supplierOptions)
        {
            base.Init(supplier, supplierOptions);

            // With no options or no INI text, Country, Currency and ApiKey stay null.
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
                this.Country = data[BrandName]["Country"];
                this.Currency = data[BrandName]["Currency"];
                this.ApiKey = data[BrandName]["ApiKey"];
            }
        }

        /// <summary>
        /// Only forwards to the base and adds nothing to its behaviour.
        /// </summary>
        public override void FillCATSupplier(CATSupplier supplier)
        {
            base.FillCATSupplier(supplier);
        }

        public override void FillCATSupplierOptions(CATSupplierOptions supplierOptions)
        {
            base.FillCATSupplierOptions(supplierOptions);

            // create new INI
            IniDataParser parser = new IniDataParser();
            parser.Configuration.CommentChar = '#';
            IniData data = null;
            // Existing INI is parsed and amended so its other sections and keys survive; empty
            // text starts a fresh INI.
            if (string.IsNullOrEmpty(supplierOptions.Data))
            {
                data = new IniData();
            }
            else
            {
                data = parser.Parse(supplierOptions.Data);
            }
            
            AddValueToIni(data, BrandName, "Country", this.Country);
            AddValueToIni(data, BrandName, "Currency", this.Currency);
            AddValueToIni(data, BrandName, "ApiKey", this.ApiKey);
            supplierOptions.Data = data.ToString();
        }

        private static List<TMECountry> ParseJSON(string json)
        {
            TMECountries theTMECountries = null;

            DataContractJsonSerializer deserializer = new DataContractJsonSerializer(typeof(TMECountries));
            // The JSON string is encoded as UTF-16 bytes, which DataContractJsonSerializer detects
            // when reading, and the stream is read from position 0.
            using (MemoryStream ms = new MemoryStream(UnicodeEncoding.Unicode.GetBytes(json)))
            {
                ms.Position = 0;
                theTMECountries = deserializer.ReadObject(ms) as TMECountries;
            }

            // If ReadObject yields no TMECountries object, null is returned instead of a list.
            if (theTMECountries != null)
            {
                return theTMECountries.CountryList;
            }

            return null;
        }
    }
}
