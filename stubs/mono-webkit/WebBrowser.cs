/*
 * STAND-IN browser engine (not a browser): Mono ships no engine for WinForms' WebBrowser, so this
 * assembly, mono-webkit.dll with Mono.WebKit.WebBrowser, is what Mono.WebBrowser's Manager loads
 * when MONO_BROWSER_ENGINE=webkit. It does real HTTP through one cookie store shared by every
 * instance, keeps a minimal DOM of each page (Dom.cs), submits forms, and raises the load events
 * that the control turns into ReadyState and DocumentCompleted. It renders nothing; members the
 * program never reaches throw NotImplementedException.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

#pragma warning disable 67 // events the control hooks but this stand-in never raises

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        // Shared as the OS browser shares cookies between every browser control of a program.
        static readonly CookieContainer cookies = new CookieContainer();

        Document document;

        public bool Load(IntPtr handle, int width, int height) => true;
        public void Shutdown() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }
        public void Render(byte[] data) => throw new NotImplementedException();
        public void Render(string html) => throw new NotImplementedException();
        public void Render(string html, string uri, string contentType) => throw new NotImplementedException();
        public void ExecuteScript(string script) => throw new NotImplementedException();

        public bool Initialized => true;
        public IWindow Window => throw new NotImplementedException();
        public IDocument Document => document;
        public bool Offline { get; set; }
        public INavigation Navigation => this;

        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown,
            MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event EventHandler Focus;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event AlertEventHandler Alert;
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event ProgressChangedEventHandler ProgressChanged;
        public event LoadFinishedEventHandler LoadFinished;
        public event StatusChangedEventHandler StatusChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event ContextMenuEventHandler ContextMenuShown;
        public event NavigationRequestedEventHandler NavigationRequested;

        // INavigation
        public void Go(string url) => Open(url, null);
        public void Go(string url, LoadFlags flags) => Open(url, null);
        public void Go(int index) => throw new NotImplementedException();
        public void Go(int index, bool relative) => throw new NotImplementedException();
        public bool Back() => false;
        public bool Forward() => false;
        public void Home() => throw new NotImplementedException();
        public void Reload() { if (document != null) Open(document.Url, null); }
        public void Reload(ReloadOption option) => Reload();
        public void Stop() { }
        public bool CanGoBack => false;
        public bool CanGoForward => false;
        public int HistoryCount => 0;

        /// <summary>
        /// Loads a page (GET, or POST when postData is given) and raises the load events. A failed
        /// request still completes, with an error page, as the Windows control does.
        /// </summary>
        internal void Open(string url, string postData)
        {
            LoadStarted?.Invoke(this, new LoadStartedEventArgs(url, ""));
            string html;
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                req.CookieContainer = cookies;
                if (postData != null)
                {
                    byte[] body = Encoding.UTF8.GetBytes(postData);
                    req.Method = "POST";
                    req.ContentType = "application/x-www-form-urlencoded";
                    using (Stream s = req.GetRequestStream()) s.Write(body, 0, body.Length);
                }
                HttpWebResponse resp;
                try { resp = (HttpWebResponse)req.GetResponse(); }
                catch (WebException e) when (e.Response != null) { resp = (HttpWebResponse)e.Response; }
                using (resp)
                {
                    url = resp.ResponseUri.AbsoluteUri;
                    Encoding enc = Encoding.UTF8;
                    Match cs = Regex.Match(resp.ContentType ?? "", "charset=([\\w-]+)");
                    if (cs.Success) enc = Encoding.GetEncoding(cs.Groups[1].Value);
                    using (StreamReader r = new StreamReader(resp.GetResponseStream(), enc)) html = r.ReadToEnd();
                }
            }
            catch (System.Exception e)
            {
                html = "<html><head><title>ページを表示できません</title></head><body>" + WebUtility.HtmlEncode(e.Message) + "</body></html>";
            }
            document = new Document(this, url, html);
            LoadCommited?.Invoke(this, new LoadCommitedEventArgs(url));
            LoadFinished?.Invoke(this, new LoadFinishedEventArgs(url));
        }
    }
}
