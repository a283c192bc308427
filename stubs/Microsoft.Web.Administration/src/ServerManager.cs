// Stand-in for IIS's Microsoft.Web.Administration (Windows-only, not served): the sites and their bindings are kept
// in one XML file (<sites><site name=".."><binding protocol=".." bindingInformation=".." certificateHash=".."
// certificateStoreName=".." /></site></sites>), at $APPLICATIONHOST_CONFIG or applicationHost.xml in the
// program's folder. CommitChanges writes the file back.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    public class ServerManager
    {
        private readonly string path;
        private readonly XDocument document;

        public ServerManager()
        {
            path = Environment.GetEnvironmentVariable("APPLICATIONHOST_CONFIG");
            if (string.IsNullOrEmpty(path))
                path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "applicationHost.xml");
            document = File.Exists(path) ? XDocument.Load(path) : new XDocument(new XElement("sites"));
            Sites = new SiteCollection(document.Root);
        }

        public SiteCollection Sites { get; private set; }

        public void CommitChanges()
        {
            document.Save(path);
        }
    }

    public class SiteCollection : IEnumerable<Site>
    {
        private readonly XElement sites;

        internal SiteCollection(XElement sites)
        {
            this.sites = sites;
        }

        /// <summary>The site of that name, or null when there is none.</summary>
        public Site this[string name]
        {
            get
            {
                var site = sites.Elements("site").FirstOrDefault(s => (string)s.Attribute("name") == name);
                return site == null ? null : new Site(site);
            }
        }

        public IEnumerator<Site> GetEnumerator()
        {
            return sites.Elements("site").Select(s => new Site(s)).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class Site
    {
        internal Site(XElement element)
        {
            Name = (string)element.Attribute("name");
            Bindings = new BindingCollection(element);
        }

        public string Name { get; private set; }
        public BindingCollection Bindings { get; private set; }
    }

    public class BindingCollection : IEnumerable<Binding>
    {
        private readonly XElement site;

        internal BindingCollection(XElement site)
        {
            this.site = site;
        }

        public Binding Add(string bindingInformation, byte[] certificateHash, string certificateStoreName)
        {
            // The protocol is set to http here, whereas IIS's Add with a certificate hash and
            // store name makes an https binding.
            var element = new XElement("binding",
                new XAttribute("protocol", "http"),
                new XAttribute("bindingInformation", bindingInformation),
                new XAttribute("certificateHash", BitConverter.ToString(certificateHash).Replace("-", "")),
                new XAttribute("certificateStoreName", certificateStoreName));
            site.Add(element);
            return new Binding(element);
        }

        public void Remove(Binding binding)
        {
            binding.Element.Remove();
        }

        public IEnumerator<Binding> GetEnumerator()
        {
            // A copy, so that a binding may be removed while the caller walks the bindings.
            return site.Elements("binding").Select(b => new Binding(b)).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class Binding
    {
        internal Binding(XElement element)
        {
            Element = element;
        }

        internal XElement Element { get; private set; }

        /// <summary>An attribute of the binding (protocol, bindingInformation, certificateHash ...); "" when unset.</summary>
        public object this[string attributeName]
        {
            get { return (string)Element.Attribute(attributeName) ?? string.Empty; }
        }

        public string Protocol
        {
            get { return (string)this["protocol"]; }
            set { Element.SetAttributeValue("protocol", value); }
        }

        /// <summary>
        /// There is no setter here, while IIS's Binding lets BindingInformation be changed.
        /// </summary>
        public string BindingInformation
        {
            get { return (string)this["bindingInformation"]; }
        }
    }
}
