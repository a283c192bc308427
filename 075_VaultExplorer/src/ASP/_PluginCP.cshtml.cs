#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using DevExpress.Web.Mvc.UI;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Explorer/_PluginCP.cshtml")]
    public class _Views_Explorer__PluginCP_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public override void Execute()
        {
WriteLiteral("\r\n\r\n");

 
    string contentTypeGuid = ViewBag.ContentTypeGuid;

    if (string.IsNullOrEmpty(contentTypeGuid))
    {
        contentTypeGuid = string.Empty;
    }

    string revisionGuid = ViewBag.RevisionGuid;
    string pluginName = (ViewBag.PluginName ?? "Main");

    var pluginList = VaultExplorer.PluginAreaBootstrapper.PluginDictionary.Where
        (m => m.Value.ContentTypes.Contains(contentTypeGuid)).ToDictionary(m => m.Key,
                                                                           m => m.Value.PluginVisibleName);

Write(Html.DevExpress().CallbackPanel(
        settings =>
            {
                settings.Name = "cpPlugin";
                settings.CallbackRouteValues = new {Controller = "Explorer", Action = "Plugin"};
                settings.ClientSideEvents.Init = "function(s, e) { cpPlugin.PerformCallback(); }";
                settings.ClientSideEvents.BeginCallback = "vaultExplorer.cpPluginBeginCallback";
                settings.ClientSideEvents.EndCallback = "vaultExplorer.cpPluginEndCallback";
                settings.ShowLoadingPanel = false;
                settings.SetContent(() =>
                                        {
                                            if (!string.IsNullOrEmpty(revisionGuid))
                                            {

                                                if (string.IsNullOrEmpty(pluginName) ||
                                                    !pluginList.ContainsKey(pluginName))
                                                {
                                                    pluginName = "Main";
                                                }

                                                if (pluginName == "Main")
                                                {
                                                    ViewContext.Writer.Write("<div class='AspectPane'>");
                                                    ViewContext.Writer.Write("<div class=\"AspectPaneSummary\">");
                                                    foreach (KeyValuePair<string, string> plugin in pluginList)
                                                    {
                                                        ViewContext.Writer.Write(
                                                          "<p><a href='javascript: void(0)' class='plugin-summary-link' data-plugin-name='{0}' data-summary-url='{2}'>{1} : Retrieving information...</a></p>",
                                                          plugin.Key,
                                                          plugin.Value,
                                                          Url.Action("AspectSummary", "Aspect",
                                                                     new
                                                                         {
                                                                             pluginName = plugin.Key,
                                                                             revisionGuid = revisionGuid
                                                                         }));
                                                    }
                                                    ViewContext.Writer.Write("</div>");
                                                    ViewContext.Writer.Write("</div>");
                                                }
                                                else
                                                {
                                                    ViewContext.Writer.Write("<div class='AspectPane {0}'>", pluginName);

                                                    Html.RenderAction("Aspect", "Aspect",
                                                        new
                                                        {
                                                            pluginName = pluginName,
                                                            revisionGuid = revisionGuid
                                                        });

                                                    ViewContext.Writer.Write("</div>");   
                                                }
                                            }
                                            else
                                            {
                                                ViewContext.Writer.Write("<div class='AspectPane'>");
                                                ViewContext.Writer.Write("<div class=\"AspectPaneSummary\">");
                                                ViewContext.Writer.Write("</div>");
                                                ViewContext.Writer.Write("</div>");
                                            }
                                        });
            }).GetHtml());

        }
    }
}
#pragma warning restore 1591
