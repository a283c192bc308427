/*
 * Route constraint that matches only when the parameter is a non-empty string parsing as a GUID
 * other than Guid.Empty; a missing parameter or a non-string value, such as a Guid object, fails.
 */
using System;
using System.Web;
using System.Web.Routing;

namespace Melnotro.DxpAppServer.Shell.Classes
{
    public class GuidConstraint : IRouteConstraint
    {
        public bool Match(HttpContextBase httpContext, Route route, string parameterName, RouteValueDictionary values, RouteDirection routeDirection)
        {
            if (values.ContainsKey(parameterName))
            {
                string data = values[parameterName] as string;

                if (!string.IsNullOrEmpty(data))
                {
                    Guid result;
                    return Guid.TryParse(data, out result) && result != Guid.Empty;
                }
            }
            return false;
        }
    }
}
