// The aspect's views (Views/Aspect/_AspectLifeCycle.cshtml, _AspectLifeCycleSummary.cshtml), in the precompiled form the
// explorer's view engine for the plug-in assembly finds (PageVirtualPath), in plain HTML.
namespace ASP
{
    using Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectLifecycle.ViewModel;

    /// <summary>
    /// Renders the diagram as a single table row with one cell per header. Each cell holds the
    /// header's sub-headers, their revisions and each revision's states as coloured blocks.
    /// </summary>
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Aspect/_AspectLifeCycle.cshtml")]
    public class _Views_Aspect__AspectLifeCycle_cshtml : System.Web.Mvc.WebViewPage<LifeCycleViewModel>
    {
        public override void Execute()
        {
            // Diagram is null when LifeCycleViewModel.Create found no revision or got no strategy
            // for the item. ItemHrid is then unset too, so only the message is written.
            if (Model.Diagram == null)
            {
                WriteLiteral("<p style=\"padding-left: 10px;\">No lifecycle to display</p>");
                return;
            }
            WriteLiteral("<div class=\"AspectLifecycle\"><h4>");
            // Write HTML-encodes its argument and WriteLiteral does not, so the item, header and
            // state texts go in as text, not markup.
            Write(Model.ItemHrid);
            WriteLiteral("</h4><table class=\"lifecycle-diagram\"><tr>");
            foreach (var header in Model.Diagram.Headers)
            {
                WriteLiteral("<td class=\"lifecycle-header\"><div class=\"row1\">");
                Write(header.Row1);
                // The colour is written straight after "#", so Row2Color must come without that
                // sign, e.g. "FF0000" gives "color: #FF0000".
                WriteLiteral("</div><div class=\"row2\" style=\"color: #");
                Write(header.Row2Color);
                WriteLiteral("\">");
                Write(header.Row2);
                WriteLiteral("</div>");
                foreach (var subHeader in header.SubHeaders)
                {
                    WriteLiteral("<div class=\"lifecycle-subheader\">");
                    // A blank sub-header still wraps its revisions; only its two label rows are
                    // left out.
                    if (!subHeader.IsBlank)
                    {
                        WriteLiteral("<div class=\"row1\">");
                        Write(subHeader.Row1);
                        WriteLiteral("</div><div class=\"row2\" style=\"color: #");
                        Write(subHeader.Row2Color);
                        WriteLiteral("\">");
                        Write(subHeader.Row2);
                        WriteLiteral("</div>");
                    }
                    foreach (var revision in subHeader.Revisions)
                    {
                        WriteLiteral("<div class=\"lifecycle-revision\"><b>");
                        Write(revision.Title);
                        WriteLiteral("</b>");
                        foreach (var state in revision.States)
                        {
                            // State colours follow the same rule: Color and TextColor are hex
                            // digits with no leading "#".
                            WriteLiteral("<div class=\"lifecycle-state\" style=\"background-color: #");
                            Write(state.Color);
                            WriteLiteral("; color: #");
                            Write(state.TextColor);
                            WriteLiteral("\">");
                            Write(state.Row1);
                            WriteLiteral(" <small>");
                            Write(state.Row2);
                            WriteLiteral("</small></div>");
                        }
                        WriteLiteral("</div>");
                    }
                    WriteLiteral("</div>");
                }
                WriteLiteral("</td>");
            }
            WriteLiteral("</tr></table></div>");
        }
    }

    /// <summary>
    /// Writes the string model, HTML-encoded, inside a span with no other markup.
    /// </summary>
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Aspect/_AspectLifeCycleSummary.cshtml")]
    public class _Views_Aspect__AspectLifeCycleSummary_cshtml : System.Web.Mvc.WebViewPage<string>
    {
        public override void Execute()
        {
            WriteLiteral("<span>");
            Write(Model);
            WriteLiteral("</span>");
        }
    }
}
