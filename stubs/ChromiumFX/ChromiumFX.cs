// Stand-in for the ChromiumFX browser library, which no package registry serves here. It fetches
// and draws no page: each navigation is one request for its address, as the real browser's
// main-frame request, raised through RequestHandler.GetResourceHandler and then
// DisplayHandler.OnAddressChange, with the back/forward history that CanGoBack and CanGoForward read.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Chromium.Event;

namespace Chromium
{
    public class CfxRequest
    {
        public string Url { get; set; }
    }

    public class CfxResourceHandler
    {
    }

    public class CfxRequestHandler
    {
        public event CfxGetResourceHandlerEventHandler GetResourceHandler;

        internal void RaiseGetResourceHandler(object sender, string url)
        {
            GetResourceHandler?.Invoke(sender, new CfxGetResourceHandlerEventArgs { Request = new CfxRequest { Url = url } });
        }
    }

    public class CfxDisplayHandler
    {
        public event CfxOnAddressChangeEventHandler OnAddressChange;

        internal void RaiseOnAddressChange(object sender, string url)
        {
            OnAddressChange?.Invoke(sender, new CfxOnAddressChangeEventArgs { Url = url });
        }
    }

    public static class CfxRuntime
    {
        public static void Shutdown()
        {
        }
    }
}

namespace Chromium.Event
{
    public delegate void CfxGetResourceHandlerEventHandler(object sender, CfxGetResourceHandlerEventArgs e);

    public class CfxGetResourceHandlerEventArgs : EventArgs
    {
        public CfxRequest Request { get; internal set; }

        // The stand-in loads nothing, so a returned handler has nothing to replace.
        public void SetReturnValue(CfxResourceHandler returnValue)
        {
        }
    }

    public delegate void CfxOnAddressChangeEventHandler(object sender, CfxOnAddressChangeEventArgs e);

    public class CfxOnAddressChangeEventArgs : EventArgs
    {
        public string Url { get; internal set; }
    }
}

namespace Chromium.Remote.Event
{
    // A namespace exists across assemblies only when a type stands in it.
    internal class RemoteEventNamespace
    {
    }
}

namespace Chromium.WebBrowser
{
    public class ChromiumWebBrowser : Control
    {
        private readonly List<string> history = new List<string>();
        private readonly List<string> pending = new List<string>();
        private int current = -1;

        public static void Initialize()
        {
        }

        public CfxRequestHandler RequestHandler { get; } = new CfxRequestHandler();

        public CfxDisplayHandler DisplayHandler { get; } = new CfxDisplayHandler();

        public bool CanGoBack => current > 0;

        public bool CanGoForward => current < history.Count - 1;

        public void LoadUrl(string url)
        {
            history.RemoveRange(current + 1, history.Count - current - 1);
            history.Add(url);
            Navigate(url);
            current++;
        }

        public void GoBack()
        {
            Navigate(history[--current]);
        }

        public void GoForward()
        {
            Navigate(history[++current]);
        }

        // Like the real browser, events come only once the window exists and never from inside
        // the call that asked for the navigation.
        private void Navigate(string url)
        {
            if (!IsHandleCreated)
            {
                pending.Add(url);
                return;
            }
            BeginInvoke(new Action(() =>
            {
                RequestHandler.RaiseGetResourceHandler(this, url);
                DisplayHandler.RaiseOnAddressChange(this, url);
            }));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            string[] asked = pending.ToArray();
            pending.Clear();
            foreach (string url in asked)
            {
                Navigate(url);
            }
        }
    }
}
