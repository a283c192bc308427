/*
 * Turns unhandled exceptions from MVC and Web API actions into HTTP responses. A
 * MelnotroWebException supplies its own status code, message and data; an exception judged to come
 * from an invalid session signs the user out and answers 401; anything else is logged and answered
 * as a 500 carrying its message. For non-AJAX MVC requests, other exceptions are only logged and
 * left to the regular MVC error handling.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http.Filters;
using System.Web.Mvc;
using System.Text;
using NLog;

namespace Melnotro.DxpAppServer.Shell.Classes.ExceptionManagement
{
    public class MelnotroExceptionsFilter : ExceptionFilterAttribute, System.Web.Mvc.IExceptionFilter
    {
        public void OnException(ExceptionContext filterContext)
        {
            // Set first so every branch that returns early leaves the exception handled; the
            // non-AJAX fallthrough turns it back off.
            filterContext.ExceptionHandled = true;
            if (filterContext.HttpContext.Request.IsAjaxRequest())
            {
                filterContext.HttpContext.Response.StatusCode = 500;
                filterContext.HttpContext.Response.Clear();
                // The typed pattern variable matters because MelnotroWebException.Data hides
                // Exception.Data; filterContext.Exception.Data would give the base dictionary
                // instead.
                if (filterContext.Exception is MelnotroWebException exception)
                {
                    filterContext.HttpContext.Response.StatusCode = (int)exception.StatusCode;
                    filterContext.Result = CreateResult(filterContext.Exception.Message, exception.Data);
                }
                else
                {
                    // Checked before logging, so session failures answer 401 without a log entry.
                    if (IsUserNotAuth(filterContext.Exception.Message))
                    {
                        System.Web.Security.FormsAuthentication.SignOut();
                        filterContext.HttpContext.Response.StatusCode = (int)HttpStatusCode.Unauthorized;
                        filterContext.Result = new ContentResult { Content = "You are not authorized" };
                        return;
                    }
                    LogManager.GetCurrentClassLogger().Error(filterContext.Exception);

                    filterContext.Result = CreateResult(filterContext.Exception.Message, null);
                }
            }
            else
            {
                if (IsUserNotAuth(filterContext.Exception.Message))
                {
                    System.Web.Security.FormsAuthentication.SignOut();
                    filterContext.HttpContext.Response.StatusCode = (int)HttpStatusCode.Unauthorized;
                    filterContext.Result = new ContentResult { Content = "You are not authorized" };
                    return;
                }
                LogManager.GetCurrentClassLogger().Error(filterContext.Exception);
                // Hands the exception back to later MVC error handling.
                filterContext.ExceptionHandled = false;
            }
        }

        /// <summary>
        /// Web API entry point; the same decisions as the MVC path, with no AJAX distinction.
        /// </summary>
        public override void OnException(System.Web.Http.Filters.HttpActionExecutedContext actionExecutedContext)
        {
            if (actionExecutedContext.Exception is MelnotroWebException exception)
            {
                actionExecutedContext.ActionContext.Response =
                    CreateResult(exception.StatusCode, exception.Message, exception.Data);
            }
            else
            {
                if (IsUserNotAuth(actionExecutedContext.Exception.Message))
                {
                    System.Web.Security.FormsAuthentication.SignOut();
                    var returnResult = actionExecutedContext.Request.CreateResponse(HttpStatusCode.Unauthorized);
                    actionExecutedContext.Response = returnResult;
                    return;
                }
                LogManager.GetCurrentClassLogger().Error(actionExecutedContext.Exception);

                actionExecutedContext.ActionContext.Response =
                    CreateResult(HttpStatusCode.InternalServerError, actionExecutedContext.Exception.Message, null);
            }
        }

        /// <summary>
        /// The body is JSON with Message and AdditionalInfo, but StringContent without a media type
        /// is sent as text/plain.
        /// </summary>
        private static System.Net.Http.HttpResponseMessage CreateResult(
            HttpStatusCode statusCode,
            string message,
            object additionalInfo)
        {
            var response = new System.Net.Http.HttpResponseMessage(statusCode)
            {
                Content =
                    new StringContent(
                        Newtonsoft.Json.JsonConvert.SerializeObject(
                            new
                            {
                                Message = message,
                                AdditionalInfo = additionalInfo
                            }))
            };
            return response;
        }

        /// <summary>
        /// MVC counterpart: the same JSON shape, sent as application/json in UTF-8, with a fallback
        /// message when none is given.
        /// </summary>
        private ActionResult CreateResult(string message, object additionalInfo)
        {
            return new ContentResult
            {
                Content = Newtonsoft.Json.JsonConvert.SerializeObject(new
                {
                    Message = message ?? "Something went wrong",
                    AdditionalInfo = additionalInfo
                }),
                ContentType = "application/json",
                ContentEncoding = Encoding.UTF8
            };
        }

        /// <summary>
        /// True when the current session is judged invalid. An "Access denied" message
        /// (case-sensitive match) with the session cache on triggers a fresh check through
        /// IDSClient against the configured service URL: a different session id back, or any
        /// failure of that call, counts as invalid. Otherwise it is invalid when there is no
        /// current user or the current provider rejects the session ID. It runs for every exception
        /// that is not a MelnotroWebException.
        /// </summary>
        private bool IsUserNotAuth(string messageText)
        {
            if (messageText.IndexOf("Access denied") > -1 && Sdk.DxpAppServer.SessionCacheManager.IsSessionCacheEnabled)
            {
                try
                {
                    var idsClient = new Sdk.DxpAppServer.IDSClient(NetConfiguration.Classes.AppsServerConfigWrapper.Instance.IndetityServiceUrl);
                    var session = idsClient.ValidateSession(Sdk.DxpAppServer.Web.IDSUtils.CurrentUser().SessionID, false);
                    return session.SessionId != Sdk.DxpAppServer.Web.IDSUtils.CurrentUser().SessionID;

                }
                catch
                {
                    return true;
                }
            }
            return Sdk.DxpAppServer.Web.IDSUtils.CurrentUser() == null || !Sdk.DxpAppServer.Web.IDSUtils.CurrentProvider().ValidateSession(Sdk.DxpAppServer.Web.IDSUtils.CurrentUser().SessionID);
        }
    }

    public class MelnotroWebException : Exception
    {
        public MelnotroWebException(HttpStatusCode statusCode, string message, object data)
            : base(message)
        {
            StatusCode = statusCode;
            Data = data;
        }

        /// <summary>
        /// Uses the generic "Something went wrong" message with the model as data.
        /// </summary>
        public MelnotroWebException(HttpStatusCode statusCode, object model)
            : this(statusCode, "Something went wrong", model)
        {
        }

        public MelnotroWebException(HttpStatusCode statusCode, string message)
            : this(statusCode, message, null)
        {
        }

        public HttpStatusCode StatusCode { get; protected set; }

        /// <summary>
        /// The new modifier hides Exception.Data; only code holding a MelnotroWebException-typed
        /// reference sees this value.
        /// </summary>
        public new object Data { get; protected set; }

        /// <summary>
        /// Replaces the default text, so the stack trace and inner exception are not included.
        /// </summary>
        public override string ToString()
        {
            return string.Format("StatusCode: {0}, Message: {1}, Data: {2}", StatusCode, Message, Data);
        }
    }
}
