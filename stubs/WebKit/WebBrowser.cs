// Stand-in for the browser engine behind Mono's System.Windows.Forms.WebBrowser: with
// MONO_BROWSER_ENGINE=webkit, Mono.WebBrowser.Manager loads the assembly "mono-webkit" (found
// through MONO_PATH) and creates Mono.WebKit.WebBrowser. It fetches pages through HttpWebRequest
// (which follows http_proxy), parses them into a small DOM (Dom.cs), posts forms and paints
// absolutely positioned images. It lays out no page and runs no script or CSS.
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        static readonly CookieContainer Cookies = new CookieContainer();
        Control control;
        Document document;
        int raising;

        public bool Initialized { get; private set; }
        public IWindow Window { get; } = new Window();
        public IDocument Document { get { return document; } }
        public bool Offline { get; set; }
        public INavigation Navigation { get { return this; } }

        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event EventHandler Focus;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event AlertEventHandler Alert;
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event Mono.WebBrowser.ProgressChangedEventHandler ProgressChanged;
        public event LoadFinishedEventHandler LoadFinished;
        public event StatusChangedEventHandler StatusChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event ContextMenuEventHandler ContextMenuShown;
        public event NavigationRequestedEventHandler NavigationRequested;

        public bool Load(IntPtr handle, int width, int height)
        {
            // WebBrowserBase hides its Paint event; the Control's own one is what DrawToBitmap raises.
            control = Control.FromHandle(handle);
            control.Paint += Paint;
            return Initialized = true;
        }

        public void Shutdown() { control.Paint -= Paint; }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }
        public void FocusIn(FocusOption focus) { throw new NotSupportedException(); }
        public void Render(byte[] data) { throw new NotSupportedException(); }
        public void Render(string html) { throw new NotSupportedException(); }
        public void Render(string html, string uri, string contentType) { throw new NotSupportedException(); }
        /// <summary>
        /// ExecuteScript throws NotSupportedException in this stub, while a browser engine would
        /// run the script in the loaded page.
        /// </summary>
        public void ExecuteScript(string script) { throw new NotSupportedException(); }

        /// <summary>
        /// No history is kept here: each of these history members throws NotSupportedException,
        /// while a browser engine reports its history and moves through it.
        /// </summary>
        public bool CanGoBack { get { throw new NotSupportedException(); } }
        public bool CanGoForward { get { throw new NotSupportedException(); } }
        public int HistoryCount { get { throw new NotSupportedException(); } }
        public bool Back() { throw new NotSupportedException(); }
        public bool Forward() { throw new NotSupportedException(); }
        public void Home() { throw new NotSupportedException(); }
        public void Stop() { throw new NotSupportedException(); }
        public void Go(int index) { throw new NotSupportedException(); }
        public void Go(int index, bool relative) { throw new NotSupportedException(); }
        public void Go(string url, LoadFlags flags) { throw new NotSupportedException(); }
        public void Reload() { throw new NotSupportedException(); }

        public void Go(string url)
        {
            Open("GET", new Uri(url), null);
        }

        /// <summary>
        /// None keeps a page that has not expired as it is, values set on it included. Mono's Control
        /// calls Refresh whenever a message box disables the form; one shown by a handler of this
        /// page's own load events would otherwise reload it, and so show itself, without end.
        /// </summary>
        public void Reload(ReloadOption option)
        {
            if (document == null || (option == ReloadOption.None && raising > 0))
                return;
            if (option != ReloadOption.None)
                Open("GET", new Uri(document.Url), null);
            else
                Finish(document.Url);
        }

        internal void Open(string method, Uri uri, byte[] body)
        {
            string html = "";
            try
            {
                string type;
                byte[] data = Fetch(method, uri, body, out type);
                Match charset = Regex.Match(type ?? "", @"charset=([\w-]+)");
                html = (charset.Success ? Encoding.GetEncoding(charset.Groups[1].Value) : Encoding.UTF8).GetString(data);
            }
            catch (WebException)
            {
                // A page that cannot be fetched finishes as an empty document.
            }
            document = new Document(this, uri.AbsoluteUri, html);
            foreach (Element image in document.Images)
            {
                try
                {
                    string type;
                    image.Image = new Bitmap(new MemoryStream(Fetch("GET", new Uri(uri, image.GetAttribute("src")), null, out type)));
                }
                catch (System.Exception)
                {
                    image.Image = null;
                }
            }
            Finish(uri.AbsoluteUri);
        }

        void Finish(string url)
        {
            raising++;
            try
            {
                if (LoadStarted != null)
                    LoadStarted(this, new LoadStartedEventArgs(url, ""));
                if (LoadCommited != null)
                    LoadCommited(this, new LoadCommitedEventArgs(url));
                if (LoadFinished != null)
                    LoadFinished(this, new LoadFinishedEventArgs(url));
            }
            finally
            {
                raising--;
            }
            Invalidate();
        }

        internal void Invalidate()
        {
            control.Invalidate();
        }

        static byte[] Fetch(string method, Uri uri, byte[] body, out string type)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
            request.Method = method;
            request.CookieContainer = Cookies;
            if (body != null)
            {
                request.ContentType = "application/x-www-form-urlencoded";
                using (Stream stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
            }
            using (WebResponse response = request.GetResponse())
            using (MemoryStream data = new MemoryStream())
            {
                type = response.ContentType;
                response.GetResponseStream().CopyTo(data);
                return data.ToArray();
            }
        }

        /// <summary>Paints each image whose style places it absolutely, at its left and top.</summary>
        void Paint(object sender, PaintEventArgs e)
        {
            if (document == null)
                return;
            foreach (Element image in document.Images)
            {
                string style = image.Style;
                if (image.Image != null && Regex.IsMatch(style, @"position\s*:\s*absolute", RegexOptions.IgnoreCase))
                    e.Graphics.DrawImage(image.Image, Pixels(style, "left"), Pixels(style, "top"), image.Image.Width, image.Image.Height);
            }
        }

        static int Pixels(string style, string name)
        {
            Match match = Regex.Match(style, @"(^|[;\s])" + name + @"\s*:\s*(-?\d+)", RegexOptions.IgnoreCase);
            return match.Success ? int.Parse(match.Groups[2].Value) : 0;
        }
    }
}
