#pragma warning disable 1591
#pragma warning disable 0169
#pragma warning disable 0219
#pragma warning disable 0414
#pragma warning disable 67
#pragma warning disable 1574
#pragma warning disable 1584
#pragma warning disable 1573
#region T4MVC

using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using System.Web.Routing;
namespace ASP
{
    using RazorGenerator.Mvc;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/_LayoutShell.cshtml")]
    public class _Views_Shared__LayoutShell_cshtml : System.Web.Mvc.WebViewPage<dynamic> {
        public _Views_Shared__LayoutShell_cshtml() {
        }
        public override void Execute() {
WriteLiteral("\r\n");


    Melnotro.DxpAppServer.Shell.Classes.SessionManager.IdsLoginResult = null;
    var idsLoginResult = Melnotro.DxpAppServer.Shell.Classes.SessionManager.IdsLoginResult;

    bool isAdmin = Melnotro.DxpAppServer.Shell.Classes.ShellUtils.CheckIsAdmin();

    var navigation = new Melnotro.DxpAppServer.Shell.Classes.Navigation();
    var notMelnotroDesigner = !System.Web.HttpContext.Current.Request.UserAgent.ToUpper().Contains("MELNOTRO DESIGNER");
    string background = notMelnotroDesigner ? "melnotro-designer-background" : string.Empty;

    string titleText = String.IsNullOrEmpty(ViewBag.Title) ? "Melnotro Dxp Server" : ViewBag.Title;

WriteLiteral("\r\n\r\n<!DOCTYPE html>\r\n<!--[if IE 9 ]> <html");

WriteLiteral(" class=\"ie9\"");

WriteLiteral(" lang=\"en\"");

WriteLiteral("> <![endif]-->\r\n<!--[if IE 10 ]>    <html");

WriteLiteral(" class=\"ie10\"");

WriteLiteral(" lang=\"en\"");

WriteLiteral("> <![endif]-->\r\n<!--[if (gt IE 10)|!(IE)]><!--><html");

WriteLiteral(" class=\"\"");

WriteLiteral(" lang=\"en\"");

WriteLiteral("><!--<![endif]-->\r\n<head>\r\n");

WriteLiteral("    ");


Write(Html.Partial("_Head"));

WriteLiteral("\r\n    <title>");


          Write(titleText);

WriteLiteral("</title>\r\n\r\n    <style>\r\n        /*temprorary solution to support this style for old apps without bootstrap styles*/\r\n        .caret {\r\n            border-left: 4px solid transparent;\r\n            border-right: 4px solid transparent;\r\n            border-top: 4px solid;\r\n            display: inline-block;\r\n            height: 0;\r\n            margin-left: 2px;\r\n            vertical-align: middle;\r\n            width: 0;\r\n        }\r\n    </style>\r\n\r\n");

WriteLiteral("    ");


Write(RenderSection("Head"));

WriteLiteral("\r\n\r\n    <script>\r\n        $(document).ready(function () {\r\n            $(\"body\").data(\"actionShellUrls\", {\r\n                getNotifications: \"");

Write(Url.Action("GetNotifications", "Stream", new { namespaces = "Melnotro.DxpAppServer.Shell.Controllers" }));

WriteLiteral("\",\r\n                сheckFollowData: \"");

                            Write(Url.Action("CheckFollowData", "Stream", new { namespaces = "Melnotro.DxpAppServer.Shell.Controllers" }));

WriteLiteral("\",\r\n                setFollowData: \"");

                           Write(Url.Action("SetFollowData", "Stream", new { namespaces = "Melnotro.DxpAppServer.Shell.Controllers" }));

WriteLiteral("\",\r\n                reverseFollowData: \"");

                              Write(Url.Action("ReverseFollowData", "Stream", new { namespaces = "Melnotro.DxpAppServer.Shell.Controllers" }));

WriteLiteral("\",\r\n                getNotificationsCount: \"");

                                  Write(Url.Action("GetNotificationsCount", "Stream", new { namespaces = "Melnotro.DxpAppServer.Shell.Controllers" }));

WriteLiteral("\",\r\n                checkSystemLease: \"");

                                Write(Url.Action("CheckSystemLease", "Stream", new { namespaces = "Melnotro.DxpAppServer.Shell.Controllers" }));

WriteLiteral("\",\r\n                markNotificationsAsRead: \"");

                                    Write(Url.Action("MarkNotificationsAsRead", "Stream", new { namespaces = "Melnotro.DxpAppServer.Shell.Controllers" }));

WriteLiteral("\",\r\n                markAllNotificationsAsRead: \"");

                                       Write(Url.Action("MarkAllNotificationsAsRead", "Stream", new { namespaces = "Melnotro.DxpAppServer.Shell.Controllers" }));

WriteLiteral("\"\r\n            });\r\n        });\r\n    </script>\r\n</head>\r\n\r\n<body");

WriteAttribute("class", Tuple.Create(" class=\"", 2725), Tuple.Create("\"", 2758)
, Tuple.Create(Tuple.Create("", 2733), Tuple.Create<System.Object, System.Int32>(background
, 2733), false)
);

WriteLiteral(" data-is-admin=\"");

                                                          Write(isAdmin);

WriteLiteral("\"");

WriteLiteral(" data-user-id=\"");

                                                                 Write(idsLoginResult.User.UserId);

WriteLiteral("\"");

WriteLiteral(" data-new-tmpl=\"1\"");

WriteLiteral(">\r\n\r\n");


if (notMelnotroDesigner)
{        
Write(Html.Partial("_Header", navigation.WikiUrl));

}

WriteLiteral("\r\n    <div");

WriteLiteral(" class=\"container\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"inner\"");

WriteLiteral(">\r\n");

               if (notMelnotroDesigner)
                {    
Write(Html.Partial("_Navigation", navigation));

}

WriteLiteral("\r\n            <div");

WriteLiteral(" id=\"content\"");

WriteLiteral(" style=\"padding: 30px 30px 25px 30px; position: relative; background-color: #fff;\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");


           Write(RenderBody());

WriteLiteral("\r\n            </div>\r\n        </div>\r\n    </div>\r\n</body>\r\n\r\n</html>");

        }
    }
}
#pragma warning restore 1591
#endregion
