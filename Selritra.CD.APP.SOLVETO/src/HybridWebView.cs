/*
 * Extends WebView with bindable state: a cookie container, a Uri string, request headers, a
 * JavaScript evaluation delegate, and flags for back navigation and navigation in progress.
 * Cookies are added for URLs from WebNavigationManager.URLS. Headers that report biometric status
 * are built from BiometricHelper and SettingsHelper. GoBackNow flips NowGoBack and sets Uri to
 * "BLANK" so bindings observe both changes, and Dispose only empties the Headers dictionary.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Selritra.CD.APP.SOLVETO
{
    public class HybridWebView : WebView, IDisposable
    {         
        #region Constructor

        public HybridWebView()
        {
            // The default of CookiesProperty is null, so without this per-instance container
            // Cookies.Add would throw. Each instance therefore gets its own cookies.
            CanGoBack = false;
            Cookies = new CookieContainer();
            AutomationProperties.SetIsInAccessibleTree(this, false);
        }
        #endregion Constructor

        private static ILogging m_oLogging = DependencyService.Get<ILogging>();

        #region Headers
        public static readonly BindableProperty CookiesProperty = BindableProperty.Create(propertyName: "Cookies", returnType: typeof(CookieContainer),
            declaringType: typeof(HybridWebView), defaultValue: default(CookieContainer), defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// With OneWayToSource, a delegate assigned to this property is pushed out to the bound
        /// source rather than read from it.
        /// </summary>
        public static BindableProperty EvaluateJavascriptProperty = BindableProperty.Create(
            propertyName: "EvaluateJavascript",
            returnType: typeof(Func<string, Task<string>>),
            declaringType: typeof(HybridWebView),
            defaultValue: default(Func<string, Task<string>>),
            defaultBindingMode: BindingMode.OneWayToSource
        );

        public static readonly BindableProperty UriProperty =
            BindableProperty.Create("Uri", typeof(string), typeof(HybridWebView), default(string),
                defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty NowGoBackProperty =
            BindableProperty.Create("NowGoBack", typeof(bool), typeof(HybridWebView), false,
                defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty CanGoBackProperty =
    BindableProperty.Create("CanGoBack", typeof(bool), typeof(HybridWebView), false, BindingMode.TwoWay);

        public static readonly BindableProperty NavigatingNowProperty =
            BindableProperty.Create("NavigatingNow", typeof(bool), typeof(HybridWebView), false, BindingMode.TwoWay);

        public static readonly BindableProperty HeadersProperty = BindableProperty.Create(propertyName: "Headers", returnType: typeof(Dictionary<string, string>), declaringType: typeof(HybridWebView),
                defaultValue: null, defaultBindingMode: BindingMode.TwoWay);
        #endregion Headers
        /// <summary>
        /// The cookie is scoped to path "/" of the transition URL and readable by script because
        /// HttpOnly is false. It expires one day after local now.
        /// </summary>
        public void AddLegacyTransitionCookie(string szName, string szValue)
        {
            string szTransitionURL = WebNavigationManager.URLS.TRANSITION;
            Cookie oTransitionCookie = new Cookie(szName, szValue, "/");
            oTransitionCookie.HttpOnly = false;


            oTransitionCookie.Expires = DateTime.Now.AddDays(1);
            // new Uri throws if the TRANSITION value is not an absolute URI.
            Cookies.Add(new Uri(szTransitionURL), oTransitionCookie);
        }

        /// <summary>
        /// Scopes the cookie to the home URL, with the path supplied by the caller.
        /// </summary>
        private void AddCookie(string szName, string szValue, string szPath)
        {
            string szHomeURL = WebNavigationManager.URLS.HOME;
            Cookies.Add(new Uri(szHomeURL), new Cookie(szName, szValue, szPath));
        }


        public CookieContainer Cookies
        {
            get { return (CookieContainer)GetValue(CookiesProperty); }
            set { SetValue(CookiesProperty, value); }
        }

        public Func<string, Task<string>> EvaluateJavascript
        {
            get { return (Func<string, Task<string>>)GetValue(EvaluateJavascriptProperty); }
            set { SetValue(EvaluateJavascriptProperty, value); }
        }


        public string Uri
        {
            get { return (string)GetValue(UriProperty); }
            set { SetValue(UriProperty, value); }
        }


        /// <summary>
        /// Builds a fresh dictionary on each call. The device-hardware and OS biometric checks are
        /// async but are blocked on with GetAwaiter().GetResult(), so the calling thread waits for
        /// them. Each result is stored as its ToString text, together with the app-level setting.
        /// </summary>
        public Dictionary<string, string> GetCustomHeaders(bool isBiometricLogin = false)
        {
            BiometricHelper oBiometricHelper = DependencyService.Get<BiometricHelper>();
            Dictionary<string, string> oBiometricHeaders = new Dictionary<string, string>();
            oBiometricHeaders.Add("SHS-BA-DEVICE", oBiometricHelper.CheckDeviceHardwareForBiometric(false).GetAwaiter().GetResult().ToString());
            oBiometricHeaders.Add("SHS-BA-OS", oBiometricHelper.CheckOSEnabledForBiometric().GetAwaiter().GetResult().ToString());
            oBiometricHeaders.Add("SHS-BA-APP", SettingsHelper.ReadItem(SettingsHelper.Item.EnableBiometricAppLevel, false).Value.ToString());

            // The token header is added only for a biometric login. It comes from secure storage,
            // defaulting to an empty string.
            if (isBiometricLogin == true)
            {
                oBiometricHeaders.Add("SHS-BA-TOKEN", oBiometricHelper.ReadValueFromSecureStorage("SHS-BA-TOKEN", string.Empty));
            } else if(oBiometricHeaders.ContainsKey("SHS-BA-TOKEN"))
            {
                oBiometricHeaders.Remove("SHS-BA-TOKEN");  
            }

            return oBiometricHeaders;
        }

        public Dictionary<string, string> Headers
        {
            get { return (Dictionary<string, string>)GetValue(HeadersProperty); }
            set { SetValue(HeadersProperty, value); }
        }

        /// <summary>
        /// Writes through SetValue, so bindings on Uri see a change whenever the previous value was
        /// not "BLANK".
        /// </summary>
        private void ClearURI()
        {
            this.SetValue(UriProperty, "BLANK");
        }

        public void GoBackNow()
        {
            // Toggling instead of setting true means every call changes the value, so bindings are
            // notified even on repeated calls.
            NowGoBack = !NowGoBack;
            ClearURI();       
        }

        public bool NowGoBack
        {
            get { return (bool)GetValue(NowGoBackProperty); }
            set { SetValue(NowGoBackProperty, value); }
        }

        public bool CanGoBack
        {
            get { return (bool)GetValue(CanGoBackProperty); }
            set { SetValue(CanGoBackProperty, value); }
        }

        public bool NavigatingNow
        {
            get { return (bool)GetValue(NavigatingNowProperty); }
            set { SetValue(NavigatingNowProperty, value); }
        }

        /// <summary>
        /// Clears the dictionary in place, so any other holder of the same instance also sees it
        /// empty. A null Headers is skipped.
        /// </summary>
        public void Dispose()
        {           
            Headers?.Clear();
        }
    }
}
