/*
 * Serves an MVC JSON endpoint that lists each repository record as a RepositoryInfo with its GUID,
 * name, URL and a type taken from IsExternal, reading only through the injected IVcsRepository.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Melnotro.DxpAppServer.VCSManagement.Models;
using Melnotro.DxpAppServer.VCSManagement.Classes;
using Melnotro.DxpAppServer.VCSManagement.Data;

namespace Melnotro.DxpAppServer.VCSManagement.Controllers
{
    public class SharedController : Controller
    {
        // outer resources
        private IVcsRepository svnRepository;

        public SharedController(IVcsRepository svnRepository)
        {
            this.svnRepository = svnRepository;

        }

        /// <summary>
        /// IsExternal == 1 maps to rtExternal and any other value, 0 included, to rtInternal.
        /// AllowGet lets a GET request receive the JSON array.
        /// </summary>
        public JsonResult Repositories()
        {
            var svnrepList = new List<RepositoryInfo>();

            foreach (TblVcsRepository repository in svnRepository.GetRepositories())
            { 
                svnrepList.Add(new RepositoryInfo{GUID = repository.Guid,
                                                  Name = repository.Hrid,
                                                  URL = repository.Url,
                                                  IsExternal = repository.IsExternal == 1 ? Classes.RepositoryType.rtExternal : Classes.RepositoryType.rtInternal});
            }

            return Json(svnrepList, JsonRequestBehavior.AllowGet);
        }
    }
}
