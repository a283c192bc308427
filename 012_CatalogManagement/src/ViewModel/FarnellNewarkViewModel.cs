/*
 * Settings screens of four catalogue suppliers, each keeping its own keys in the INI section named
 * by BrandName inside the supplier options' Data text. SuppliersViewModel.Create calls Init after
 * copying the supplier record, and Save calls FillCATSupplierOptions on the stored options; both
 * overrides call the base first. Init reads keys only when Data is non-empty and the section
 * exists. Fill re-parses the current Data and overwrites just its own keys, so other sections and
 * keys survive a save. The static Get methods load bundled CSV files for the forms' choices.
 */
using System.Collections.Generic;
using System.Linq;
using CatalogManagement.Classes;
using IniParser.Model;
using Melnotro.Sdk.DxpAppServer.PartCatalog;

namespace CatalogManagement.ViewModel
{
    /// <summary>
    /// Settings screen shared by Farnell and Newark (one API, element14): the API key and the store (region) in a
    /// section named after BrandName; the stores come from the bundled FarnellNewark/Regions.csv.
    /// </summary>
    public class FarnellNewarkViewModel : SuppliersViewModel
    {
        public string ApiKey { get; set; }

        /// <summary>The store's locale code (FarnellNewarkRegion.LocaleCode).</summary>
        public string Region { get; set; }

        /// <summary>
        /// Lines come from App_Data/Suppliers through ReadAllLines, which gives null when the file
        /// is missing, hence the empty list. Skip(1) drops the header row, and any line FromString
        /// turns into null is left out, so a header plus three rows with one rejected gives two
        /// regions.
        /// </summary>
        public static List<FarnellNewarkRegion> GetRegions()
        {
            var lines = ReadAllLines("FarnellNewark/Regions.csv");
            // skip header
            return lines == null ? new List<FarnellNewarkRegion>()
                : lines.Skip(1).Select(FarnellNewarkRegion.FromString).Where(r => r != null).ToList();
        }

        public override void Init(CATSupplier supplier, CATSupplierOptions supplierOptions)
        {
            base.Init(supplier, supplierOptions);
            // With no options or empty Data the properties stay null, so the form shows blanks.
            if (supplierOptions == null || string.IsNullOrEmpty(supplierOptions.Data))
            {
                return;
            }

            IniData data = ParseIni(supplierOptions.Data);
            // A missing section reads as null here, so without this check the key reads would
            // fail; a missing key inside the section leaves its property null.
            if (data.Sections[BrandName] != null)
            {
                this.ApiKey = data[BrandName]["ApiKey"];
                this.Region = data[BrandName]["Locale"];
            }
        }

        public override void FillCATSupplierOptions(CATSupplierOptions supplierOptions)
        {
            base.FillCATSupplierOptions(supplierOptions);
            // Parsing the current Data rather than starting empty keeps other brands' sections and
            // unknown keys; a null ApiKey or Region is written as an empty value, giving a line
            // such as Locale=.
            IniData data = ParseIni(supplierOptions.Data);
            AddValueToIni(data, BrandName, "ApiKey", this.ApiKey);
            AddValueToIni(data, BrandName, "Locale", this.Region);
            supplierOptions.Data = data.ToString();
        }
    }

    public class FarnellViewModel : FarnellNewarkViewModel
    {
        /// <summary>
        /// The base constructor first sets BrandName empty and this one replaces it, so the
        /// settings live in the [Farnell] section.
        /// </summary>
        public FarnellViewModel() : base()
        {
            BrandName = "Farnell";
        }
    }

    /// <summary>
    /// Settings screen of DigiKey: the store (region) and the language, from the bundled DigiKey/Regions.csv and
    /// DigiKey/Languages.csv.
    /// </summary>
    public class DigiKeyViewModel : SuppliersViewModel
    {
        public DigiKeyViewModel() : base()
        {
            BrandName = "DigiKey";
        }

        /// <summary>The store's locale code (DigiKeyRegion.LocaleCode).</summary>
        public string Region { get; set; }

        /// <summary>The language code (DigiKeyLanguage.Code).</summary>
        public string Language { get; set; }

