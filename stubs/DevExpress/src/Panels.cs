// Stand-in for DevExpress CallbackPanel, PopupControl, PopupMenu/Menu, TextBox, Button and LoadingPanel (MVC
// extensions): a callback panel is a div holding what SetContent writes; a popup control a hidden section with
// its header and content (loaded from the callback address by the page's script when LoadContentViaCallback is
// set); a menu a list of its items; a text box an input; a button a button element whose Click handler runs on
// click; a loading panel a hidden div.
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Mvc;
using DevExpress.Utils;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxPopupControl;

namespace DevExpress.Web.Mvc
{
    public class CallbackPanelSettings : SettingsBase
    {
        internal Action Content;

        /// <summary>
        /// ShowLoadingPanel is never read in this stub, so no loading panel appears during a
        /// callback, unlike DevExpress, which shows one over the panel while its callback runs.
        /// </summary>
        public bool ShowLoadingPanel { get; set; } = true;

        public void SetContent(Action contentMethod) { Content = contentMethod; }
    }

    public class CallbackPanelExtension : ExtensionBase
    {
        public CallbackPanelExtension(CallbackPanelSettings settings, ViewContext viewContext) : base(settings, viewContext) { }

        protected override void RenderControl(TextWriter w)
        {
            var settings = (CallbackPanelSettings)Settings;
            WriteBeginTag(w, "div", "dx-callbackpanel");
            if (settings.Content != null) settings.Content();
            w.Write("</div>");
        }
    }

    public class PopupControlStyles
    {
        public AppearanceStyle Content { get; } = new AppearanceStyle();
    }

    public class PopupControlSettings : SettingsBase
    {
        internal Action Content;
        internal string HeaderTemplate;

        public LoadContentViaCallback LoadContentViaCallback { get; set; }
        /// <summary>
        /// AllowDragging, PopupAnimationType and the two alignments are stored but never rendered
        /// in this stub, unlike DevExpress, which lets the user drag the popup, animates it and
        /// places it by them.
        /// </summary>
        public bool AllowDragging { get; set; }
        public bool Modal { get; set; }
        public string HeaderText { get; set; }
        public CloseAction CloseAction { get; set; }
        public AnimationType PopupAnimationType { get; set; }
        public PopupHorizontalAlign PopupHorizontalAlign { get; set; }
        public PopupVerticalAlign PopupVerticalAlign { get; set; }
        public PopupControlStyles Styles { get; } = new PopupControlStyles();

        public void SetContent(Action contentMethod) { Content = contentMethod; }
        public void SetHeaderTemplateContent(string content) { HeaderTemplate = content; }
    }

    public class PopupControlExtension : ExtensionBase
    {
        public PopupControlExtension(PopupControlSettings settings, ViewContext viewContext) : base(settings, viewContext) { }

        protected override void RenderControl(TextWriter w)
        {
            var settings = (PopupControlSettings)Settings;
            WriteBeginTag(w, "section", "dx-popup" + (settings.Modal ? " dx-modal" : string.Empty),
                "hidden", "hidden",
                "data-load-content", settings.LoadContentViaCallback == LoadContentViaCallback.None ? null : settings.LoadContentViaCallback.ToString(),
                "data-close-action", settings.CloseAction.ToString());
            w.Write("<header class=\"dx-popup-header\">{0}", settings.HeaderTemplate ?? HttpUtility.HtmlEncode(settings.HeaderText));
            if (settings.CloseAction == CloseAction.CloseButton) w.Write("<button type=\"button\" class=\"dx-popup-close\">&times;</button>");
            w.Write("</header>");
            var css = settings.Styles.Content.ToCss();
            w.Write("<div class=\"dx-popup-content\"{0}>", css.Length > 0 ? " style=\"" + Encode(css) + "\"" : string.Empty);
            if (settings.Content != null) settings.Content();
            w.Write("</div></section>");
        }
    }

    public class MVCxMenuItem : ASPxMenu.MenuItem
    {
        public MVCxMenuItemCollection Items { get; } = new MVCxMenuItemCollection();
    }

    public class MVCxMenuItemCollection : List<MVCxMenuItem>
    {
        public MVCxMenuItem Add(Action<MVCxMenuItem> method)
        {
            var item = new MVCxMenuItem();
            method(item);
            Add(item);
            return item;
        }
    }

    public class MenuSettings : SettingsBase
    {
        public MVCxMenuItemCollection Items { get; } = new MVCxMenuItemCollection();
        /// <summary>
        /// ShowPopOutImages is never read here, so submenus get no pop-out arrow, unlike
        /// DevExpress, which shows one for items with subitems by this setting.
        /// </summary>
        public DefaultBoolean ShowPopOutImages { get; set; }
        internal virtual bool IsPopup { get { return false; } }
    }

    public class PopupMenuSettings : MenuSettings
    {
        public PopupAction PopupAction { get; set; }
        internal override bool IsPopup { get { return true; } }
    }

