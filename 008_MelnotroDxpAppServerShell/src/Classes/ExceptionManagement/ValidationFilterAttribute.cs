/*
 * Web API action filter that stops an action before it runs when model state is invalid, answering
 * 400 with the model state errors as the body.
 */
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Web.Http.Filters;
using System.Web.Http.Controllers;

namespace Melnotro.DxpAppServer.Shell.Classes.ExceptionManagement
{
    public class ValidationFilterAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuting(HttpActionContext actionContext)
        {
            if (!actionContext.ModelState.IsValid)
            {
                actionContext.Response = actionContext.Request.CreateErrorResponse(HttpStatusCode.BadRequest, actionContext.ModelState);
            }
        }
    }
}
