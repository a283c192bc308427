// Stand-in for DevExpress: Html.DevExpress() and what every extension shares. An extension runs the view's
// settings delegate, then GetHtml() renders plain HTML: the root element carries the control's Name as its id, the
// callback address (CallbackRouteValues) as data-callback-url and the client-side event handlers as data-dx-events
// (JSON), for the page's own scripts and the client part GetScripts() writes (Scripts/dx.js). Content the settings
// write (SetContent, cell templates) goes to ViewContext.Writer, so it is captured there while the control renders.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Script.Serialization;
using System.Web.UI.WebControls;

namespace DevExpress.Web.Mvc.UI
{
    public static class HtmlHelperExtension
    {
        public static ExtensionsFactory DevExpress(this HtmlHelper helper)
        {
            return new ExtensionsFactory(helper);
        }
    }

    public class ExtensionsFactory
    {
        private readonly HtmlHelper html;

        public ExtensionsFactory(HtmlHelper html)
        {
            this.html = html;
        }

        private T Make<T>(Action<T> method) where T : new()
        {
            var settings = new T();
            method(settings);
            return settings;
        }

        public GridViewExtension GridView(Action<GridViewSettings> method) { return new GridViewExtension(Make(method), html.ViewContext); }
        public TreeListExtension TreeList(Action<TreeListSettings> method) { return new TreeListExtension(Make(method), html.ViewContext); }
        public CallbackPanelExtension CallbackPanel(Action<CallbackPanelSettings> method) { return new CallbackPanelExtension(Make(method), html.ViewContext); }
        public PopupControlExtension PopupControl(Action<PopupControlSettings> method) { return new PopupControlExtension(Make(method), html.ViewContext); }
        public MenuExtension PopupMenu(Action<PopupMenuSettings> method) { return new MenuExtension(Make(method), html.ViewContext); }
        public MenuExtension Menu(Action<MenuSettings> method) { return new MenuExtension(Make(method), html.ViewContext); }
        public TextBoxExtension TextBox(Action<TextBoxSettings> method) { return new TextBoxExtension(Make(method), html.ViewContext); }
        public ButtonExtension Button(Action<ButtonSettings> method) { return new ButtonExtension(Make(method), html.ViewContext); }
        public LoadingPanelExtension LoadingPanel(Action<LoadingPanelSettings> method) { return new LoadingPanelExtension(Make(method), html.ViewContext); }
        public UploadControlExtension UploadControl(Action<UploadControlSettings> method) { return new UploadControlExtension(Make(method), html.ViewContext); }

        /// <summary>The stand-in's client script (Scripts/dx.js, embedded) in a script tag, for a page's head after jQuery.</summary>
        public MvcHtmlString GetScripts()
        {
            // Takes no arguments and writes only this stub's embedded script, unlike DevExpress,
            // whose GetScripts takes the script suites to include and writes the library's own
            // client resources.
            using (var reader = new StreamReader(typeof(ExtensionsFactory).Assembly.GetManifestResourceStream("DevExpress.Web.Mvc.Scripts.dx.js")))
            {
                return MvcHtmlString.Create("<script>" + reader.ReadToEnd() + "</script>");
            }
        }
    }
}

namespace DevExpress.Web.Mvc
{
    /// <summary>
    /// Html.DevExpress() for views that import DevExpress.Web.Mvc alone; with DevExpress.Web.Mvc.UI also imported
    /// this overload (for HtmlHelper&lt;TModel&gt;) is the better match, so the call is not ambiguous.
    /// </summary>
    public static class MvcHtmlHelperExtension
    {
        public static UI.ExtensionsFactory DevExpress<TModel>(this HtmlHelper<TModel> helper)
        {
            return new UI.ExtensionsFactory(helper);
        }
    }

    public class SettingsBase
    {
        public string Name { get; set; }
        public Unit Width { get; set; }
        public Unit Height { get; set; }
        /// <summary>
        /// Theme is stored but never read when rendering in this stub, so it changes nothing,
        /// unlike DevExpress, which styles the control by the named theme.
        /// </summary>
        public string Theme { get; set; }
        public AppearanceStyle ControlStyle { get; } = new AppearanceStyle();
        public ClientSideEvents ClientSideEvents { get; } = new ClientSideEvents();
        public object CallbackRouteValues { get; set; }
    }

