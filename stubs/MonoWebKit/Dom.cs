// A plain stand-in for the HTML engine behind System.Windows.Forms.WebBrowser under Mono: not a real
// browser. This file holds its DOM (one stable object per node, all guarded by one lock) and a small
// tolerant HTML parser/serializer. There is no CSS beyond "display:none" and no script engine.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
#pragma warning disable 67 // events of the interfaces that this stand-in never raises
    public class Node : IElement
    {
        internal static readonly object Gate = new object(); // guards every DOM in the process
        internal Doc doc;
        internal Node parent;
        internal readonly string tag;   // lower case; null for a text node
        internal string text;           // text nodes only, entities decoded
        internal readonly List<Node> kids = new List<Node>();
        readonly List<string[]> attrs = new List<string[]>();

        internal Node(Doc doc, string tag, string text = null) { this.doc = doc; this.tag = tag; this.text = text; }
        protected static NotSupportedException NS() => new NotSupportedException("not supported by the mono-webkit stand-in");
        internal void Changed() { if (doc != null && doc.browser != null) doc.browser.Repaint(); }

        // ---- tree ----
        internal void Insert(Node child, int at)
        {
            if (child.parent != null) child.parent.kids.Remove(child);
            child.parent = this; child.doc = doc;
            kids.Insert(at < 0 ? kids.Count : at, child);
        }
        internal void SetKids(List<Node> nodes)
        {
            foreach (var k in kids) k.parent = null;
            kids.Clear();
            foreach (var k in nodes) Insert(k, -1);
        }
        public IElement AppendChild(IElement child) { AppendChild((INode)child); return child; }
        public INode AppendChild(INode child) { lock (Gate) Insert((Node)child, -1); Changed(); return child; }
        public INode RemoveChild(INode child) { lock (Gate) if (kids.Remove((Node)child)) ((Node)child).parent = null; Changed(); return child; }
        Node Kid(Node p, int i) { lock (Gate) return p != null && i >= 0 && i < p.kids.Count ? p.kids[i] : null; }
        public INode FirstChild => Kid(this, 0);
        public INode LastChild => Kid(this, kids.Count - 1);
        public INode Next => Kid(parent, parent == null ? -1 : parent.kids.IndexOf(this) + 1);
        public INode Previous => Kid(parent, parent == null ? -1 : parent.kids.IndexOf(this) - 1);
        public INode Parent => parent;
        /// <summary>
        /// Unlike a browser DOM, reading Owner also has a side effect: it records this node for the
        /// current thread, so the next InvokeScript on that thread can click it, and that call
        /// clears the record.
        /// </summary>
        public IDocument Owner { get { Doc.ownerAskedBy = this; return doc; } } // see Doc.InvokeScript
        public string LocalName => tag;
        public string TagName => tag == null ? "#text" : tag.ToUpperInvariant();
        public NodeType Type => tag == null ? NodeType.Text : this is Doc ? NodeType.Document : NodeType.Element;
        public string Value { get => text; set { if (tag == null) { lock (Gate) text = value; Changed(); } } }
        internal Node Find(Predicate<Node> p)
        {
            if (p(this)) return this;
            foreach (var k in kids) { var f = k.Find(p); if (f != null) return f; }
            return null;
        }

        // ---- attributes and style ----
        string[] Attr(string name) => attrs.Find(a => string.Equals(a[0], name, StringComparison.OrdinalIgnoreCase));
        internal string Get(string name) { lock (Gate) { var a = Attr(name); return a == null ? null : a[1]; } }
        internal void Put(string name, string value)
        {
            lock (Gate) { var a = Attr(name); if (a != null) a[1] = value ?? ""; else attrs.Add(new[] { name.ToLowerInvariant(), value ?? "" }); }
        }
        public string GetAttribute(string name) => Get(name) ?? "";
        public bool HasAttribute(string name) => Get(name) != null;
        public void SetAttribute(string name, string value) { Put(name, value); Changed(); }
        public string Style { get => GetAttribute("style"); set => SetAttribute("style", value); }
        /// <summary>
        /// Only an inline style attribute with display:none hides a node; style sheets, the hidden
        /// attribute and inherited styles are not consulted as a browser would.
        /// </summary>
        internal bool Hidden => Regex.IsMatch(Get("style") ?? "", @"display\s*:\s*none", RegexOptions.IgnoreCase);
        public bool Disabled { get => HasAttribute("disabled"); set => throw NS(); }

        // ---- markup ----
        public string InnerHTML
        {
            get { lock (Gate) { var sb = new StringBuilder(); foreach (var k in kids) k.Write(sb); return sb.ToString(); } }
            set { lock (Gate) SetKids(Html.Parse(value ?? "", doc)); Changed(); }
        }
        /// <summary>
        /// Setting OuterHTML throws, where a browser replaces the element with the parsed markup.
        /// </summary>
        public string OuterHTML { get { lock (Gate) { var sb = new StringBuilder(); Write(sb); return sb.ToString(); } } set => throw NS(); }
        public string InnerText
        {
            get { lock (Gate) { var sb = new StringBuilder(); Text(sb); return sb.ToString(); } }
            set { lock (Gate) SetKids(new List<Node> { new Node(doc, null, value ?? "") }); Changed(); }
        }
        void Text(StringBuilder sb)
        {
            if (tag == null) sb.Append(text);
            else if (tag == "br") sb.Append("\r\n");
            else if (tag != "script" && tag != "style") foreach (var k in kids) k.Text(sb);
        }
        void Write(StringBuilder sb)
        {
            if (tag == null)
            {
                bool raw = parent != null && (parent.tag == "script" || parent.tag == "style");
                sb.Append(raw ? text : text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\u00a0", "&nbsp;"));
                return;
            }
            sb.Append('<').Append(tag);
            foreach (var a in attrs) sb.Append(' ').Append(a[0]).Append("=\"").Append(a[1].Replace("&", "&amp;").Replace("\"", "&quot;")).Append('"');
            sb.Append('>');
            if (Html.IsVoid(tag)) return;
            foreach (var k in kids) k.Write(sb);
            sb.Append("</").Append(tag).Append('>');
        }

        // ---- events: handlers run for this node, then for its ancestors (bubbling) ----
        public event NodeEventHandler Click, DoubleClick, KeyDown, KeyPress, KeyUp, MouseDown, MouseEnter,
            MouseLeave, MouseMove, MouseOver, MouseUp, OnBlur, OnFocus;
        public void FireEvent(string eventName) // "onclick" or "click"; also "ondblclick", "onmousedown", "onmouseup"
        {
            // Only click, dblclick, mousedown and mouseup reach handlers; any other event name
            // runs nothing, where a browser would dispatch it.
            string e = (eventName ?? "").ToLowerInvariant(); if (e.StartsWith("on")) e = e.Substring(2);
            var calls = new List<Action>();
            lock (Gate)
                for (var n = this; n != null; n = n.parent)
                {
                    var t = n;
                    var h = e == "click" ? n.Click : e == "dblclick" ? n.DoubleClick : e == "mousedown" ? n.MouseDown : e == "mouseup" ? n.MouseUp : null;
                    if (h != null) calls.Add(() => h(t, new NodeEventArgs(t)));
                }
            foreach (var c in calls) c(); // outside the lock: a handler may touch the DOM from any thread
        }

        // ---- the rest of IElement/INode ----
        public void Blur() { } public void Focus() { } public void ScrollIntoView(bool alignWithTop) { }
        public void AttachEventHandler(string eventName, Delegate handler) => throw NS();
        public void AttachEventHandler(string eventName, EventHandler handler) => throw NS();
        public void DetachEventHandler(string eventName, Delegate handler) => throw NS();
        public void DetachEventHandler(string eventName, EventHandler handler) => throw NS();
        /// <summary>
        /// Inserting before or replacing a child throws here, where the DOM supports both; only
        /// appending and removing work.
        /// </summary>
        public INode InsertBefore(INode newChild, INode refChild) => throw NS();
        public INode ReplaceChild(INode newChild, INode oldChild) => throw NS();
        public IElementCollection GetElementsByTagName(string id) => throw NS();
        public IElementCollection All => throw NS(); public IElementCollection Children => throw NS();
        public INodeList ChildNodes => throw NS(); public IAttributeCollection Attributes => throw NS();
        public int ClientHeight => throw NS(); public int ClientWidth => throw NS(); public int ScrollHeight => throw NS();
        public int OffsetHeight => throw NS(); public int OffsetWidth => throw NS(); public int ScrollWidth => throw NS();
        public int OffsetLeft => throw NS(); public int OffsetTop => throw NS(); public IElement OffsetParent => throw NS();
        public int ScrollLeft { get => throw NS(); set => throw NS(); } public int ScrollTop { get => throw NS(); set => throw NS(); }
        public int TabIndex { get => throw NS(); set => throw NS(); } public string OuterText { get => throw NS(); set => throw NS(); }
        public IntPtr AccessibleObject => throw NS(); public System.IO.Stream ContentStream => throw NS();
    }

    public class Doc : Node, IDocument
    {
        internal readonly WebBrowser browser;
        [ThreadStatic] internal static Node ownerAskedBy;
        internal Doc(WebBrowser browser, string url, string html) : base(null, "#document") { this.browser = browser; Url = url; doc = this; SetKids(Html.Parse(html, this)); }
        public string Url { get; }
        public IWindow Window => browser.Window;
        public IElement CreateElement(string tagName) => new Node(this, tagName.ToLowerInvariant());
        public IElement GetElementById(string id) { lock (Gate) return id == null ? null : Find(n => n.tag != null && n.Get("id") == id); }
        public IElement DocumentElement { get { lock (Gate) return Find(n => n != this && n.tag != null); } }
        public IElement Body { get { lock (Gate) return Find(n => n.tag == "body") ?? DocumentElement; } }
        public string Title { get { lock (Gate) { var t = Find(n => n.tag == "title"); return t == null ? "" : t.InnerText.Trim(); } } set => throw NS(); }
        /// <summary>
        /// Charset always reads utf-8, whatever the page declares, where a browser reports the
        /// document's actual encoding.
        /// </summary>
        public string Charset { get => "utf-8"; set => throw NS(); }

        // WinForms' HtmlElement.InvokeMember("click") asks the element for its Owner, then calls
        // Owner.InvokeScript("eval ('click()');"). There is no script engine, so only that is understood.
        public string InvokeScript(string script)
        {
            var target = ownerAskedBy; ownerAskedBy = null;
            var m = Regex.Match(script ?? "", @"^eval \('(\w+)\(\)'\);$");
            if (m.Success && target != null && target != this && m.Groups[1].Value == "click") { target.FireEvent("click"); return null; }
            throw new NotSupportedException("the mono-webkit stand-in has no script engine: " + script);
        }

        public IAttribute CreateAttribute(string name) => throw NS();
        public IElement GetElement(int x, int y) => throw NS();
        public void Write(string text) => throw NS();
        public string ActiveLinkColor { get => throw NS(); set => throw NS(); } public string LinkColor { get => throw NS(); set => throw NS(); }
        public string VisitedLinkColor { get => throw NS(); set => throw NS(); } public string Cookie { get => throw NS(); set => throw NS(); }
        public string BackColor { get => throw NS(); set => throw NS(); } public string ForeColor { get => throw NS(); set => throw NS(); }
        public string Background { get => throw NS(); set => throw NS(); } public string Domain => throw NS(); public IElement Active => throw NS();
        public IElementCollection Anchors => throw NS(); public IElementCollection Applets => throw NS(); public IElementCollection Forms => throw NS();
        public IElementCollection Images => throw NS(); public IElementCollection Links => throw NS(); public IStylesheetList Stylesheets => throw NS();
        public IDocumentType DocType => throw NS(); public IDOMImplementation Implementation => throw NS();
        public event EventHandler LoadStopped;
    }

    static class Html
    {
        static readonly HashSet<string> Voids = new HashSet<string> { "br", "img", "hr", "meta", "input", "link", "area", "base", "col", "param", "wbr" };
        internal static bool IsVoid(string tag) => Voids.Contains(tag);
        static readonly Dictionary<string, string> Named = new Dictionary<string, string>
            { { "lt", "<" }, { "gt", ">" }, { "amp", "&" }, { "quot", "\"" }, { "apos", "'" }, { "nbsp", "\u00a0" } };

        internal static string Decode(string s)
        {
            // Only the six named entities listed here and numeric references with a closing
            // semicolon are decoded; a browser also knows the full list of named entities such as
            // &copy;, which stay as text here.
            return s.IndexOf('&') < 0 ? s : Regex.Replace(s, @"&(?:#[xX]([0-9a-fA-F]{1,6})|#([0-9]{1,7})|(lt|gt|amp|quot|apos|nbsp));", m =>
            {
                if (m.Groups[3].Success) return Named[m.Groups[3].Value];
                int c = m.Groups[1].Success ? Convert.ToInt32(m.Groups[1].Value, 16) : int.Parse(m.Groups[2].Value);
                return c > 0 && c <= 0x10FFFF && (c < 0xD800 || c > 0xDFFF) ? char.ConvertFromUtf32(c) : m.Value;
            });
        }

        // Tolerant: stray end tags are ignored, open elements close at the end, a "<" that starts no tag is text.
        static readonly Regex Token = new Regex(@"<!--.*?(?:-->|$)|<[!?][^>]*>?|</([a-zA-Z][^\s/>]*)[^>]*>?" +
            @"|<([a-zA-Z][^\s/>]*)((?:[^>""']|""[^""]*""|'[^']*')*)>?|[^<]+|<", RegexOptions.Singleline);
        static readonly Regex Attr = new Regex(@"([^\s=/>""']+)(?:\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>]+)))?");
        /// <summary>
        /// Unlike an HTML5 parser, no end tag is implied: a &lt;p&gt; stays open when a &lt;div&gt;
        /// or another &lt;p&gt; starts, and &lt;li&gt;, &lt;td&gt; and &lt;tr&gt; close only at
        /// their own end tag or an ancestor's; comments and the doctype are dropped rather than
        /// kept as nodes.
        /// </summary>
        internal static List<Node> Parse(string s, Doc doc)
        {
            var root = new Node(doc, "#fragment"); var cur = root;
            for (int pos = 0; pos < s.Length; )
            {
                var m = Token.Match(s, pos); string v = m.Value;
                pos = m.Index + m.Length;
                if (m.Groups[1].Success) // end tag: closes the nearest open element of that name
                {
                    string name = m.Groups[1].Value.ToLowerInvariant();
                    for (var p = cur; p != root; p = p.parent) if (p.tag == name) { cur = p.parent; break; }
                }
                else if (m.Groups[2].Success) // start tag
                {
                    var el = new Node(doc, m.Groups[2].Value.ToLowerInvariant());
                    foreach (Match a in Attr.Matches(m.Groups[3].Value))
                        if (el.Get(a.Groups[1].Value) == null) el.Put(a.Groups[1].Value, Decode(a.Groups[2].Value + a.Groups[3].Value + a.Groups[4].Value));
                    cur.Insert(el, -1);
                    if (el.tag == "script" || el.tag == "style")
                    {   // raw content up to the end tag
                        int e = s.IndexOf("</" + el.tag, pos, StringComparison.OrdinalIgnoreCase); if (e < 0) e = s.Length;
                        if (e > pos) el.Insert(new Node(doc, null, s.Substring(pos, e - pos)), -1);
                        pos = e;
                    }
                    else if (!v.EndsWith("/>") && !IsVoid(el.tag)) cur = el;
                }
                else if (!v.StartsWith("<!") && !v.StartsWith("<?")) cur.Insert(new Node(doc, null, Decode(v)), -1); // text; comments are dropped
            }
            var list = new List<Node>(root.kids);
            foreach (var k in list) k.parent = null;
            return list;
        }
    }
}
