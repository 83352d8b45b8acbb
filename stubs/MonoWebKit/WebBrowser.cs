// A plain stand-in for the HTML engine behind System.Windows.Forms.WebBrowser under Mono: not a real
// browser. Mono loads it when MONO_BROWSER_ENGINE=webkit (assembly "mono-webkit" beside the exe, type
// Mono.WebKit.WebBrowser). It opens local files only, runs no script, and paints the text of <body>.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
#pragma warning disable 67 // events of the interfaces that this stand-in never raises
    class Window : IWindow
    {
        readonly WebBrowser browser;
        internal Window(WebBrowser browser) { this.browser = browser; }
        static NotSupportedException NS() => new NotSupportedException("not supported by the mono-webkit stand-in");
        public IDocument Document => browser.Document;
        /// <summary>
        /// Only the vertical position is kept; x is ignored.
        /// </summary>
        public void ScrollTo(int x, int y) => browser.ScrollTo(y);
        public void Focus() { }
        public string StatusText => "";
        /// <summary>
        /// Handlers added to Load and Unload are dropped, so they never run, unlike a browser
        /// window.
        /// </summary>
        public event EventHandler Load { add { } remove { } }
        public event EventHandler Unload { add { } remove { } }
        public event EventHandler Error, OnBlur, OnFocus, Scroll;
        public void AttachEventHandler(string eventName, EventHandler handler) => throw NS();
        public void DetachEventHandler(string eventName, EventHandler handler) => throw NS();
        public void Open(string url) => throw NS();
        public IWindowCollection Frames => throw NS(); public IHistory History => throw NS();
        public IWindow Parent => throw NS(); public IWindow Top => throw NS();
        public string Name { get => throw NS(); set => throw NS(); }
    }

    public class WebBrowser : IWebBrowser, INavigation
    {
        Doc doc;
        readonly Window window;
        IntPtr handle;
        Control ctl;
        int scrollY;
        List<Seg> laidOut = new List<Seg>(); // the words as last painted, in page coordinates
        class Seg { public string Text; public Node Src; public Rectangle R; public bool Link; }
        static readonly HashSet<string> Blocks = new HashSet<string> { "div", "p", "tr", "table", "h1", "h2", "h3", "h4", "h5", "h6",
            "li", "ul", "ol", "hr", "body", "form", "center", "blockquote", "pre", "dl", "dt", "dd" };
        static readonly HashSet<string> Unseen = new HashSet<string> { "head", "title", "script", "style", "meta", "link" };
        const TextFormatFlags Flags = TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine;
        const int Margin = 4;

        public WebBrowser() { window = new Window(this); }
        static NotSupportedException NS() => new NotSupportedException("not supported by the mono-webkit stand-in");
        public bool Load(IntPtr handle, int width, int height) { this.handle = handle; Initialized = true; Hook(); return true; }
        public bool Initialized { get; private set; }
        public bool Offline { get; set; }
        public IDocument Document => doc;
        public IWindow Window => window;
        public INavigation Navigation => this;
        /// <summary>
        /// The size is ignored; layout takes the control's ClientSize each time it paints.
        /// </summary>
        public void Resize(int width, int height) { }
        public void Activate() { } public void Deactivate() { } public void Shutdown() { }
        public void FocusIn(FocusOption focus) { } public void FocusOut() { }
        /// <summary>
        /// Scripts are never run; a browser engine would execute this.
        /// </summary>
        public void ExecuteScript(string script) => throw NS();
        /// <summary>
        /// The bytes are always read as UTF-8, ignoring any charset the page declares.
        /// </summary>
        public void Render(byte[] data) => Render(Encoding.UTF8.GetString(data));
        public void Render(string html) => Show(html, "about:blank");
        /// <summary>
        /// The content type is ignored and everything is parsed as HTML.
        /// </summary>
        public void Render(string html, string uri, string contentType) => Show(html, uri);

        // ---- navigation: local files only, loaded synchronously inside Go ----
        public void Go(string url)
        {
            string uri = "about:blank", html = "";
            if (!string.IsNullOrEmpty(url) && url != "about:blank")
            {
                Uri u;
                // Any absolute URL that is not a file URL throws, where a browser engine would
                // fetch http and other pages.
                if (Uri.TryCreate(url, UriKind.Absolute, out u) && !u.IsFile) throw new NotSupportedException("the mono-webkit stand-in opens local files only: " + url);
                string path = Path.GetFullPath(u != null ? u.LocalPath : url);
                uri = new Uri(path).AbsoluteUri;
                var started = new LoadStartedEventArgs(uri, "");
                // The whole load, events included, completes before Go returns; a real engine
                // loads in the background and raises these later.
                LoadStarted?.Invoke(this, started);
                if (started.Cancel) return;
                html = File.ReadAllText(path, Encoding.UTF8);
            }
            Show(html, uri);
        }
        void Show(string html, string uri)
        {
            var d = new Doc(this, uri, html);
            lock (Node.Gate) { doc = d; scrollY = 0; }
            Hook(); Loaded();
        }
        void Loaded()
        {
            Repaint();
            LoadCommited?.Invoke(this, new LoadCommitedEventArgs(doc.Url));
            LoadFinished?.Invoke(this, new LoadFinishedEventArgs(doc.Url)); // this makes WinForms' Document non-null
        }
        public void Go(string url, LoadFlags flags) => Go(url);
        // Mono's WebBrowser asks for a reload whenever the control is enabled or disabled (a modal dialog):
        // the loaded document is kept, as Windows keeps it, and only the load events come again
        public void Reload() { if (doc != null) Loaded(); }
        public void Reload(ReloadOption option) => Reload();
        public void Stop() { }
        /// <summary>
        /// There is no history: going back or forward always fails and HistoryCount is at most 1.
        /// </summary>
        public bool Back() => false; public bool Forward() => false;
        public bool CanGoBack => false; public bool CanGoForward => false;
        public int HistoryCount => doc == null ? 0 : 1;
        public void Home() => throw NS(); public void Go(int index) => throw NS(); public void Go(int index, bool relative) => throw NS();

        // ---- painting: the words of <body>, wrapped to the control's width ----
        void Hook()
        {
            if (ctl != null || handle == IntPtr.Zero || (ctl = Control.FromHandle(handle)) == null) return;
            // WebBrowserBase hides Control's Paint/Mouse events, so subscribe to Control's own through reflection
            typeof(Control).GetEvent("Paint").AddEventHandler(ctl, new PaintEventHandler(OnPaint));
            typeof(Control).GetEvent("MouseClick").AddEventHandler(ctl, new MouseEventHandler(OnMouseClick));
            typeof(Control).GetEvent("MouseWheel").AddEventHandler(ctl, new MouseEventHandler(OnMouseWheel));
        }
        internal void Repaint()
        {
            var c = ctl;
            if (c == null || c.IsDisposed || !c.IsHandleCreated) return;
            try { if (c.InvokeRequired) c.BeginInvoke(new MethodInvoker(c.Invalidate)); else c.Invalidate(); }
            catch (InvalidOperationException) { } // the control is going away
        }
        internal void ScrollTo(int y) { lock (Node.Gate) scrollY = Math.Max(0, y); Repaint(); } // clamped when painting

        void OnPaint(object sender, PaintEventArgs e)
        {
            var g = e.Graphics; var size = ctl.ClientSize;
            g.Clear(Color.White);
            try
            {
                List<Seg> segs; int top, height;
                lock (Node.Gate)
                {
                    laidOut = segs = Layout(ctl.Font, size.Width, out height);
                    top = scrollY = Math.Max(0, Math.Min(scrollY, height - size.Height));
                }
                foreach (var s in segs)
                    if (s.R.Bottom > top && s.R.Top < top + size.Height)
                        TextRenderer.DrawText(g, s.Text, ctl.Font, new Point(s.R.X, s.R.Y - top), s.Link ? Color.Blue : Color.Black, Flags);
            }
            catch (System.Exception ex) { TextRenderer.DrawText(g, "mono-webkit: " + ex.Message, ctl.Font, new Point(Margin, Margin), Color.Red); }
        }

        List<Seg> Layout(Font font, int width, out int height)
        {
            var segs = new List<Seg>(); var big = new Size(int.MaxValue, int.MaxValue);
            int lh = font.Height, x = Margin, y = Margin, right = Math.Max(width - Margin, Margin + 1);
            int space = Math.Max(1, TextRenderer.MeasureText("x x", font, big, Flags).Width - TextRenderer.MeasureText("xx", font, big, Flags).Width);
            bool gap = false; // whitespace seen since the last word
            Action<bool> newLine = force => { if (force || x > Margin) { x = Margin; y += lh; } gap = false; };
            Action<string, Node, bool> word = (w, src, link) =>
            {
                int ww = TextRenderer.MeasureText(w, font, big, Flags).Width, sp = gap && x > Margin ? space : 0;
                if (x > Margin && x + sp + ww > right) { newLine(false); sp = 0; }
                segs.Add(new Seg { Text = w, Src = src, Link = link, R = new Rectangle(x + sp, y, ww, lh) });
                x += sp + ww; gap = false;
            };
            Action<Node, bool> walk = null;
            walk = (n, link) =>
            {
                if (n.tag == null)
                {
                    var parts = n.text.Split(' ', '\t', '\r', '\n', '\f'); // not '\u00a0' (&nbsp;)
                    for (int i = 0; i < parts.Length; i++)
                    {
                        if (i > 0) gap = true;
                        if (parts[i].Length > 0) word(parts[i], n.parent, link);
                    }
                    return;
                }
                // Only these tags, inline display:none and the listed block tags shape the layout;
                // there is no CSS box model, and no fonts or colours beyond black text and blue
                // links.
                if (Unseen.Contains(n.tag) || n.Hidden) return;
                if (n.tag == "br") { newLine(true); return; }
                if (n.tag == "img") { string alt = n.Get("alt"); word("[" + (string.IsNullOrEmpty(alt) ? "img" : alt) + "]", n, true); return; }
                if (n.tag == "td" || n.tag == "th") gap = true;
                bool block = Blocks.Contains(n.tag);
                if (block) newLine(false);
                foreach (var k in n.kids) walk(k, link || n.tag == "a");
                if (block) newLine(false);
            };
            if (doc != null) walk((Node)doc.Body ?? doc, false);
            height = y + (x > Margin ? lh : 0) + Margin;
            return segs;
        }

        // a click on a painted word fires the click handlers of the element that produced it (then of its ancestors)
        void OnMouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            Node hit = null;
            lock (Node.Gate) hit = laidOut.Find(s => s.R.Contains(e.X, e.Y + scrollY))?.Src;
            hit?.FireEvent("click");
        }
        void OnMouseWheel(object sender, MouseEventArgs e)
        {
            lock (Node.Gate) scrollY = Math.Max(0, scrollY - e.Delta / 120 * 3 * ctl.Font.Height);
            Repaint();
        }

        public event AlertEventHandler Alert; public event ContextMenuEventHandler ContextMenuShown;
        public event CreateNewWindowEventHandler CreateNewWindow; public event EventHandler Focus;
        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event LoadCommitedEventHandler LoadCommited;
        public event LoadFinishedEventHandler LoadFinished;
        public event LoadStartedEventHandler LoadStarted;
        public event NavigationRequestedEventHandler NavigationRequested; public event ProgressChangedEventHandler ProgressChanged;
        public event SecurityChangedEventHandler SecurityChanged; public event StatusChangedEventHandler StatusChanged;
    }
}