    /// <summary>The client-side handlers (JavaScript function text or a function's name) by event name.</summary>
    public class ClientSideEvents
    {
        internal readonly Dictionary<string, string> Handlers = new Dictionary<string, string>();

        private string Get(string name) { string v; return Handlers.TryGetValue(name, out v) ? v : null; }
        private void Set(string name, string value) { Handlers[name] = value; }

        public string Init { get { return Get("Init"); } set { Set("Init", value); } }
        public string BeginCallback { get { return Get("BeginCallback"); } set { Set("BeginCallback", value); } }
        public string EndCallback { get { return Get("EndCallback"); } set { Set("EndCallback", value); } }
        public string FocusedNodeChanged { get { return Get("FocusedNodeChanged"); } set { Set("FocusedNodeChanged", value); } }
        public string FocusedRowChanged { get { return Get("FocusedRowChanged"); } set { Set("FocusedRowChanged", value); } }
        public string ContextMenu { get { return Get("ContextMenu"); } set { Set("ContextMenu", value); } }
        public string NodeClick { get { return Get("NodeClick"); } set { Set("NodeClick", value); } }
        public string SelectionChanged { get { return Get("SelectionChanged"); } set { Set("SelectionChanged", value); } }
        public string CloseUp { get { return Get("CloseUp"); } set { Set("CloseUp", value); } }
        public string Shown { get { return Get("Shown"); } set { Set("Shown", value); } }
        public string PopUp { get { return Get("PopUp"); } set { Set("PopUp", value); } }
        public string ItemClick { get { return Get("ItemClick"); } set { Set("ItemClick", value); } }
        public string Click { get { return Get("Click"); } set { Set("Click", value); } }
        public string KeyPress { get { return Get("KeyPress"); } set { Set("KeyPress", value); } }
        public string FileUploadComplete { get { return Get("FileUploadComplete"); } set { Set("FileUploadComplete", value); } }
    }

    public class BorderWrapper
    {
        public Unit BorderWidth { get; set; }
        public Color BorderColor { get; set; }
        public BorderStyle BorderStyle { get; set; }

        internal void AppendCss(StringBuilder css, string side)
        {
            if (!BorderWidth.IsEmpty) css.AppendFormat("border{0}-width:{1};", side, BorderWidth);
            if (!BorderColor.IsEmpty) css.AppendFormat("border{0}-color:{1};", side, ColorTranslator.ToHtml(BorderColor));
            if (BorderStyle != BorderStyle.NotSet) css.AppendFormat("border{0}-style:{1};", side, BorderStyle.ToString().ToLowerInvariant());
        }
    }

    public class Paddings
    {
        public Unit Padding { get; set; }
        public Unit PaddingLeft { get; set; }
        public Unit PaddingTop { get; set; }
        public Unit PaddingRight { get; set; }
        public Unit PaddingBottom { get; set; }

        internal void AppendCss(StringBuilder css)
        {
            if (!Padding.IsEmpty) css.AppendFormat("padding:{0};", Padding);
            if (!PaddingLeft.IsEmpty) css.AppendFormat("padding-left:{0};", PaddingLeft);
            if (!PaddingTop.IsEmpty) css.AppendFormat("padding-top:{0};", PaddingTop);
            if (!PaddingRight.IsEmpty) css.AppendFormat("padding-right:{0};", PaddingRight);
            if (!PaddingBottom.IsEmpty) css.AppendFormat("padding-bottom:{0};", PaddingBottom);
        }
    }

    public class AppearanceStyle
    {
        public string CssClass { get; set; }
        public Color BackColor { get; set; }
        public BorderWrapper Border { get; } = new BorderWrapper();
        public BorderWrapper BorderTop { get; } = new BorderWrapper();
        public BorderWrapper BorderRight { get; } = new BorderWrapper();
        public BorderWrapper BorderBottom { get; } = new BorderWrapper();
        public BorderWrapper BorderLeft { get; } = new BorderWrapper();
        public Paddings Paddings { get; } = new Paddings();

