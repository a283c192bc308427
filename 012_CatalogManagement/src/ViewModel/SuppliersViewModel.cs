using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Hosting;
using CatalogManagement.Classes;
using CatalogManagement.Models;
using IniParser.Model;
using IniParser.Parser;
using Melnotro.Sdk.DxpAppServer.PartCatalog;

namespace CatalogManagement.ViewModel
{
    /// <summary>
    /// A supplier of the Part Catalog with its state; a supplier with settings of its own (SupplierCreator) keeps them
    /// as INI text in its supplier options, in a section of its own (BrandName unless it says otherwise).
    /// </summary>
    public class SuppliersViewModel
    {
        public SuppliersViewModel()
        {
            BrandName = string.Empty;
        }

        public string GUID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }

        /// <summary>The INI section of the supplier's settings.</summary>
        public string BrandName { get; set; }

        /// <summary>The view model's type, posted back with the edit form so SuppliersModelBinder makes the same kind.</summary>
        public string ModelType
        {
            get { return GetType().FullName; }
        }

        /// <summary>Every supplier of the catalogue with its options, by name.</summary>
        public static List<SuppliersViewModel> Create(ISuppliersRepository repository)
        {
            var options = repository.GetCAT_SupplierOptions(string.Empty).ToList();
            var result = new List<SuppliersViewModel>();
            foreach (var supplier in repository.GetCAT_Suppliers(string.Empty))
            {
                var model = SupplierCreator.FactoryMethod(supplier.GUID);
                model.GUID = supplier.GUID;
                model.Name = supplier.Name;
                model.Description = supplier.Description;
                model.IsActive = supplier.IsActive;
                model.Init(supplier, options.FirstOrDefault(o => o.SupplierGUID == supplier.GUID));
                result.Add(model);
            }
            return result.OrderBy(m => m.Name).ToList();
        }

        /// <summary>Writes the edited supplier and its options back to the catalogue.</summary>
        public static void Save(ISuppliersRepository repository, SuppliersViewModel item)
        {
            var filter = string.Format("GUID = '{0}'", item.GUID.Replace("'", "''"));
            var suppliers = new CATSupplierList();
            foreach (var supplier in repository.GetCAT_Suppliers(filter))
            {
                item.FillCATSupplier(supplier);
                suppliers.Add(supplier);
            }
            if (suppliers.Count == 0)
            {
                return;
            }
            repository.UpdateCAT_Suppliers(suppliers);

            var options = repository.GetCAT_SupplierOptions(string.Format("SUPPLIERGUID = '{0}'", item.GUID.Replace("'", "''"))).FirstOrDefault()
                ?? new CATSupplierOptions { SupplierGUID = item.GUID };
            item.FillCATSupplierOptions(options);
            repository.UpdateCAT_SupplierOptions(new CATSupplierOptionsList { options });
        }

        /// <summary>Reads the supplier's own settings from its options (the supplier's record is read by Create).</summary>
        public virtual void Init(CATSupplier supplier, CATSupplierOptions supplierOptions)
        {
        }

        public virtual void FillCATSupplier(CATSupplier supplier)
        {
            supplier.IsActive = IsActive;
        }

        public virtual void FillCATSupplierOptions(CATSupplierOptions supplierOptions)
        {
            supplierOptions.SupplierGUID = GUID;
        }

        /// <summary>The INI text of supplier options ('#' starts a comment); no text gives an empty INI.</summary>
        protected static IniData ParseIni(string text)
        {
            IniDataParser parser = new IniDataParser();
            parser.Configuration.CommentChar = '#';
            return string.IsNullOrEmpty(text) ? new IniData() : parser.Parse(text);
        }

        /// <summary>Sets a key of a section (made when absent); a null value is written as empty.</summary>
        protected static void AddValueToIni(IniData data, string section, string key, string value)
        {
            if (data.Sections[section] == null)
            {
                data.Sections.AddSection(section);
            }
            data[section][key] = value ?? string.Empty;
        }

        /// <summary>A data file of the suppliers (App_Data/Suppliers/...), or null when it is missing.</summary>
        protected static string[] ReadAllLines(string path)
        {
            var file = SupplierDataFile(path);
            return File.Exists(file) ? File.ReadAllLines(file) : null;
        }

        protected static string ReadAllText(string path)
        {
            var file = SupplierDataFile(path);
            return File.Exists(file) ? File.ReadAllText(file) : null;
        }

        private static string SupplierDataFile(string path)
        {
            return Path.Combine(HostingEnvironment.MapPath("~/App_Data/Suppliers") ?? Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "App_Data", "Suppliers"), path);
        }
    }
}
