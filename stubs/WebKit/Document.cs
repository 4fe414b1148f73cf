// Part of the browser-engine stand-in (see WebBrowser.cs): a loaded page, its parser, its window,
// and the two scripts that Mono's HtmlElement.InvokeMember sends, submit() and click().
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class Document : Node, IDocument
    {
        static readonly Regex Tag = new Regex(@"\G<(/?)([A-Za-z][\w:-]*)((?:""[^""]*""|'[^']*'|[^'"">])*)>");
        static readonly Regex Skipped = new Regex(@"\G<!(--.*?--|[^>]*)>", RegexOptions.Singleline);
        static readonly Regex Attribute = new Regex(@"([^\s=/]+)(?:\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s""'>]+)))?");
        internal readonly WebBrowser Browser;
        readonly string url;
        readonly Element root;
        /// <summary>The element whose Owner was asked last: InvokeScript acts on it.</summary>
        internal Element Invoker;

        internal Document(WebBrowser browser, string url, string html)
        {
            Browser = browser;
            this.url = url;
            root = new Element(this, "HTML") { Source = html };
            List<Element> open = new List<Element> { root };
            int at = 0;
            while (at < html.Length)
            {
                int next = html.IndexOf('<', at + 1);
                Match skipped = Skipped.Match(html, at), tag = Tag.Match(html, at);
                if (skipped.Success)
                    next = at + skipped.Length;
                else if (!tag.Success)
                    open[open.Count - 1].Nodes.Add(html.Substring(at, (next < 0 ? html.Length : next) - at));
                else if (tag.Groups[1].Length > 0)
                {
                    int index = open.FindLastIndex(e => e.TagName == tag.Groups[2].Value.ToUpperInvariant());
                    if (index > 0)
                        open.RemoveRange(index, open.Count - index);
                }
                else if (!tag.Groups[2].Value.Equals("html", StringComparison.OrdinalIgnoreCase))
                {
                    Element element = new Element(this, tag.Groups[2].Value);
                    foreach (Match attribute in Attribute.Matches(tag.Groups[3].Value))
                        element.SetAttribute(attribute.Groups[1].Value, WebUtility.HtmlDecode(attribute.Groups[2].Value + attribute.Groups[3].Value + attribute.Groups[4].Value));
                    open[open.Count - 1].Nodes.Add(element);
                    if (!element.IsVoid && !tag.Groups[3].Value.EndsWith("/"))
                        open.Add(element);
                }
                if (tag.Success)
                    next = at + tag.Length;
                at = next < 0 ? html.Length : next;
            }
        }

        public string Url { get { return url; } }
        public IElement DocumentElement { get { return root; } }
        public IElement Body { get { ElementList body = root.Find(e => e.TagName == "BODY"); return body.Count > 0 ? body[0] : root; } }
        public IElementCollection Images { get { return root.GetElementsByTagName("img"); } }
        public IElementCollection Forms { get { return root.GetElementsByTagName("form"); } }
        public IElementCollection GetElementsByTagName(string id) { return root.GetElementsByTagName(id); }
        public IWindow Window { get { return Browser.Window; } }
        public override IDocument Owner { get { return this; } }

        /// <summary>"submit()" on a FORM posts it; "click()" on a submit INPUT posts its form with the button's own value.</summary>
        public string InvokeScript(string script)
        {
            // Only the method name before "()" is read, and any other script throws; a browser
            // engine runs the whole script and can return its result, but here the answer is
            // always null.
            string method = Regex.Match(script, @"(\w+)\(\)").Groups[1].Value;
            if (method == "submit" && Invoker.TagName == "FORM")
                Submit(Invoker, null);
            else if (method == "click" && Invoker.TagName == "INPUT" && Invoker.GetAttribute("type").ToLowerInvariant() == "submit")
                Submit(FormOf(Invoker), Invoker);
            else
                throw new NotSupportedException(script);
            return null;
        }

        Element FormOf(Element input)
        {
            foreach (Element form in Forms)
                if (form.Find(e => e == input).Count > 0)
                    return form;
            throw new InvalidOperationException("The button is in no form.");
        }

        void Submit(Element form, Element button)
        {
            List<string> fields = new List<string>();
            foreach (Element input in form.GetElementsByTagName("input"))
            {
                string type = input.GetAttribute("type").ToLowerInvariant(), name = input.GetAttribute("name");
                if (name != "" && (input == button || type == "" || type == "text" || type == "hidden" || type == "password"))
                    fields.Add(WebUtility.UrlEncode(name) + "=" + WebUtility.UrlEncode(input.GetAttribute("value")));
            }
            string data = string.Join("&", fields.ToArray());
            Uri action = new Uri(new Uri(url), form.GetAttribute("action"));
            if (form.GetAttribute("method").Equals("post", StringComparison.OrdinalIgnoreCase))
                Browser.Open("POST", action, Encoding.UTF8.GetBytes(data));
            else
                Browser.Open("GET", new UriBuilder(action) { Query = data }.Uri, null);
        }

        /// <summary>
        /// These members throw NotSupportedException, unlike a browser engine's document, which
        /// gives its title, cookie, links and anchors and finds an element by id.
        /// </summary>
        public IElement Active { get { throw new NotSupportedException(); } }
        public string ActiveLinkColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IElementCollection Anchors { get { throw new NotSupportedException(); } }
        public IElementCollection Applets { get { throw new NotSupportedException(); } }
        public string Background { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string BackColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string Charset { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string Cookie { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IDocumentType DocType { get { throw new NotSupportedException(); } }
        public string Domain { get { throw new NotSupportedException(); } }
        public string ForeColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IDOMImplementation Implementation { get { throw new NotSupportedException(); } }
        public string LinkColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IElementCollection Links { get { throw new NotSupportedException(); } }
        public IStylesheetList Stylesheets { get { throw new NotSupportedException(); } }
        public string Title { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string VisitedLinkColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public event EventHandler LoadStopped;
        public IAttribute CreateAttribute(string name) { throw new NotSupportedException(); }
        public IElement CreateElement(string tagName) { throw new NotSupportedException(); }
        public IElement GetElementById(string id) { throw new NotSupportedException(); }
        public IElement GetElement(int x, int y) { throw new NotSupportedException(); }
        public void Write(string text) { throw new NotSupportedException(); }
    }

    public class Window : IWindow
    {
        /// <summary>
        /// None of these events is ever raised here, whereas a browser engine's window raises them
        /// on load, focus, errors and scrolling.
        /// </summary>
        public event EventHandler Load, Unload, OnFocus, OnBlur, Error, Scroll;
        /// <summary>No page is laid out, so there is nothing to scroll.</summary>
        public void ScrollTo(int x, int y) { }
        /// <summary>
        /// A browser engine's window gives its document, frames, parent and history; in this stub
        /// these members throw.
        /// </summary>
        public IDocument Document { get { throw new NotSupportedException(); } }
        public IWindowCollection Frames { get { throw new NotSupportedException(); } }
        public string Name { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IWindow Parent { get { throw new NotSupportedException(); } }
        public string StatusText { get { throw new NotSupportedException(); } }
        public IWindow Top { get { throw new NotSupportedException(); } }
        public IHistory History { get { throw new NotSupportedException(); } }
        public void AttachEventHandler(string eventName, EventHandler handler) { throw new NotSupportedException(); }
        public void DetachEventHandler(string eventName, EventHandler handler) { throw new NotSupportedException(); }
        public void Focus() { throw new NotSupportedException(); }
        public void Open(string url) { throw new NotSupportedException(); }
    }
}