    public class MenuExtension : ExtensionBase
    {
        public MenuExtension(MenuSettings settings, ViewContext viewContext) : base(settings, viewContext) { }

        protected override void RenderControl(TextWriter w)
        {
            var settings = (MenuSettings)Settings;
            var popup = settings as PopupMenuSettings;
            WriteBeginTag(w, "ul", popup != null ? "dx-popupmenu" : "dx-menu",
                "hidden", popup != null ? "hidden" : null,
                "data-popup-action", popup != null ? popup.PopupAction.ToString() : null);
            WriteItems(w, settings.Items);
            w.Write("</ul>");
        }

        private void WriteItems(TextWriter w, List<MVCxMenuItem> items)
        {
            foreach (var item in items)
            {
                w.Write("<li data-name=\"{0}\" class=\"dx-menu-item{1}{2}\">", Encode(item.Name),
                    item.Enabled ? string.Empty : " dx-disabled", item.BeginGroup ? " dx-begin-group" : string.Empty);
                var text = (string.IsNullOrEmpty(item.Image.Url) ? string.Empty : "<img src=\"" + Encode(ResolveUrl(item.Image.Url)) + "\" alt=\"\" />")
                    + HttpUtility.HtmlEncode(item.Text);
                if (!string.IsNullOrEmpty(item.NavigateUrl) && item.Enabled) w.Write("<a href=\"{0}\">{1}</a>", Encode(ResolveUrl(item.NavigateUrl)), text);
                else w.Write("<span>{0}</span>", text);
                if (item.Items.Count > 0)
                {
                    w.Write("<ul>");
                    WriteItems(w, item.Items);
                    w.Write("</ul>");
                }
                w.Write("</li>");
            }
        }
    }

    public class TextBoxProperties
    {
        public string NullText { get; set; }
        public ClientSideEvents ClientSideEvents { get; } = new ClientSideEvents();
    }

    public class TextBoxSettings : SettingsBase
    {
        public string Text { get; set; }
        public TextBoxProperties Properties { get; } = new TextBoxProperties();
    }

    public class TextBoxExtension : ExtensionBase
    {
        public TextBoxExtension(TextBoxSettings settings, ViewContext viewContext) : base(settings, viewContext) { }

        protected override void RenderControl(TextWriter w)
        {
            var settings = (TextBoxSettings)Settings;
            foreach (var handler in settings.Properties.ClientSideEvents.Handlers) settings.ClientSideEvents.Handlers[handler.Key] = handler.Value;
            var posted = ViewContext.HttpContext.Request[settings.Name];
            WriteBeginTag(w, "input", "dx-textbox", "type", "text", "name", settings.Name,
                "placeholder", settings.Properties.NullText, "value", posted ?? settings.Text);
        }
    }

    public class ButtonImages
    {
        public ImageProperties Image { get; } = new ImageProperties();
    }

    public class ButtonSettings : SettingsBase
    {
        public string Text { get; set; }
        /// <summary>
        /// Images.Image is never rendered in this stub, so the button shows only its Text, unlike
        /// DevExpress, which shows the image on the button.
        /// </summary>
        public ButtonImages Images { get; } = new ButtonImages();
    }

    public class ButtonExtension : ExtensionBase
    {
        public ButtonExtension(ButtonSettings settings, ViewContext viewContext) : base(settings, viewContext) { }

        protected override void RenderControl(TextWriter w)
        {
            var settings = (ButtonSettings)Settings;
            var click = settings.ClientSideEvents.Click;
            WriteBeginTag(w, "button", "dx-button", "type", "button", "name", settings.Name,
                "onclick", string.IsNullOrEmpty(click) ? null : "(" + click + ")(this, { htmlEvent: event });");
            w.Write("{0}</button>", HttpUtility.HtmlEncode(settings.Text));
        }
    }

    public class LoadingPanelSettings : SettingsBase
    {
        public bool Modal { get; set; }
        public string ContainerElementID { get; set; }
        public int HorizontalOffset { get; set; }
        public string Text { get; set; } = "Loading&hellip;";
    }

    public class LoadingPanelExtension : ExtensionBase
    {
        public LoadingPanelExtension(LoadingPanelSettings settings, ViewContext viewContext) : base(settings, viewContext) { }

        protected override void RenderControl(TextWriter w)
        {
            var settings = (LoadingPanelSettings)Settings;
            WriteBeginTag(w, "div", "dx-loadingpanel" + (settings.Modal ? " dx-modal" : string.Empty), "hidden", "hidden",
                "data-container", settings.ContainerElementID, "data-horizontal-offset", settings.HorizontalOffset.ToString());
            w.Write("{0}</div>", settings.Text);
        }
    }
}

namespace DevExpress.Web.ASPxMenu
{
    public class MenuItem
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string NavigateUrl { get; set; }
        public bool Enabled { get; set; } = true;
        public bool BeginGroup { get; set; }
        public Mvc.ImageProperties Image { get; } = new Mvc.ImageProperties();
    }
}
