/*
 * Keeps a Xamarin Forms HybridWebView and its Android WebView in step in both directions. Element
 * changes drive the view: a new Uri loads, a NowGoBack change steps back, and the element gets a
 * delegate that runs script in the page. The view drives the element: HybridWebViewClient sets
 * NavigatingNow when a page starts, clears it and updates CanGoBack when the page finishes, and
 * reports both events to WebNavigationManager. LoadURL is where the policy is asked, cookies are
 * written and the request goes out, and it clears NavigatingNow whenever no load is sent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Threading.Tasks;
using Android.Content;
using Android.Webkit;
using Selritra.CD.APP.SOLVETO;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(HybridWebView), typeof(Selritra.CD.APP.SOLVETO.Droid.HybridFormsWebViewRenderer))]

namespace Selritra.CD.APP.SOLVETO.Droid
{
    /// <summary>
    /// Shows a HybridWebView in an Android WebView. Every page load, whether asked for through Uri,
    /// started by the page or requested by the bridge, goes through the WebNavigationManager URL
    /// policy and is sent with the custom headers and the element's cookies.
    /// </summary>
    public class HybridFormsWebViewRenderer : ViewRenderer<HybridWebView, Android.Webkit.WebView>
    {
        #region Public Properties

        /// <summary>
        /// The name the pages call the bridge by: window.jsBridge.invokeBridgeAction(item, value, url).
        /// </summary>
        public const string JSBridgeName = "jsBridge";

        #endregion

        #region Private Members

        private readonly ILogging m_oLogging = new Logging();

        #endregion

        #region Constructor

        public HybridFormsWebViewRenderer(Context oContext) : base(oContext)
        {
        }

        #endregion

        #region Private Methods

        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<HybridWebView> e)
        {
            // The native WebView is made once per renderer. Later element changes reuse it and
            // only rebind the element.
            if (Control == null)
            {
                Android.Webkit.WebView oWebView = new Android.Webkit.WebView(this.Context);
                oWebView.Settings.JavaScriptEnabled = true;
                oWebView.Settings.DomStorageEnabled = true;
                // The client is set before any load so that navigations the page starts already
                // pass through ShouldOverrideUrlLoading.
                oWebView.SetWebViewClient(new HybridWebViewClient(this));
                CookieManager.Instance.SetAcceptCookie(true);
                SetNativeControl(oWebView);
            }

            base.OnElementChanged(e);

            if (e.OldElement != null)
            {
                // Detaches the replaced element so its script calls no longer reach this WebView.
                e.OldElement.EvaluateJavascript = null;
            }

            if (e.NewElement != null)
            {
                // The bridge gets the renderer, the view and the element, and pages reach it under
                // JSBridgeName.
                Control.AddJavascriptInterface(new HybridWebViewJSBridge(this, Control, Element), JSBridgeName);
                Element.EvaluateJavascript = EvaluateJavascriptInPage;
                NavigateToElementUri();
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == HybridWebView.UriProperty.PropertyName)
            {
                NavigateToElementUri();
            }
            else if (e.PropertyName == HybridWebView.NowGoBackProperty.PropertyName)
            {
                // NowGoBack is a toggle, so any change means one step back.
                if (Control.CanGoBack())
                {
                    // The flag is set before GoBack, and OnPageFinished clears it. With no history
                    // the toggle does nothing.
                    Element.NavigatingNow = true;
                    Control.GoBack();
                }
            }
        }

        /// <summary>
        /// BLANK (or no Uri) loads nothing; REFRESH reloads the current page.
        /// </summary>
        private void NavigateToElementUri()
        {
            string szURL = Element.Uri;

            if (string.IsNullOrWhiteSpace(szURL) || szURL == WebNavigationManager.URLS.BLANK)
                return;

            if (szURL == WebNavigationManager.URLS.REFRESH)
            {
                Element.NavigatingNow = true;
                Control.Reload();
                return;
            }

            // Headers set on the element take priority. Otherwise the default custom headers are
            // used, without the biometric token.
            LoadURL(Control, szURL, Element.Headers ?? Element.GetCustomHeaders(false));
        }

        /// <summary>
        /// Loads the override URL when the policy gives one, and nothing when it blocks the URL.
        /// </summary>
        private void LoadURL(Android.Webkit.WebView oView, string szURL, Dictionary<string, string> oHeaders)
        {
            try
            {
                string szOverrideURL;
                bool bURLWasBlocked;

                // True means the policy takes the URL over: an empty override loads nothing, and a
                // non-empty one replaces szURL for the cookies and the load below. False keeps the
                // URL as given.
                if (WebNavigationManager.Instance.ShouldOverrideURLLoading(szURL, out szOverrideURL, out bURLWasBlocked))
                {
                    if (string.IsNullOrEmpty(szOverrideURL))
                    {
                        // No request goes out here, so the element must not stay marked as
                        // navigating.
                        Element.NavigatingNow = false;
                        return;
                    }

                    szURL = szOverrideURL;
                }

                // Cookies are stored before LoadUrl so the WebView sends them with this request. A
                // malformed URL throws in new Uri and lands in the catch below.
                SetCookies(szURL);
                Element.NavigatingNow = true;
                oView.LoadUrl(szURL, oHeaders);
            }
            catch (Exception oEx)
            {
                Element.NavigatingNow = false;
                m_oLogging.LogError("Could not load '" + szURL + "': " + oEx.Message);
            }
        }

        /// <summary>
        /// Hands the element's cookies for this URL to the WebView's cookie store.
        /// </summary>
        private void SetCookies(string szURL)
        {
            if (Element.Cookies == null)
                return;

            // GetCookies returns only the container's cookies that match this URL's host and path.
            foreach (Cookie oCookie in Element.Cookies.GetCookies(new Uri(szURL)))
            {
                string szCookie = oCookie.Name + "=" + oCookie.Value + "; path=" + oCookie.Path;
                // A leading dot marks a domain cookie that also covers subdomains. Without a
                // domain attribute, the cookie stays bound to this URL's host.
                if (oCookie.Domain.StartsWith("."))
                    szCookie += "; domain=" + oCookie.Domain;
                // MinValue marks a session cookie, which gets no expires attribute. The "R" format
                // writes the date in the RFC 1123 form that cookie strings use, converted to UTC
                // first.
                if (oCookie.Expires != DateTime.MinValue)
                    szCookie += "; expires=" + oCookie.Expires.ToUniversalTime().ToString("R");

                CookieManager.Instance.SetCookie(szURL, szCookie);
            }
        }

        private Task<string> EvaluateJavascriptInPage(string szScript)
        {
            JavascriptResult oResult = new JavascriptResult();

            // WebView calls must run on the UI thread, so the script is queued there and the task
            // completes later through JavascriptResult. If the view is gone by then, the task ends
            // with null instead of staying pending.
            Device.BeginInvokeOnMainThread(() =>
            {
                if (Control == null)
                    oResult.Result.TrySetResult(null);
                else
                    Control.EvaluateJavascript(szScript, oResult);
            });

            return oResult.Result.Task;
        }

        private void ReportNavigation(eNavigationState eNavState, string szURL)
        {
            // Errors from the manager are logged here so they never reach the WebView callbacks
            // that call this method.
            try
            {
                WebNavigationManager.Instance.ReportNavigationObserved(eNavState, szURL);
            }
            catch (Exception oEx)
            {
                m_oLogging.LogError("Could not report navigation to '" + szURL + "': " + oEx.Message);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Loads the URL through the URL policy; a biometric login adds the SHS-BA-TOKEN header.
        /// </summary>
        public void LoadURIRequest(Android.Webkit.WebView oView, string szURL, bool bIsBiometricLogin)
        {
            LoadURL(oView, szURL, Element.GetCustomHeaders(bIsBiometricLogin));
        }

        #endregion

        #region Nested Classes

        private class JavascriptResult : Java.Lang.Object, IValueCallback
        {
            /// <summary>
            /// Only the first value counts, because TrySetResult ignores later calls. The WebView
            /// hands the script's result back as JSON text.
            /// </summary>
            public readonly TaskCompletionSource<string> Result = new TaskCompletionSource<string>();

            public void OnReceiveValue(Java.Lang.Object oValue)
            {
                Result.TrySetResult(oValue?.ToString());
            }
        }

        private class HybridWebViewClient : WebViewClient
        {
            private readonly HybridFormsWebViewRenderer m_oRenderer;

            public HybridWebViewClient(HybridFormsWebViewRenderer oRenderer)
            {
                m_oRenderer = oRenderer;
            }

            /// <summary>
            /// Page-started loads are always taken over, so that they too get the policy and the headers.
            /// </summary>
            public override bool ShouldOverrideUrlLoading(Android.Webkit.WebView oView, string szURL)
            {
                // Returning true cancels the WebView's own request. The page therefore only ever
                // gets what LoadURL sends, which may be nothing.
                m_oRenderer.LoadURL(oView, szURL, m_oRenderer.Element.GetCustomHeaders(false));
                return true;
            }

            public override void OnPageStarted(Android.Webkit.WebView oView, string szURL, Android.Graphics.Bitmap oFavicon)
            {
                base.OnPageStarted(oView, szURL, oFavicon);

                // Case is ignored on both sides. The counter goes up on every start of a URL that
                // begins with the transition address.
                if (szURL.ToLower().StartsWith(WebNavigationManager.URLS.TRANSITION.ToLower()))
                    WebNavigationManager.Instance.TransitionPageStartLoadCount++;

                m_oRenderer.Element.NavigatingNow = true;
                m_oRenderer.ReportNavigation(eNavigationState.Started, szURL);
            }

            public override void OnPageFinished(Android.Webkit.WebView oView, string szURL)
            {
                base.OnPageFinished(oView, szURL);

                m_oRenderer.Element.NavigatingNow = false;
                // Read after the load finishes, so the element's back state includes the page just
                // loaded.
                m_oRenderer.Element.CanGoBack = oView.CanGoBack();
                m_oRenderer.ReportNavigation(eNavigationState.Finished, szURL);
            }
        }

        #endregion
    }
}
