/*
 * STAND-IN minimal DOM for the stand-in browser engine (WebBrowser.cs): a page's title, its
 * forms and their inputs (found by id), and the page source as the document element's OuterHTML.
 * Setting an input's InnerText sets its value, as the Windows control does; the script
 * "submit()" posts the form it was invoked on. Nothing else of a DOM is kept.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using Mono.WebBrowser.DOM;

#pragma warning disable 67 // node events the control may hook but this stand-in never raises

namespace Mono.WebKit
{
    class ElementList : ArrayList, IElementCollection
    {
        IElement IElementCollection.this[int i] { get => (IElement)base[i]; set => base[i] = value; }
        INode INodeList.this[int i] { get => (INode)base[i]; set => base[i] = value; }
    }

    abstract class Node : INode
    {
        public virtual IDocument Owner => throw new NotImplementedException();
        public INode InsertBefore(INode child, INode refChild) => throw new NotImplementedException();
        public INode ReplaceChild(INode child, INode oldChild) => throw new NotImplementedException();
        public INode RemoveChild(INode child) => throw new NotImplementedException();
        public INode AppendChild(INode child) => throw new NotImplementedException();
        public void FireEvent(string name) => throw new NotImplementedException();
        public void AttachEventHandler(string name, EventHandler handler) { }
        public void DetachEventHandler(string name, EventHandler handler) { }
        public void AttachEventHandler(string name, Delegate handler) { }
        public void DetachEventHandler(string name, Delegate handler) { }
        public IAttributeCollection Attributes => throw new NotImplementedException();
        public INodeList ChildNodes => throw new NotImplementedException();
        public INode FirstChild => throw new NotImplementedException();
        public INode LastChild => throw new NotImplementedException();
        public string LocalName => throw new NotImplementedException();
        public INode Next => throw new NotImplementedException();
        public INode Parent => throw new NotImplementedException();
        public INode Previous => throw new NotImplementedException();
        public virtual NodeType Type => NodeType.Element;
        public virtual string Value { get; set; }
        public IntPtr AccessibleObject => IntPtr.Zero;
        public event NodeEventHandler Click, DoubleClick, KeyDown, KeyPress, KeyUp, MouseDown, MouseEnter,
            MouseLeave, MouseMove, MouseOver, MouseUp, OnFocus, OnBlur;
    }

    class Element : Node, IElement
    {
        readonly Document doc;
        readonly Dictionary<string, string> attrs;
        internal readonly string tag;
        internal readonly Element form;
        internal readonly ElementList inputs = new ElementList();
        string outer;

        internal Element(Document doc, string tag, Dictionary<string, string> attrs, Element form, string outer)
        {
            this.doc = doc; this.tag = tag; this.attrs = attrs; this.form = form; this.outer = outer;
        }

        // The owner document, told which element a script runs on (HtmlElement.InvokeMember).
        public override IDocument Owner => doc.On(this);

        public string GetAttribute(string name) => attrs.TryGetValue(name, out string v) ? v : "";
        public bool HasAttribute(string name) => attrs.ContainsKey(name);
        public void SetAttribute(string name, string value) => attrs[name] = value;
        public string InnerText { get => GetAttribute("value"); set => attrs["value"] = value; }
        public string OuterHTML { get => outer; set => throw new NotImplementedException(); }
        public string TagName => tag.ToUpperInvariant();

        public IElement AppendChild(IElement child) => throw new NotImplementedException();
        public void Blur() { }
        public void Focus() { }
        public IElementCollection GetElementsByTagName(string name) => throw new NotImplementedException();
        public void ScrollIntoView(bool top) { }
        public IElementCollection All => throw new NotImplementedException();
        public IElementCollection Children => throw new NotImplementedException();
        public int ClientWidth => 0;
        public int ClientHeight => 0;
        public int ScrollHeight => 0;
        public int ScrollWidth => 0;
        public int ScrollLeft { get; set; }
        public int ScrollTop { get; set; }
        public int OffsetHeight => 0;
        public int OffsetWidth => 0;
        public int OffsetLeft => 0;
        public int OffsetTop => 0;
        public IElement OffsetParent => null;
        public string InnerHTML { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public string OuterText { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public string Style { get; set; }
        public int TabIndex { get; set; }
        public bool Disabled { get; set; }
        public Stream ContentStream => throw new NotImplementedException();
    }

    class Document : Node, IDocument
    {
        readonly WebBrowser browser;
        readonly string url;
        readonly Element root;
        readonly ElementList forms = new ElementList();
        readonly List<Element> all = new List<Element>();
        Element target;

        internal Document(WebBrowser browser, string url, string html)
        {
            this.browser = browser;
            this.url = url;
            root = new Element(this, "html", new Dictionary<string, string>(), null, html);
            Title = WebUtility.HtmlDecode(Regex.Match(html, "<title[^>]*>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline).Groups[1].Value).Trim();

            Element form = null;
            foreach (Match m in Regex.Matches(html, "<(/?)(form|input|textarea|select)\\b([^>]*)>", RegexOptions.IgnoreCase))
            {
                string tag = m.Groups[2].Value.ToLowerInvariant();
                if (m.Groups[1].Value == "/") { if (tag == "form") form = null; continue; }
                Dictionary<string, string> attrs = new Dictionary<string, string>();
                foreach (Match a in Regex.Matches(m.Groups[3].Value, "([\\w-]+)\\s*=\\s*(?:\"([^\"]*)\"|'([^']*)'|([^\\s>]+))"))
                    attrs[a.Groups[1].Value.ToLowerInvariant()] = WebUtility.HtmlDecode(a.Groups[2].Value + a.Groups[3].Value + a.Groups[4].Value);
                Element e = new Element(this, tag, attrs, form, m.Value);
                all.Add(e);
                if (tag == "form") { forms.Add(e); form = e; }
                else if (form != null) form.inputs.Add(e);
            }
        }

        internal Document On(Element e) { target = e; return this; }

        public override IDocument Owner => this;
        public override NodeType Type => NodeType.Document;
        public string Title { get; set; }
        public string Url => url;
        public IElement DocumentElement => root;
        public IElementCollection Forms => forms;
        public IElement GetElementById(string id) => all.Find(e => e.GetAttribute("id") == id);

        /// <summary>
        /// Only "submit()" is understood: it submits the form the script was invoked on (or the
        /// form of the input it was invoked on), with its inputs, to its action by its method.
        /// </summary>
        public string InvokeScript(string script)
        {
            if (!script.Contains("submit()")) throw new NotImplementedException(script);
            Element form = target == null ? (Element)forms[0] : target.tag == "form" ? target : target.form;
            List<string> pairs = new List<string>();
            foreach (Element e in form.inputs)
                if (e.GetAttribute("name") != "")
                    pairs.Add(Uri.EscapeDataString(e.GetAttribute("name")) + "=" + Uri.EscapeDataString(e.InnerText));
            string data = string.Join("&", pairs);
            string action = new Uri(new Uri(url), form.GetAttribute("action")).AbsoluteUri;
            if (form.GetAttribute("method").ToLowerInvariant() == "post")
                browser.Open(action, data);
            else
                browser.Open(action.Split('?')[0] + "?" + data, null);
            return "";
        }

        public IAttribute CreateAttribute(string name) => throw new NotImplementedException();
        public IElement CreateElement(string tagName) => throw new NotImplementedException();
        public IElement GetElement(int x, int y) => throw new NotImplementedException();
        public IElementCollection GetElementsByTagName(string name) => throw new NotImplementedException();
        public void Write(string text) => throw new NotImplementedException();
        public IElement Active => null;
        public string ActiveLinkColor { get; set; }
        public IElementCollection Anchors => throw new NotImplementedException();
        public IElementCollection Applets => throw new NotImplementedException();
        public string Background { get; set; }
        public string BackColor { get; set; }
        public IElement Body => throw new NotImplementedException();
        public string Charset { get; set; } = "UTF-8";
        public string Cookie { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public IDocumentType DocType => null;
        public string Domain => new Uri(url).Host;
        public string ForeColor { get; set; }
        public IElementCollection Images => throw new NotImplementedException();
        public IDOMImplementation Implementation => throw new NotImplementedException();
        public string LinkColor { get; set; }
        public IElementCollection Links => throw new NotImplementedException();
        public IStylesheetList Stylesheets => throw new NotImplementedException();
        public string VisitedLinkColor { get; set; }
        public IWindow Window => throw new NotImplementedException();
        public event EventHandler LoadStopped;
    }
}
