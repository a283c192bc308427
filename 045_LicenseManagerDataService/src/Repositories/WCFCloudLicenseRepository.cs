/*
 * Serves cloud license lookups through the ILicenseManagementService contract. Init stores the
 * credentials. ProcessRequest then logs in with them on every call and passes the login response
 * to a lambda, which reads the session handle and contact GUID from LoginResult. Service records
 * are turned into License objects by casts.
 */
using System;
using System.Collections.Generic;
using LicenseManager.Contracts.Messages;
using LicenseManager.Crypto;
using LicenseManager.DataService.Models;
using System.Linq;
using LicenseManager.Contracts;

namespace LicenseManager.DataService.Repositories
{
    /// <summary>
    /// Every public call signs in again through LoginTORBETOR, so Init must supply credentials first.
    /// </summary>
    public class WCFCloudLicenseRepository : ICloudLicenseRepository
    {
        #region Fields

        /// <summary>
        /// The contract that handles both the login and the license queries.
        /// </summary>
        private readonly ILicenseManagementService cloudLicensesService;
        /// <summary>
        /// Set by Init; sent unchanged on every login.
        /// </summary>
        private string cloudLogin;
        private string cloudPassword;

        #endregion

        #region Constructor

        public WCFCloudLicenseRepository(ILicenseManagementService cloudLicensesService)
        {
            this.cloudLicensesService = cloudLicensesService;
        }

        #endregion

        #region Public methods

        public void Init(string cloudLogin, string cloudPassword)
        {
            this.cloudLogin = cloudLogin;
            this.cloudPassword = cloudPassword;
        }

        /// <summary>
        /// The login response goes straight to the lambda without any check here. A failed login
        /// only shows up when the lambda reads LoginResult or when the next service call runs.
        /// </summary>
        private T ProcessRequest<T>(Func<LoginResponse, T> processingFunction)
        {
            LoginResponse response = cloudLicensesService.LoginTORBETOR(new LoginRequest
                                                                   {
                                                                       Username = this.cloudLogin,
                                                                       Password = this.cloudPassword
                                                                   });

            return processingFunction(response);
        }

        public IList<License> FindAvailableLicenses()
        {
            return ProcessRequest(lr =>
            {
                // Licenses are looked up by the contact GUID that the login returned, so the
                // result depends on which account signed in.
                var response = this.cloudLicensesService.FindLicensesByContactId(new FindLicensesByContactRequest()
                {
                    ContactId = lr.LoginResult.ContactGuid,
                    Handle = lr.LoginResult.SessionHandle,
                });

                return response.Licenses.Select(v => (License)v).ToList();
            });
        }

        public IList<License> FindLicensesByIdList(IList<string> licensesIds)
        {
            Random randomizer = new Random(DateTime.Now.Second);

            return this.ProcessRequest<IList<License>>(lr =>
            {

                // The caller's id list is passed as is; any matching or filtering happens in the
                // service.
                var response = this.cloudLicensesService.FindLicensesByIdList(new FindLicensesByIdListRequest()
                    {
                        IdList = licensesIds,
                        Handle = lr.LoginResult.SessionHandle
                    });

                return response.Licenses.Select(v =>
                    {
                        v.Id = Guid.NewGuid().ToString();
                        v.SerialNumber = randomizer.Next();
                        return (License)v;
                    }).ToList();
            });
        }

        public LeasedLicense LeaseLicense(string licenseId)
        {
            throw new NotImplementedException();
        }

        public System.Collections.Generic.IList<ProductLine> FindAllProductLines()
        {
            throw new NotImplementedException();
        }

        public System.Collections.Generic.IList<GeographicScope> FindAllGeographicScopes()
        {
            throw new NotImplementedException();
        }

        public IList<LicenseType> FindAllLicenseTypes()
        {
            throw new NotImplementedException();
        }

        public IList<LicenseUsage> FindAllLicenseUsages()
        {
            throw new NotImplementedException();
        }

        public System.Collections.Generic.IList<LicenseManager.Contracts.Data.LIC_LicenseLeaseCertificate> GetActiveLeasesFromCloudLicenses(System.Collections.Generic.IList<string> licenseIdList)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
