/*
 * Keeps the name and contents of an uploaded ODBC supplier file and writes them into
 * CATSupplierOptions. SupplierFileInfo parses the stored INI and rewrites its connection string.
 * Filename, TempFilePath, ConnectionString and AbsolutePath are set from outside and decide what
 * FillCATSupplierOptions writes.
 */
using System.Text;
using System.IO;
using Melnotro.Sdk.DxpAppServer.PartCatalog;
using IniParser.Parser;

namespace CatalogManagement.ViewModel
{
    public class OdbcViewModel : SuppliersViewModel
    {
        public string Filename { get; set; }
        public string TempFilePath { get; set; }
        public string ConnectionString { get; set; }

        public SupplierFileInfo SupFileInfo { get; set; }
        public string AbsolutePath { get; set; }

        public OdbcViewModel() : base()
        {
            BrandName = "Odbc";
            SupFileInfo = new SupplierFileInfo();
            this.Filename = string.Empty;
            this.ConnectionString = string.Empty;
            this.TempFilePath = string.Empty;
        }

        public override void Init(CATSupplier supplier, CATSupplierOptions supplierOptions)
        {
            // base.Init is not called here. SupFileInfo is filled, from the INI text in Data, only
            // when a file name is stored.
            if (supplierOptions != null && !string.IsNullOrEmpty(supplierOptions.FileName))
            {
                this.Filename = supplierOptions.FileName;
                SupFileInfo.InitByIniDataStr(supplierOptions.Data);
                SupFileInfo.Filename = supplierOptions.FileName;
            }
        }

        public override void FillCATSupplierOptions(CATSupplierOptions supplierOptions)
        {
            base.FillCATSupplierOptions(supplierOptions);

            string fileContent = string.Empty;
            // The temp file is read only when both a name and a path are set. If the file turns
            // out empty, the stored Data is left unchanged below.
            if (!string.IsNullOrEmpty(this.Filename) && !string.IsNullOrEmpty(this.TempFilePath))
            {
                fileContent = File.ReadAllText(this.TempFilePath, new System.Text.UTF8Encoding(false));
            }

            supplierOptions.FileName = this.Filename;
            if (!string.IsNullOrEmpty(fileContent))
            {
                supplierOptions.Data = fileContent;
            }

            // With an AbsolutePath set, the DatabaseLinks ConnectionString in the stored INI is
            // replaced by this.ConnectionString.
            if (!string.IsNullOrEmpty(AbsolutePath) && !string.IsNullOrEmpty(supplierOptions.Data))
            {               
                supplierOptions.Data = SupFileInfo.ReplaceConnectionStrings(supplierOptions.Data ,this.ConnectionString);
            }
            

            // The user pressed 'Clear' button, so clear all data
            if (string.IsNullOrEmpty(Filename))
            {
                supplierOptions.FileName = null;
                supplierOptions.Data = null;
            }
        }
    }
}