        /// <summary>
        /// Both DigiKey lists load the same way as the Farnell regions: a missing file gives an
        /// empty list, the header row is skipped and null parses are dropped.
        /// </summary>
        public static List<DigiKeyRegion> GetRegions()
        {
            var lines = ReadAllLines("DigiKey/Regions.csv");
            return lines == null ? new List<DigiKeyRegion>() : lines.Skip(1).Select(DigiKeyRegion.FromString).Where(r => r != null).ToList();
        }

        public static List<DigiKeyLanguage> GetLanguages()
        {
            var lines = ReadAllLines("DigiKey/Languages.csv");
            return lines == null ? new List<DigiKeyLanguage>() : lines.Skip(1).Select(DigiKeyLanguage.FromString).Where(l => l != null).ToList();
        }

        public override void Init(CATSupplier supplier, CATSupplierOptions supplierOptions)
        {
            base.Init(supplier, supplierOptions);
            if (supplierOptions == null || string.IsNullOrEmpty(supplierOptions.Data))
            {
                return;
            }

            IniData data = ParseIni(supplierOptions.Data);
            if (data.Sections[BrandName] != null)
            {
                // DigiKey keeps the store under the key Locale and the language under Language,
                // the same names FillCATSupplierOptions writes.
                this.Region = data[BrandName]["Locale"];
                this.Language = data[BrandName]["Language"];
            }
        }

        public override void FillCATSupplierOptions(CATSupplierOptions supplierOptions)
        {
            base.FillCATSupplierOptions(supplierOptions);
            IniData data = ParseIni(supplierOptions.Data);
            AddValueToIni(data, BrandName, "Locale", this.Region);
            AddValueToIni(data, BrandName, "Language", this.Language);
            supplierOptions.Data = data.ToString();
        }
    }

    /// <summary>Settings screen of a supplier reached with an API key alone (Allied; Arrow adds its login).</summary>
    public class AlliedViewModel : SuppliersViewModel
    {
        public AlliedViewModel() : base()
        {
            BrandName = "Allied";
        }

        public string ApiKey { get; set; }

        public override void Init(CATSupplier supplier, CATSupplierOptions supplierOptions)
        {
            base.Init(supplier, supplierOptions);
            if (supplierOptions == null || string.IsNullOrEmpty(supplierOptions.Data))
            {
                return;
            }

            IniData data = ParseIni(supplierOptions.Data);
            if (data.Sections[BrandName] != null)
            {
                this.ApiKey = data[BrandName]["ApiKey"];
            }
        }

        public override void FillCATSupplierOptions(CATSupplierOptions supplierOptions)
        {
            base.FillCATSupplierOptions(supplierOptions);
            IniData data = ParseIni(supplierOptions.Data);
            AddValueToIni(data, BrandName, "ApiKey", this.ApiKey);
            supplierOptions.Data = data.ToString();
        }
    }

    public class ArrowViewModel : SuppliersViewModel
    {
        public ArrowViewModel() : base()
        {
            BrandName = "Arrow";
        }

        public string UserName { get; set; }
        public string ApiKey { get; set; }

        /// <summary>
        /// Arrow keeps two keys, UserName and ApiKey, in its section; either one missing leaves its
        /// property null.
        /// </summary>
        public override void Init(CATSupplier supplier, CATSupplierOptions supplierOptions)
        {
            base.Init(supplier, supplierOptions);
            if (supplierOptions == null || string.IsNullOrEmpty(supplierOptions.Data))
            {
                return;
            }

            IniData data = ParseIni(supplierOptions.Data);
            if (data.Sections[BrandName] != null)
            {
                this.UserName = data[BrandName]["UserName"];
                this.ApiKey = data[BrandName]["ApiKey"];
            }
        }

        public override void FillCATSupplierOptions(CATSupplierOptions supplierOptions)
        {
            base.FillCATSupplierOptions(supplierOptions);
            IniData data = ParseIni(supplierOptions.Data);
            // Both keys are always written, as an empty value where the property is null, so a
            // save creates the [Arrow] section even when nothing was entered.
            AddValueToIni(data, BrandName, "UserName", this.UserName);
            AddValueToIni(data, BrandName, "ApiKey", this.ApiKey);
            supplierOptions.Data = data.ToString();
        }
    }
}
