// Part of the browser-engine stand-in (see WebBrowser.cs): the DOM that Mono's HtmlDocument,
// HtmlElement, HtmlElementCollection and HtmlWindow wrap, built by a small tolerant HTML parser.
// Members that those wrappers do not call for this program throw NotSupportedException.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class Node : INode
    {
        /// <summary>
        /// The base node throws for its attributes, children, siblings, parent and value, which a
        /// DOM node supplies, and its mouse and key events are never raised.
        /// </summary>
        public virtual IDocument Owner { get { throw new NotSupportedException(); } }
        public IAttributeCollection Attributes { get { throw new NotSupportedException(); } }
        public INodeList ChildNodes { get { throw new NotSupportedException(); } }
        public INode FirstChild { get { throw new NotSupportedException(); } }
        public INode LastChild { get { throw new NotSupportedException(); } }
        public string LocalName { get { throw new NotSupportedException(); } }
        public INode Next { get { throw new NotSupportedException(); } }
        public INode Parent { get { throw new NotSupportedException(); } }
        public INode Previous { get { throw new NotSupportedException(); } }
        public NodeType Type { get { throw new NotSupportedException(); } }
        public string Value { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IntPtr AccessibleObject { get { throw new NotSupportedException(); } }
        public event NodeEventHandler Click, DoubleClick, KeyDown, KeyPress, KeyUp, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseOver, MouseUp, OnFocus, OnBlur;
        public INode InsertBefore(INode newChild, INode refChild) { throw new NotSupportedException(); }
        public INode ReplaceChild(INode newChild, INode oldChild) { throw new NotSupportedException(); }
        public INode RemoveChild(INode child) { throw new NotSupportedException(); }
        public INode AppendChild(INode child) { throw new NotSupportedException(); }
        public void FireEvent(string eventName) { throw new NotSupportedException(); }
        public void AttachEventHandler(string eventName, EventHandler handler) { throw new NotSupportedException(); }
        public void DetachEventHandler(string eventName, EventHandler handler) { throw new NotSupportedException(); }
        public void AttachEventHandler(string eventName, Delegate handler) { throw new NotSupportedException(); }
        public void DetachEventHandler(string eventName, Delegate handler) { throw new NotSupportedException(); }
    }

    public class ElementList : ArrayList, IElementCollection
    {
        public new IElement this[int index] { get { return (IElement)base[index]; } set { base[index] = value; } }
        INode INodeList.this[int index] { get { return this[index]; } set { base[index] = value; } }
    }

    public class Element : Node, IElement
    {
        static readonly string[] Void = { "AREA", "BASE", "BR", "COL", "EMBED", "HR", "IMG", "INPUT", "LINK", "META", "PARAM", "SOURCE", "WBR" };
        readonly Document document;
        readonly string tag;
        readonly List<KeyValuePair<string, string>> attributes = new List<KeyValuePair<string, string>>();
        /// <summary>The children: elements, and text as received.</summary>
        internal readonly List<object> Nodes = new List<object>();
        internal Bitmap Image;
        /// <summary>Set on the document element: the page as received, which IE gives as its OuterHTML.</summary>
        internal string Source;

        internal Element(Document document, string tag)
        {
            this.document = document;
            this.tag = tag.ToUpperInvariant();
        }

        internal bool IsVoid { get { return Array.IndexOf(Void, tag) >= 0; } }

        /// <summary>The element's Owner answers for it: the script invoked next is run on this element.</summary>
        public override IDocument Owner { get { document.Invoker = this; return document; } }
        public string TagName { get { return tag; } }
        public IElementCollection All { get { return Find(e => true); } }
        /// <summary>
        /// The size is 0 unless a bitmap has been set on the element; a browser engine gives the
        /// laid-out size of any element.
        /// </summary>
        public int ClientWidth { get { return Image == null ? 0 : Image.Width; } }
        public int ClientHeight { get { return Image == null ? 0 : Image.Height; } }
        public string Style { get { return GetAttribute("style"); } set { SetAttribute("style", value); document.Browser.Invalidate(); } }

        public string InnerText
        {
            get
            {
                StringBuilder text = new StringBuilder();
                foreach (object child in Nodes)
                    text.Append(child is Element ? ((Element)child).InnerText : WebUtility.HtmlDecode((string)child));
                return text.ToString();
            }
            // Setting the text throws here; in a DOM, setting it replaces the element's content.
            set { throw new NotSupportedException(); }
        }

        /// <summary>As IE writes it: upper-case tag, attributes in source order, a value bare when it is only letters, digits, '-', '_' and '.'.</summary>
        public string OuterHTML
        {
            get
            {
                if (Source != null)
                    return Source;
                StringBuilder html = new StringBuilder("<" + tag);
                foreach (KeyValuePair<string, string> attribute in attributes)
                    html.Append(" " + attribute.Key + "=" + (Regex.IsMatch(attribute.Value, @"^[A-Za-z0-9_.-]+$") ? attribute.Value : "\"" + attribute.Value.Replace("\"", "&quot;") + "\""));
                html.Append(">");
                if (IsVoid)
                    return html.ToString();
                foreach (object child in Nodes)
                    html.Append(child is Element ? ((Element)child).OuterHTML : child);
                return html + "</" + tag + ">";
            }
            set { throw new NotSupportedException(); }
        }

        int IndexOf(string name)
        {
            return attributes.FindIndex(a => string.Equals(a.Key, name, StringComparison.OrdinalIgnoreCase));
        }

        public bool HasAttribute(string name) { return IndexOf(name) >= 0; }

        /// <summary>"" when absent; "id" answers with the name when there is no id, as IE's document.all finds elements by name.</summary>
        public string GetAttribute(string name)
        {
            int index = IndexOf(name);
            if (index >= 0)
                return attributes[index].Value;
            // A DOM getAttribute gives only the attribute asked for; this stub answers "id" with
            // the name attribute when the element has no id.
            return name.Equals("id", StringComparison.OrdinalIgnoreCase) ? GetAttribute("name") : "";
        }

        public void SetAttribute(string name, string value)
        {
            int index = IndexOf(name);
            if (index >= 0)
                attributes[index] = new KeyValuePair<string, string>(attributes[index].Key, value);
            else
                attributes.Add(new KeyValuePair<string, string>(name.ToLowerInvariant(), value));
        }

        /// <summary>The descendants that match, in document order.</summary>
        internal ElementList Find(Predicate<Element> match)
        {
            ElementList found = new ElementList();
            foreach (object child in Nodes)
            {
                Element element = child as Element;
                if (element == null)
                    continue;
                if (match(element))
                    found.Add(element);
                found.AddRange(element.Find(match));
            }
            return found;
        }

        public IElementCollection GetElementsByTagName(string id) { return Find(e => e.tag == id.ToUpperInvariant()); }

        /// <summary>
        /// These members throw NotSupportedException, whereas a browser engine reports scroll and
        /// offset sizes and supports focus, blur and appending children.
        /// </summary>
        public IElementCollection Children { get { throw new NotSupportedException(); } }
        public int ScrollHeight { get { throw new NotSupportedException(); } }
        public int ScrollWidth { get { throw new NotSupportedException(); } }
        public int ScrollLeft { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public int ScrollTop { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public int OffsetHeight { get { throw new NotSupportedException(); } }
        public int OffsetWidth { get { throw new NotSupportedException(); } }
        public int OffsetLeft { get { throw new NotSupportedException(); } }
        public int OffsetTop { get { throw new NotSupportedException(); } }
        public IElement OffsetParent { get { throw new NotSupportedException(); } }
        public string InnerHTML { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string OuterText { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public int TabIndex { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public bool Disabled { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public Stream ContentStream { get { throw new NotSupportedException(); } }
        public IElement AppendChild(IElement child) { throw new NotSupportedException(); }
        public void Blur() { throw new NotSupportedException(); }
        public void Focus() { throw new NotSupportedException(); }
        public void ScrollIntoView(bool alignWithTop) { throw new NotSupportedException(); }
    }
}
