/*
 * Base for the license manager's service operations, covering login and session checks against an
 * IDS client. A fresh client is made by the injected factory on every call. Login sends an MD5
 * hash of the password and maps the returned user into a Result_Login. ValidateHandle accepts a
 * request only if the session is valid, the license helper reports the license-manager feature,
 * and the session carries a user. On failure it puts the exception text into the response and
 * returns false.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using LicenseManager.Contracts;
using LicenseManager.Services.Core;
using LicenseManager.Services.LicenseHelper;
using LicenseManager.Contracts.Messages;
using LicenseManager.Contracts.Data;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Utils = Melnotro.Sdk.DxpAppServer.Utils;

namespace LicenseManager.Services.Core
{
  public class LicenseManagerBase 
  {        

    private ILicenseHelper licenseHelper;
    /// <summary>
    /// The factory is called once per operation, so no IDS client is shared between requests.
    /// </summary>
    protected Func<IDSClient> IdsClientFactory { get; set; }   

        public LicenseManagerBase(
            Func<IDSClient> idsClientFactory, ILicenseHelper licenseHelper)
        {
            IdsClientFactory = idsClientFactory;
            this.licenseHelper = licenseHelper;

        }
        #region Security methods

        /// <summary>
    /// Заполняем структуру <see cref="Result_Login"/>.
    /// </summary>
            protected Result_Login PopulateLoginResult(IDSLoginResult user)
    {
      // When user is null this method sets nothing on the result, so the caller gets an empty,
      // unsuccessful login.
      Result_Login result = new Result_Login();

      if (user != null)
      {
        // The IDS session id becomes the handle that clients later pass to ValidateHandle.
        result.SessionHandle = user.SessionId;
        result.UserName = user.User.UserName;
        result.FirstName = user.User.FirstName;
        result.LastName = user.User.LastName;
        result.FullName = user.User.FullName;
        result.EMail = user.User.Email;
        result.LastLoginDate = user.User.LastLoginDate;
        result.Success = true;
        result.ContactGuid = user.User.UserId;
      }

      return result;
    }

        /// <summary>
    /// Проверяем хэндл.
    /// </summary>
    protected virtual bool ValidateHandle(SecurePortalMethodRequest input, SecurePortalMethodResponse output)
    {
      try
      {
        IDSClient ids = IdsClientFactory();      
        IDSLoginResult result = ids.ValidateSession(input.Handle);
        // The feature check receives both the request and the validated session, so a valid login
        // without the feature is still rejected.
        if (this.licenseHelper.HasLMFeature(input, result))
        {
          output.Session = result.User;
          // True only when the session resolved to a user; that user is also left in
          // output.Session for the caller.
          return output.Session != null;
        }
        else
          throw new Exception("No LicenseManager license");
      }
      catch (Exception ex)
      {
          NLogHelper.Error("ValidateHandle error : " + ex.Message);
        output.Message = ex.Message;
      }

      return false;
    }

        public LoginResponse Login(LoginRequest input)
    {
      LoginResponse result = new LoginResponse();
      IDSClient ids = IdsClientFactory();
      try
      {
        // Only the MD5 hash of the password is passed to IDS.Login by this method.
        string hash = Utils.GetMd5Hash(input.Password);
        IDSLoginResult user = ids.Login(input.Username, hash, true);
        result.LoginResult = this.PopulateLoginResult(user);
      }
      catch (Exception ex)
      {
        result.LoginResult.Message = ex.Message;
      }
      return result;
    }
    #endregion
  }
}
