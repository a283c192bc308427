/*
 * Serves the supplier list as JSON over Web API. The repository is supplied by the Unity resolver
 * set up at start, and Get builds view models from it with SuppliersViewModel.Create.
 */
using System.Collections.Generic;
using System.Web.Http;
using CatalogManagement.Models;
using CatalogManagement.ViewModel;

namespace CatalogManagement.Controllers.Api
{
    /// <summary>
    /// WebApi controller for Part Supplier.
    /// </summary>
    public class SuppliersController : ApiController
    {
        #region Constants and Fields

        private readonly ISuppliersRepository suppliersRepository;

        #endregion

        #region Constructors and Destructors

        public SuppliersController(ISuppliersRepository suppliersRepository)
        {
            this.suppliersRepository = suppliersRepository;
        }

        #endregion

        #region Public Methods and Operators

        [HttpGet]
        public IEnumerable<SuppliersViewModel> Get()
        {
            // Returns the same list that the Home grid partial renders.
            return SuppliersViewModel.Create(this.suppliersRepository);
        }

        #endregion
    }
}