        internal string ToCss()
        {
            var css = new StringBuilder();
            if (!BackColor.IsEmpty) css.AppendFormat("background-color:{0};", ColorTranslator.ToHtml(BackColor));
            Border.AppendCss(css, string.Empty);
            BorderTop.AppendCss(css, "-top");
            BorderRight.AppendCss(css, "-right");
            BorderBottom.AppendCss(css, "-bottom");
            BorderLeft.AppendCss(css, "-left");
            Paddings.AppendCss(css);
            return css.ToString();
        }
    }

    public class ImageProperties
    {
        public string Url { get; set; }
    }

    public abstract class ExtensionBase
    {
        protected ExtensionBase(SettingsBase settings, ViewContext viewContext)
        {
            Settings = settings;
            ViewContext = viewContext;
        }

        internal SettingsBase Settings { get; private set; }
        protected ViewContext ViewContext { get; private set; }

        protected abstract void RenderControl(TextWriter writer);

        /// <summary>The control's HTML (what its settings write to ViewContext.Writer included).</summary>
        public MvcHtmlString GetHtml()
        {
            return MvcHtmlString.Create(Capture(() => RenderControl(ViewContext.Writer)));
        }

        /// <summary>Writes the control's HTML to ViewContext.Writer.</summary>
        public void Render()
        {
            ViewContext.Writer.Write(GetHtml().ToHtmlString());
        }

        internal string Capture(Action write)
        {
            var old = ViewContext.Writer;
            var buffer = new StringWriter();
            ViewContext.Writer = buffer;
            try
            {
                write();
            }
            finally
            {
                ViewContext.Writer = old;
            }
            return buffer.ToString();
        }

        internal static string Encode(object value)
        {
            return HttpUtility.HtmlAttributeEncode(Convert.ToString(value));
        }

        internal static string Json(object value)
        {
            return new JavaScriptSerializer().Serialize(value);
        }

        internal string ResolveUrl(string url)
        {
            if (string.IsNullOrEmpty(url) || !url.StartsWith("~")) return url;
            return new UrlHelper(ViewContext.RequestContext).Content(url);
        }

        internal string CallbackUrl()
        {
            if (Settings.CallbackRouteValues == null) return null;
            return new UrlHelper(ViewContext.RequestContext).RouteUrl(new RouteValueDictionary(Settings.CallbackRouteValues));
        }

        /// <summary>Writes the root element's start tag: id, class, style (size and ControlStyle) and data attributes.</summary>
        internal void WriteBeginTag(TextWriter w, string tag, string cssClass, params string[] attributes)
        {
            w.Write("<{0} id=\"{1}\" class=\"{2}\"", tag, Encode(Settings.Name), Encode((cssClass + " " + Settings.ControlStyle.CssClass).Trim()));
            var style = new StringBuilder();
            if (!Settings.Width.IsEmpty) style.AppendFormat("width:{0};", Settings.Width);
            if (!Settings.Height.IsEmpty) style.AppendFormat("height:{0};", Settings.Height);
            style.Append(Settings.ControlStyle.ToCss());
            if (style.Length > 0) w.Write(" style=\"{0}\"", Encode(style));
            var url = CallbackUrl();
            if (url != null) w.Write(" data-callback-url=\"{0}\"", Encode(url));
            var events = Settings.ClientSideEvents.Handlers.Where(h => !string.IsNullOrEmpty(h.Value)).ToDictionary(h => h.Key, h => h.Value);
            if (events.Count > 0) w.Write(" data-dx-events=\"{0}\"", Encode(Json(events)));
            for (int i = 0; i + 1 < attributes.Length; i += 2)
            {
                if (attributes[i + 1] != null) w.Write(" {0}=\"{1}\"", attributes[i], Encode(attributes[i + 1]));
            }
            w.Write(">");
        }
    }
}
