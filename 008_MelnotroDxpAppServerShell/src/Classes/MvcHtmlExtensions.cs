/*
 * Renders two Bootstrap-styled HTML fragments for Razor views as extensions of HtmlHelper. The
 * first is a validation summary that appears only when the model state holds an entry under the
 * empty key. The second is a "please wait" indicator built with TagBuilder, in one of two shapes
 * chosen by PleaseWaitParams. Both return an MvcHtmlString, which Razor writes without encoding,
 * and the summary method returns null to render nothing. An optional Knockout visible binding lets
 * client script show or hide the wait indicator.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;

namespace Melnotro.DxpAppServer.Shell.Classes
{
    public static class MvcHtmlExtensions
    {
        public static MvcHtmlString CleanValidationSummary(this HtmlHelper htmlHelper, bool excludePropertyErrors, string message = null)
        {
            if (htmlHelper == null)
            {
                throw new ArgumentNullException("htmlHelper");
            }
            MvcHtmlString htmlString = null;
            // Entries under the empty key are model-level errors rather than property errors. The
            // check is only that the key is present, so with no such entry the method returns null
            // and the view emits nothing.
            if (htmlHelper.ViewData.ModelState.ContainsKey(string.Empty))
            {
                var htmlAttributes = new
                {
                    @class = "alert alert-danger",
                };
                // excludePropertyErrors and message pass straight to the stock ValidationSummary;
                // only the alert CSS classes are added.
                htmlString = htmlHelper.ValidationSummary(excludePropertyErrors, message, htmlAttributes);
            }
            return htmlString;
        }
        public static MvcHtmlString PleaseWait(this HtmlHelper htmlHelper, PleaseWaitParams waitParams)
        {
            if (htmlHelper == null)
            {
                throw new ArgumentNullException("htmlHelper");
            }

            // PleaseWaitParams is a struct, so it is never null and a default instance has every
            // flag false, which selects the panel form below.
            if (waitParams.IsSimple)
            {
                var div = new TagBuilder("div");

                if (waitParams.Center)
                {
                    div.MergeAttribute("style", "text-align:center;");
                }


                if (!string.IsNullOrEmpty(waitParams.KnockoutVisibleCondition))
                {
                    div.Attributes.Add("data-bind", "visible: " + waitParams.KnockoutVisibleCondition);
                }

                var message = string.IsNullOrEmpty(waitParams.Message) ? "Please wait..." : waitParams.Message;
                // Both image paths go through VirtualPathUtility.ToAbsolute, so the URLs include
                // the application's virtual directory.
                var loaderImage = waitParams.IsMini
                    ? VirtualPathUtility.ToAbsolute("~/Content/Images/ajax-loader-little.gif")
                    : VirtualPathUtility.ToAbsolute("~/Content/Images/ajax-loader.gif");
                div.InnerHtml = string.Format("{0} <img src=\"{1}\" />", message, loaderImage);
                return new MvcHtmlString(div.ToString());
            }
            else
            {
                // WrapperWith is inserted as the raw CSS width value. For example, "300px" gives
                // "width: 300px", while null or empty gives "width: 100%".
                var width = string.Format("width: {0}", string.IsNullOrEmpty(waitParams.WrapperWith) ? "100%" : waitParams.WrapperWith);
                var message = string.IsNullOrEmpty(waitParams.Message) ? "Please wait..." : waitParams.Message;

                var progressBarStriped = new TagBuilder("div");
                progressBarStriped.AddCssClass("progress-bar progress-bar-striped progress-bar-warning active");
                progressBarStriped.Attributes.Add("role", "progressbar");
                progressBarStriped.Attributes.Add("aria-valuenow", "100");
                progressBarStriped.Attributes.Add("aria-valuemin", "0");
                progressBarStriped.Attributes.Add("aria-valuemax", "100");
                progressBarStriped.Attributes.Add("style", "width: 100%");
                progressBarStriped.InnerHtml = string.Format("<span class='sr-only'>{0}</span>", message);

                var progressBar = new TagBuilder("div");
                progressBar.AddCssClass("progress");
                progressBar.Attributes.Add("style", "width: 100%");
                progressBar.InnerHtml = progressBarStriped.ToString();

                var panelBody = new TagBuilder("div");
                panelBody.AddCssClass("panel-body");
                // The message text sits above the bar; concatenating the TagBuilder calls its
                // ToString, which renders the progress div.
                panelBody.InnerHtml = message + progressBar;

                var panelWrapper = new TagBuilder("div");
                // HideWrapper only drops the panel classes; the wrapper div, its width and any
                // visible binding are still emitted.
                if (!waitParams.HideWrapper)
                {
                    panelWrapper.AddCssClass("panel panel-default");
                }
                panelWrapper.Attributes.Add("style", width);
                if (!string.IsNullOrEmpty(waitParams.KnockoutVisibleCondition))
                {
                    panelWrapper.Attributes.Add("data-bind", "visible: " + waitParams.KnockoutVisibleCondition);
                }

                panelWrapper.InnerHtml = panelBody.ToString();

                return new MvcHtmlString(panelWrapper.ToString());
            }

        }
    }
}
