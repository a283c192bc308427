/*
 * Stores the RS supplier's region choice as INI text in CATSupplierOptions.Data, under the section
 * RS-Components rather than the brand name RS. Init reads the Region key back after the base has
 * taken the supplier, and FillCATSupplierOptions writes it into the existing INI.
 */
using System.Collections.Generic;
using Melnotro.Sdk.DxpAppServer.PartCatalog;
using Melnotro.Sdk.DxpAppServer.SDK;
using IniParser;
using IniParser.Model;
using IniParser.Parser;

namespace CatalogManagement.ViewModel
{
    public class RSViewModel : SuppliersViewModel
    {
        public RSViewModel()
            : base()
        {
            BrandName = "RS";
        }

        /// <summary>
        /// INI section name used by both Init and FillCATSupplierOptions; the two must agree or a
        /// saved region is not read back.
        /// </summary>
        private const string SupplierName = "RS-Components";

        /// <summary>
        /// Returns a new fixed map from region identifier to country name on each call; being
        /// virtual, it can be overridden in a subclass.
        /// </summary>
        public virtual Dictionary<string, string> GetRegions()
        {
            return new Dictionary<string, string>
                {
                    {"MELNOTRO-e9318383-1008-42b9-a667-4faea7bfc3b9", "Germany" },
                    {"MELNOTRO-3650d3a0636f", "France" }
                };
        }

        public string Region { get; set; }

        public override void Init(CATSupplier supplier, CATSupplierOptions supplierOptions)
        {
            base.Init(supplier, supplierOptions);

            // No options or empty INI text leaves Region null.
            if (supplierOptions == null || string.IsNullOrEmpty(supplierOptions.Data))
            {
                // Default data
                return;
            }

            IniDataParser parser = new IniDataParser();
            parser.Configuration.CommentChar = '#';
            IniData data = parser.Parse(supplierOptions.Data);

            if (data.Sections[SupplierName] != null)
            {
                this.Region = data[SupplierName]["Region"];
            }
        }

        public override void FillCATSupplierOptions(CATSupplierOptions supplierOptions)
        {
            base.FillCATSupplierOptions(supplierOptions);

            // create new INI
            IniDataParser parser = new IniDataParser();
            parser.Configuration.CommentChar = '#';
            // Parsing the existing INI keeps its other sections and keys; empty text starts a
            // fresh INI.
            IniData data = string.IsNullOrEmpty(supplierOptions.Data) ? new IniData() : parser.Parse(supplierOptions.Data);
            AddValueToIni(data, SupplierName, "Region", this.Region);
            supplierOptions.Data = data.ToString();
        }
    }
}
