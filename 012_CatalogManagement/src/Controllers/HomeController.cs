/*
 * Drives the supplier management page: the supplier grid, saved edits, bulk enabling and
 * disabling, partial views for option lists, connection-file uploads, database connection checks
 * and API token requests. An uploaded .DbLink file is saved by UploadControlHelper to a temp file.
 * Its name and path go back as callback data, and FileInfoCP expects that same "name; path" string
 * back. Repository access goes through the injected ISuppliersRepository. The JSON actions report
 * a failure as Response "Error" with the exception message instead of an HTTP error status.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Net;
using System.Web.Mvc;
using CatalogManagement.Classes;
using CatalogManagement.Models;
using CatalogManagement.ViewModel;
using DevExpress.Web.ASPxUploadControl;
using DevExpress.Web.Mvc;
using Melnotro.Sdk.DxpAppServer.PartCatalog;
using Melnotro.Sdk.DxpAppServer.Web;

namespace CatalogManagement.Controllers
{
    [VaultAuthorize]
    public class HomeController : Controller
    {
        private ISuppliersRepository suppliersRepository;

        public HomeController(ISuppliersRepository suppliersRepository)
        {
            this.suppliersRepository = suppliersRepository;
        }

        public ActionResult Index()
        {
            return this.View();
        }

        /// <summary>
        /// The custom binder picks the concrete view model from the posted ModelType. Invalid input
        /// is not saved, but the refreshed grid is returned in both cases.
        /// </summary>
        public ActionResult EditSupplier([ModelBinder(typeof(SuppliersModelBinder))] SuppliersViewModel item)
        {
            if (this.ModelState.IsValid)
            {
                SuppliersViewModel.Save(this.suppliersRepository, item);
            } 
            
            return PartialView("_SuppliersGrid", SuppliersViewModel.Create(this.suppliersRepository));
        }

        public ActionResult SuppliersGrid()
        {
            return PartialView("_SuppliersGrid", SuppliersViewModel.Create(this.suppliersRepository));
        }

        [HttpPost]
        public JsonResult EnableAllSuppliers()
        {
            try
            {
                // Request.Params merges the query string, form, cookies and server variables, so
                // Guids may arrive through any of them.
                var guids = !string.IsNullOrEmpty(Request.Params["Guids"]) ? Request.Params["Guids"] : string.Empty;
                
                var filter = string.Empty;
                if (!string.IsNullOrEmpty(guids))
                {
                    // Example: a Guids value of two valid GUIDs, one bare and one in single
                    // quotes, becomes GUID IN ('x','y') with each quoted once. An invalid entry
                    // throws an ArgumentException, which the catch turns into an Error reply.
                    // Without Guids, the empty filter is passed to the repository unchanged.
                    filter = string.Format("GUID IN ({0})", QuoteGuids(guids));
                }

                var suppliersList = new CATSupplierList();
                foreach (var supplier in suppliersRepository.GetCAT_Suppliers(filter))
                {
                    // Only suppliers whose flag actually changes are collected. The update touches
                    // just those rows and is skipped entirely when none change.
                    if (!supplier.IsActive)
                    {
                        supplier.IsActive = true;
                        suppliersList.Add(supplier);
                    }
                }

                if (suppliersList.Count > 0)
                {
                    suppliersRepository.UpdateCAT_Suppliers(suppliersList);
                }
            }
            catch (Exception ex)
            {
                return Json(new { Response = "Error", Message = ex.Message });
            }
            
            return Json(new { Response = "Ok", Message = "All suppliers was enabled successfully" });
        }

        [HttpPost]
        public JsonResult DisableAllSuppliers()
        {
            try
            {
                var guids = !string.IsNullOrEmpty(Request.Params["Guids"]) ? Request.Params["Guids"] : string.Empty;

                var filter = string.Empty;
                if (!string.IsNullOrEmpty(guids))
                {
                    filter = string.Format("GUID IN ({0})", QuoteGuids(guids));
                }

                var suppliersList = new CATSupplierList();
                foreach (var supplier in suppliersRepository.GetCAT_Suppliers(filter))
                {
                    if (supplier.IsActive)
                    {
                        supplier.IsActive = false;
                        suppliersList.Add(supplier);
                    }
                }

                if (suppliersList.Count > 0)
                {
                    suppliersRepository.UpdateCAT_Suppliers(suppliersList);
                }
            }
            catch (Exception ex)
            {
                return Json(new { Response = "Error", Message = ex.Message });
            }

            return Json(new { Response = "Ok", Message = "All suppliers was disabled successfully" });
        }

        [HttpPost]
        public ActionResult MouserCurrencies(string region)
        {
            string[] tokens = {region, string.Empty };
            return this.PartialView("_EditMouserSupplier_Currencies", tokens);
        }

        [HttpPost]
        public ActionResult MouserLanguages(string region)
        {
            string[] tokens = { region, string.Empty };
            return this.PartialView("_EditMouserSupplier_Languages", tokens);
        }

        [HttpPost]
        public ActionResult CallbacksImageUpload(IEnumerable<UploadedFile> ucCallbacks)
        {
            // The files posted under the uc control name are validated against
            // UploadControlHelper.ValidationSettings and passed to UcFileUploadComplete. The
            // action itself returns an empty result.
            UploadControlExtension.GetUploadedFiles("uc", UploadControlHelper.ValidationSettings, UploadControlHelper.UcFileUploadComplete);
            return null;
        }

        [HttpPost]
        public ActionResult FileInfoCP(string fileNameAndFilePath)
        {
            var info = new SupplierFileInfo();
            if (!string.IsNullOrEmpty(fileNameAndFilePath))
            {
                // A file name containing ';' gives more than two parts and leaves info unfilled.
                // The path is trimmed to drop the space that follows the semicolon.
                var arr = fileNameAndFilePath.Split(';');
                if (arr.Length == 2)
                {
                    info.Filename = arr[0];
                    info.TempFilePath = arr[1].Trim();
                    info.InitByIniDataStr(System.IO.File.ReadAllText(info.TempFilePath));
                }
            }

            return PartialView("_ODBC_FileInfoCP", info);
        }

        [HttpPost]
        public JsonResult CheckDBConnection(string connectionString)
        {
            var result = "Error";
            try
            {
                // The OleDb provider as the machine registers it (Web.config removes it where the runtime has none).
                using (var conn = System.Data.Common.DbProviderFactories.GetFactory("System.Data.OleDb").CreateConnection())
                {
                    // Opening the connection is the whole test, and disposing closes it at once.
                    // Any failure, from a bad string to an unregistered provider, is returned as
                    // the exception message.
                    conn.ConnectionString = connectionString;
                    conn.Open();
                    result = "The connection is successful";
                }
            }
            catch (Exception ex)
            {
                result = ex.Message;
            }

            return Json(result, JsonRequestBehavior.AllowGet);
        }

        [HttpPost]
        public ActionResult GetTMEApiKey(string nonce, string tempToken, string country, string language)
        {
            var token = string.Empty;
            try
            {
                token = TMEApi.GetApiKey(nonce, tempToken);
            }
            catch (WebException ex)
            {
                var message = string.Empty;
                // A ContentLength of -1 (unknown) still lets the body be read. The TempToken
                // validation message is preferred, and ex.Message is used when the body is empty
                // or holds no such message.
                if (ex.Response != null && ex.Response.ContentLength != 0)
                {
                    using (var stream = ex.Response.GetResponseStream())
                    {
                        using (var sr = new StreamReader(stream))
                        {
                            var json = sr.ReadToEnd();
                            message = TMEApi.GetErrorCreatingApiKeyMessage(json);
                        }
                    }
                }

                if (string.IsNullOrEmpty(message))
                {
                    message = ex.Message;
                }

                return Json(new { Response = "Error", Message = message });
            }
            catch (Exception ex)
            {
                return Json(new { Response = "Error", Message = ex.Message });
            }

            return Json(new { Response = "Ok", Message = "All suppliers was disabled successfully", Token = token });
        }

        [HttpPost]
        public ActionResult TMECurrencies(string country)
        {
            string[] tokens = { country, string.Empty };
            return PartialView("_EditTMESupplier_Currencies", tokens);
        }

        /// <summary>
        /// Example: " 'abc…' " is trimmed of spaces, then of quotes, and is re-quoted as 'abc…'
        /// only if Guid.TryParse accepts it. An empty entry from ",," fails and throws.
        /// </summary>
        private static string QuoteGuids(string guids)
        {
            var quoted = new List<string>();
            foreach (var token in guids.Split(','))
            {
                Guid guid;
                var value = token.Trim().Trim('\'', '"');
                if (!Guid.TryParse(value, out guid))
                {
                    throw new ArgumentException("Invalid supplier GUID list.");
                }

                quoted.Add("'" + value + "'");
            }

            return string.Join(",", quoted);
        }
    }

    public class UploadControlHelper
    {
        /// <summary>
        /// MaxFileSize is 20 × 1024 × 1024 bytes (20 MB), and only .DbLink files pass validation.
        /// </summary>
        public static readonly ValidationSettings ValidationSettings = new ValidationSettings
        {
            AllowedFileExtensions = new[] { ".DbLink" },
            MaxFileSize = 20971520
        };

        public static void UcFileUploadComplete(object sender, FileUploadCompleteEventArgs e)
        {
            if (e.UploadedFile.IsValid)
            {
                // The file is saved only when the sender implements IUrlResolutionService.
                // Otherwise CallbackData stays unset and FileInfoCP gets nothing to read.
                var urlResolver = sender as System.Web.UI.IUrlResolutionService;
                if (urlResolver != null)
                {
                    var filePath = System.IO.Path.GetTempFileName();

                    e.UploadedFile.SaveAs(filePath);
                    // FileInfoCP splits this exact "name; path" format on ';'.
                    e.CallbackData = e.UploadedFile.FileName + "; " + filePath;
                }
            }
        }
    }
}
