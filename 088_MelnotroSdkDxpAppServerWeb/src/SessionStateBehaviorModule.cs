using System;
using System.Reflection;
using System.Web;
using System.Web.SessionState;

[assembly: PreApplicationStartMethod(typeof(Melnotro.Sdk.DxpAppServer.Web.SessionStateBehaviorModule), "Register")]

namespace Melnotro.Sdk.DxpAppServer.Web
{
    /// <summary>
    /// The UIs ask for the ASP.NET session on every request (HttpContext.SetSessionStateBehavior in
    /// Application_PostAuthorizeRequest), WebApi calls too. Mono's session module only looks at the handler
    /// (IRequiresSessionState) and keeps the behaviour without reading it: here a handler without session gets one
    /// when the behaviour requires it, as ASP.NET does.
    /// </summary>
    public class SessionStateBehaviorModule : IHttpModule
    {
        private static readonly PropertyInfo Behavior =
            typeof(HttpContext).GetProperty("SessionStateBehavior", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>Registers this module and SessionCookieModule in every application that has this library.</summary>
        public static void Register()
        {
            HttpApplication.RegisterModule(typeof(SessionStateBehaviorModule));
            HttpApplication.RegisterModule(typeof(SessionCookieModule));
        }

        public void Init(HttpApplication application)
        {
            application.PostMapRequestHandler += (sender, e) =>
            {
                var context = application.Context;
                if (Behavior == null || context.Handler == null || context.Handler is IRequiresSessionState
                    || (SessionStateBehavior)Behavior.GetValue(context, null) != SessionStateBehavior.Required)
                    return;
                context.Handler = context.Handler is IHttpAsyncHandler asyncHandler
                    ? new AsyncSessionHandler(asyncHandler)
                    : new SessionHandler(context.Handler);
            };
        }

        public void Dispose()
        {
        }

        /// <summary>The request's own handler, run as it is, with the session.</summary>
        private class SessionHandler : IHttpHandler, IRequiresSessionState
        {
            private readonly IHttpHandler handler;

            public SessionHandler(IHttpHandler handler)
            {
                this.handler = handler;
            }

            public bool IsReusable { get { return false; } }

            public void ProcessRequest(HttpContext context)
            {
                handler.ProcessRequest(context);
            }
        }

        private class AsyncSessionHandler : SessionHandler, IHttpAsyncHandler
        {
            private readonly IHttpAsyncHandler handler;

            public AsyncSessionHandler(IHttpAsyncHandler handler) : base(handler)
            {
                this.handler = handler;
            }

            public IAsyncResult BeginProcessRequest(HttpContext context, AsyncCallback callback, object state)
            {
                return handler.BeginProcessRequest(context, callback, state);
            }

            public void EndProcessRequest(IAsyncResult result)
            {
                handler.EndProcessRequest(result);
            }
        }
    }
}
