/*
 * Exposes one JavaScript-callable method to the page in the Android WebView. Through it the page
 * hands values to the app, keyed by an item name. Most items are simply stored on AppInfoHelper.
 * The hybrid app data item is stored and then starts a biometric check for the given URL. If the
 * check applies and fingerprint authentication succeeds, the URL is loaded again through the
 * renderer. The renderer is held only weakly, so every entry point first checks that it is still
 * alive.
 */
using Android.Webkit;
using Android.Widget;
using Firebase;
using Java.Interop;
using Plugin.Fingerprint.Abstractions;
using Selritra.CD.APP.SOLVETO;
using System;
using Xamarin.Forms;

namespace Selritra.CD.APP.SOLVETO.Droid
{
    public class HybridWebViewJSBridge : Java.Lang.Object
    {
        #region Private Members

        /// <summary>
        /// Held weakly so that the bridge, which the WebView keeps, does not keep the renderer
        /// alive. Calls that arrive after the renderer is collected do nothing.
        /// </summary>
        private readonly WeakReference<HybridFormsWebViewRenderer> m_oWEAKHybridWebViewRenderer;
        private Android.Webkit.WebView view;
        public readonly ILogging m_oLogging;
        public HybridWebView m_oHybridWebView;

        #endregion

        #region Public Properties

        public const string JSFetchItem_HybridAppData = "hybridAppData";
        public const string JSFetchItem_AntiCSRFToken = "AntiCSRFToken";
        public const string JSFetchItem_RawAppID = "RawAppID";
        public const string JSFetchItem_RawAAGUID = "RawAAGUID";
        public const string JSFetchItem_RawIAGUID = "RawIAGUID";

        #endregion

        #region Constructor

        public HybridWebViewJSBridge(HybridFormsWebViewRenderer oHybridWebViewRenderer, Android.Webkit.WebView oView, HybridWebView oHybridWebView)
        {
            m_oWEAKHybridWebViewRenderer = new WeakReference<HybridFormsWebViewRenderer>(oHybridWebViewRenderer);
            this.view = oView;
            m_oLogging = new Logging();
            m_oHybridWebView = oHybridWebView;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Exported as invokeBridgeAction so page script can call it on the injected interface
        /// object. Items that match no case are ignored.
        /// </summary>
        [Android.Webkit.JavascriptInterface]
        [Export("invokeBridgeAction")]
        public void InvokeBridgeAction(string szDataItem, string szDataValue, string szURL)
        {
            HybridFormsWebViewRenderer oHybridWebViewRenderer;

            if (m_oWEAKHybridWebViewRenderer != null && m_oWEAKHybridWebViewRenderer.TryGetTarget(out oHybridWebViewRenderer))
            {
                switch (szDataItem)
                {
                    case JSFetchItem_HybridAppData:
                        UserInfoHelper.ManageHybridAppData(szDataValue);

                        // Starts the biometric flow without waiting for it, because
                        // ShowBiometricDialog is async void.
                        ShowBiometricDialog(szURL, view);

                        break;
                    case JSFetchItem_RawAppID:
                        AppInfoHelper.Instance.LegacyClearTextAppID = szDataValue;
                        break;
                    case JSFetchItem_RawIAGUID:
                        AppInfoHelper.Instance.LegacyClearTextIAGUID = szDataValue;
                        break;
                    case JSFetchItem_AntiCSRFToken:
                        AppInfoHelper.Instance.AntiCSRFToken = szDataValue;
                        break;
                }
            }
        }

        public async void ShowBiometricDialog(string szURL, Android.Webkit.WebView oWebView)
        {
            // The helper decides from the URL whether biometric authentication applies. If it
            // returns false, the flow ends here.
            bool isBiometricEnabled = await DependencyService.Get<BiometricHelper>().ShowBiometricAuthenticationDialog(szURL);

            if (isBiometricEnabled)
            {
                // Authentication is run on the main thread, and its result is passed to
                // SetAndroidResult there.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    FingerprintAuthenticationResult oResult = await DependencyService.Get<BiometricHelper>().AuthenticateAsync();
                    SetAndroidResult(oResult, oWebView, szURL);
                });
            }
        }

        public void SetAndroidResult(FingerprintAuthenticationResult result, Android.Webkit.WebView oWebView, string szURL)
        {
            HybridFormsWebViewRenderer oHybridWebViewRenderer;

            // Rechecks the weak reference, because the renderer may have gone away while the user
            // was authenticating.
            if (m_oWEAKHybridWebViewRenderer != null && m_oWEAKHybridWebViewRenderer.TryGetTarget(out oHybridWebViewRenderer))
            {
                if (result.Authenticated)
                {
                    // NavigatingNow is set before the load request, and only after a successful
                    // authentication. Failed or cancelled attempts leave the page unchanged.
                    m_oHybridWebView.NavigatingNow = true;
                    oHybridWebViewRenderer.LoadURIRequest(oWebView, szURL, true);
                }
            }
        }

        #endregion
    }
}
