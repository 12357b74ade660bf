/*
 * Controls navigation and URL policy for the app's hybrid web view through a single lazily created
 * manager. The nested URLS class builds site addresses from the current WebSitePrefix, maps
 * toolbar button parameters to and from addresses, normalizes URLs for comparison and turns
 * incoming deep links into site URLs that pass the host allow-list. The manager owns the Browser
 * that every navigation call drives, and it holds deep links until the app is awake. It raises
 * ConnectivityChanged when its cached connectivity state flips, and ShouldOverrideURLLoading
 * decides whether a page load is blocked, redirected or rewritten. Browser must be assigned before
 * any navigation call.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Plugin.Connectivity;
using Xamarin.Forms;


namespace Selritra.CD.APP.SOLVETO
{
    public sealed class WebNavigationManager
    {
        #region Nested Class
        /// <summary>
        /// Every address property is rebuilt from HOST_SECURE on each read, so a change to
        /// WebSitePrefix shows up in all of them at once.
        /// </summary>
        public sealed class URLS
        {          
            #region public enums
            /// <summary>
            /// Reason codes for rejected deep links; the numeric value is appended to the home URL
            /// as IDL, so InvalidHost yields "?IDL=7".
            /// </summary>
            public enum BadDeepLinkUriReason
            {
                Blank               = 0,    //Uri was empty or whitespace
                Null                = 1,    //URI was null.
                URLNotValid         = 2,    //final /s/?P= URL was not valid
                NoParams            = 3,    //NO params on uri
                NoUrlQueryString    = 4,    //There is no url queryString
                UrlQueryStringNotFirst = 5, //The url queryString must be the first
                ProtocolHostTokenNotUsed = 6,    //Was expecting /s/ for the host and protocol
                InvalidHost         = 7     //Host is NOT in our whitelist
            }
            #endregion public enums



            #region constants
            /// <summary>
            /// BLANK, REFRESH and BACK are sentinel values, not URLs: NormalizeURL returns them
            /// unchanged, and NavigateToURL treats BACK as a back command.
            /// </summary>
            public const string LEGACY_TRANSITION_COOKIE_PATH = "/";
            public const string BLANK = "BLANK";
            public const string REFRESH = "REFRESH";
            public const string BACK = "BACK";
            public const string DOMAIN = ".homedelivery.example";
            #endregion constants



            #region public properties
            /// <summary>
            /// Reading this goes through Instance, so it creates the manager if none exists yet;
            /// the trailing slash lets the paths below append without one.
            /// </summary>
            public static string HOST_SECURE
            {
                get { return "https://" + WebNavigationManager.Instance.WebSitePrefix + ".homedelivery.example/"; }
            }

            public static string HOME
            {
                get { return HOST_SECURE + "app/dashboard"; }
            }

            public static string TRANSITION
            {
                get { return HOST_SECURE + "secure/app/transition"; }
            }

            public static string ACCOUNT
            {
                get { return HOST_SECURE + "account/manage-account"; }
            }

            public static string REFER
            {
                get { return HOST_SECURE + "account/refer"; }
            }

            public static string ACCOUNT_BEFORELOGIN
            {
                get { return HOST_SECURE + "account/"; }
            }

            public static string SHOP
            {
                get { return HOST_SECURE + "app/categories"; }
            }

            public static string PRIVACY_POLICIES
            {
                get { return HOST_SECURE + "policies/privacy-policy#title"; }
            }

            public static string TERMS_AND_CONDITIONS
            {
                get { return HOST_SECURE + "app/mobile-app-terms-conditions"; }
            }
            #endregion public properties



            #region public methods
            /// <summary>
            /// Any unknown parameter, null included, falls through the switch and returns the BLANK
            /// sentinel.
            /// </summary>
            public static string MapButtonParamToURL(string szParam)
            {
                string szMapping = URLS.BLANK;
                switch (szParam)
                {
                    case "CMD_PRM_BACK":
                        szMapping = URLS.BACK;
                        break;
                    case "CMD_PRM_HOME":
                        szMapping = URLS.HOME;
                        break;
                    case "CMD_PRM_SHOP":
                        szMapping = URLS.SHOP;
                        break;
                    case "CMD_PRM_ACCOUNT":
                        if (UserInfoHelper.IsUserLoggedIn)
                        {
                            szMapping = URLS.ACCOUNT;
                        }
                        else
                        {
                            szMapping = URLS.ACCOUNT;
                        }
                        break;
                }

                return szMapping;
            }
            /// <summary>
            /// Compares normalized forms, so scheme, case and query string are ignored; a shop
            /// address carrying "?x=1" still maps to CMD_PRM_SHOP, and the pre-login account
            /// address also maps to CMD_PRM_ACCOUNT.
            /// </summary>
            public static string MapURLToButtonParam(string szURL)
            {
                szURL = NormalizeURL(szURL);

                if (szURL == NormalizeURL(URLS.BACK))
                { return "CMD_PRM_BACK"; }
                else if (szURL == NormalizeURL(URLS.HOME))
                { return "CMD_PRM_HOME"; }
                else if (szURL == NormalizeURL(URLS.SHOP))
                { return "CMD_PRM_SHOP"; }
                else if (szURL == NormalizeURL(URLS.ACCOUNT) || szURL == NormalizeURL(URLS.ACCOUNT_BEFORELOGIN))
                { return "CMD_PRM_ACCOUNT"; }
                else
                { return string.Empty; }

            }
            public static string NormalizeURL(string szURL)
            {
                if (szURL == URLS.REFRESH)
                    return URLS.REFRESH;

                if (szURL == URLS.BACK)
                    return URLS.BACK;

                if (szURL == URLS.BLANK)
                    return URLS.BLANK;

                if (szURL == "about:blank")
                    return URLS.BLANK;

                szURL = szURL.Trim().ToLower();
                // Index 1 is the text between the first and second "://", so anything after a
                // second "://" is dropped as well.
                szURL = szURL.Split(new string[] { "://" }, StringSplitOptions.RemoveEmptyEntries)[1];
                szURL = szURL.Split(new string[] { "?" }, StringSplitOptions.RemoveEmptyEntries)[0];
                return szURL;
            }
            #endregion public methods



            #region static methods
            /// <summary>
            /// Expects input shaped like "?url=/s/path". Each failed check returns the home URL
            /// tagged with a reason code rather than null. Trace: "?url=/s/app/x?a=b" splits into
            /// "?url", "/s/app/x?a" and "b"; the tail is rejoined as "/s/app/x?a=b" and then
            /// becomes HOST_SECURE + "app/x?a=b". The result must still parse and pass
            /// IsURLHostAllowed.
            /// </summary>
            public static Uri ParseDeepLinkUri(string szUri)
            {
                Uri oResult = null;
                try
                {
                    if (szUri == null)
                    {
                        oResult = new Uri(DeepLinkUriDefault(BadDeepLinkUriReason.Null));
                        return oResult;
                    }

                    // Lowercasing here also lowercases the path and query that are passed on to
                    // the site.
                    szUri = szUri.Trim().ToLower();
                    if (szUri.Trim() == string.Empty)
                    {
                        oResult = new Uri(DeepLinkUriDefault(BadDeepLinkUriReason.Blank));
                        return oResult;
                    }

                    if (szUri.Contains("=") == false)
                    {
                        oResult = new Uri(DeepLinkUriDefault(BadDeepLinkUriReason.NoParams));
                        return oResult;
                    }

                    if (szUri.Contains("?url") == false)
                    {
                        oResult = new Uri(DeepLinkUriDefault(BadDeepLinkUriReason.NoUrlQueryString));
                        return oResult;
                    }

                    string szRawUri = string.Empty;
                    // The first piece must equal "?url" exactly, so input such as "x?url=/s/a"
                    // fails with UrlQueryStringNotFirst even though it passed the Contains check.
                    var arrQueryString = new List<string>(szUri.Split("=".ToCharArray()[0]));
                    if (arrQueryString[0] != "?url")
                    {
                        oResult = new Uri(DeepLinkUriDefault(BadDeepLinkUriReason.UrlQueryStringNotFirst));
                        return oResult;
                    }
                    arrQueryString.RemoveAt(0);
                    szRawUri = string.Join("=", arrQueryString);
                    szRawUri = szRawUri.Trim();

                    if (szRawUri.StartsWith("/s/") == false)
                    {
                        oResult = new Uri(DeepLinkUriDefault(BadDeepLinkUriReason.ProtocolHostTokenNotUsed));
                        return oResult;
                    }

                    // Replace swaps every "/s/" in the string, not only the leading one.
                    szRawUri = szRawUri.Replace("/s/", URLS.HOST_SECURE);

                    // The inner try turns a UriFormatException from the constructor into the
                    // URLNotValid default.
                    try
                    {
                        oResult = new Uri(szRawUri);
                        if (WebNavigationManager.IsURLHostAllowed(oResult) == false)
                        {
                            oResult = new Uri(DeepLinkUriDefault(BadDeepLinkUriReason.InvalidHost));
                            return oResult;
                        }
                    }
                    catch
                    {
                        oResult = new Uri(DeepLinkUriDefault(BadDeepLinkUriReason.URLNotValid));
                        return oResult;
                    }
                }
                finally
                {
                    // Every return path reaches HOST_SECURE, which creates the manager and so sets
                    // the static logger before this line runs.
                    WebNavigationManager.m_oLogging.LogInfo($"Final Parsed Deep Link Uri [{(oResult == null ? "NULL" : oResult.ToString())}].");
                }
                return oResult;
            }



            /// <summary>
            /// For example, NoParams gives HOME + "?IDL=3".
            /// </summary>
            private static string DeepLinkUriDefault(BadDeepLinkUriReason eBadLinkReason)
            {
                return URLS.HOME + "?IDL=" + Convert.ToInt32(eBadLinkReason).ToString();
            }
            #endregion static methods
        }

        /// <summary>
        /// Cookie-name constants; only the names are defined here.
        /// </summary>
        public sealed class COOKIES
        {
            public const string SDC_TOKEN_COOKIE = "TOKEN_COOKIE";
            public const string SDC_TOKEN_TI = "TOKEN_TI";

            public const string NA_IAGUID = "NA_IAGUID";
            public const string NA_DEVICE_ID = "NA_DEVICE_ID";
            public const string NA_DEVICE_ID_KEY = "NA_DEVICE_ID_KEY";
        }
        #endregion Nested Class



        #region singleton implementation (INSTANCE)
        //DCL Singleton code
        //Reference - https://msdn.microsoft.com/en-us/library/ff650316.aspx
        private const string BlogURL = "blog.homedelivery.example";
        /// <summary>
        /// Marked volatile so that the unlocked first check in Instance sees a fully built object.
        /// </summary>
        private static volatile WebNavigationManager m_oInstance;
        private static object m_oSyncRoot = new Object();
        /// <summary>
        /// Double-checked locking creates the manager once, and the connectivity-plugin handlers
        /// are attached inside the lock so they are added only once. A connectivity change rechecks
        /// at once; a connection-type change waits 1000 ms first, so the device has time to
        /// register the new connection.
        /// </summary>
        public static WebNavigationManager Instance
        {
            get
            {
                if (m_oInstance == null)
                {
                    lock (m_oSyncRoot)
                    {
                        if (m_oInstance == null)
                        {
                            m_oInstance = new WebNavigationManager();

                            CrossConnectivity.Current.ConnectivityChanged += (sender, args) =>
                            {
                                m_oInstance.WaitAndThenCheckForConnectivity(0);
                            };

                            CrossConnectivity.Current.ConnectivityTypeChanged += (sender, args) =>
                            {
                                m_oInstance.WaitAndThenCheckForConnectivity(1000);
                            };
                        }
                    }
                }

                return m_oInstance;
            }
        }
        #endregion



        #region Events
        /// <summary>
        /// Raised by CheckForConnectivity only when the cached state changes, on whatever thread
        /// ran the check.
        /// </summary>
        public delegate void ConnectivtyChangedHandler(ConnectivityStateArgs oConnStateArgs);
        public event ConnectivtyChangedHandler ConnectivityChanged;

        /// <summary>
        /// Raised by ReportNavigationObserved on every report, after any reset of the Uri.
        /// </summary>
        public delegate void NavigationObservedHandler(NavigationObservedArgs eNavArgs);
        public event NavigationObservedHandler NavigationObserved;
        #endregion events



        #region constructors
        /// <summary>
        /// Sets the static logger used by the static URL and host methods, so those methods depend
        /// on the manager having been created first.
        /// </summary>
        private WebNavigationManager()
        {
            m_oLogging = DependencyService.Get<ILogging>(DependencyFetchTarget.GlobalInstance);
        }
        ~WebNavigationManager()
        {
            m_oLogging = null;
            m_oDeviceInfo = null;
        }
        #endregion constructors



        #region interface implementations
        #endregion interface implementations



        #region private vars
        /// <summary>
        /// Backing field for Browser; ReportNavigationObserved reads it directly and needs it to be
        /// non-null.
        /// </summary>
        private HybridWebView m_oHybridWebView;

        private static ILogging m_oLogging = null;
        #endregion private vars



        #region private methods
        private IDeviceInfo m_oDeviceInfo = null;
        /// <summary>
        /// Resolved from the dependency service on first use and cached after that.
        /// </summary>
        private IDeviceInfo DeviceInfo
        {
            get
            {
                if (m_oDeviceInfo == null)
                {
                    m_oDeviceInfo = DependencyService.Get<IDeviceInfo>(DependencyFetchTarget.GlobalInstance);
                }

                return m_oDeviceInfo;
            }
        }
        #endregion private methods



        #region public methods
        /// <summary>
        /// A wait of 0 or less skips the delay. The check goes through Instance, which is this same
        /// object because only one manager is ever created.
        /// </summary>
        public async Task WaitAndThenCheckForConnectivity(int iMSWait)
        {
            //iMSWait is the number of milliseconds to wait before checking for connectivity.
            //When you originally enable connectivity, the device takes about 1 to 2 seconds
            // to actually register the connectivity.
            if(iMSWait > 0)
                await Task.Delay(iMSWait);
            
            WebNavigationManager.Instance.CheckForConnectivity();
        }

        private string m_szWebSitePrefix = null;
        /// <summary>
        /// Chosen on first read: when AppInfoHelper.IsSQABuild is true it is the value of the
        /// environment from settings, otherwise "www". Assigning null makes the next read compute
        /// it again. Every URL built here embeds this prefix.
        /// </summary>
        public string WebSitePrefix
        {
            get
            {
                if (m_szWebSitePrefix == null)
                {
                    SQAEnvironment eDefaultEnv = SettingsHelper.GetEnvironment();
                    m_szWebSitePrefix = AppInfoHelper.IsSQABuild ?
                                        eDefaultEnv.Value : "www";
                }

                return m_szWebSitePrefix;
            }
            set
            {
                m_szWebSitePrefix = value;
            }
        }



        private bool m_bAppIsAwake = false;
        /// <summary>
        /// Decides whether HandleNavToDeepLinkURL navigates at once or stores the link for later.
        /// </summary>
        public bool AppIsAwake
        {
            set { m_bAppIsAwake = value; }
            get { return m_bAppIsAwake; }
        }



        public HybridWebView Browser
        {
            get { return m_oHybridWebView; }
            set { m_oHybridWebView = value; }
        }



        public void NavigateToButtonURLParam(string szButtonParam)
        {
            NavigateToURL(URLS.MapButtonParamToURL(szButtonParam));
        }
        /// <summary>
        /// Throws when Browser is unset. Custom headers are refreshed before every navigation. BACK
        /// calls GoBackNow instead of loading, and any other value, including the BLANK sentinel,
        /// is assigned to Browser.Uri unchanged.
        /// </summary>
        public void NavigateToURL(string szURL)
        {
            if (this.Browser == null)
            {
                throw new Exception("The 'Browser' property of the WebNavigationManager has not been set (is null)!  Cannot navigate!");
            }

            this.Browser.Headers = this.Browser.GetCustomHeaders(false);
            if (szURL == URLS.BACK)
            {
                this.Browser.GoBackNow();
                return;
            }

            this.Browser.Uri = szURL;
        }



        /// <summary>
        /// The deep link waiting for the app to wake; null means none is pending.
        /// </summary>
        string DeepLinkInProgress { get; set; }
        /// <summary>
        /// Returns true whenever a link was stored and navigation did not throw, even when Browser
        /// is still null and the link therefore stays stored. Exceptions are logged and reported as
        /// false.
        /// </summary>
        public bool NavigateToDeepLinkURLInProgress()
        {
            try
            {
                if (this.DeepLinkInProgress == null)
                {
                    return false;
                }

                navigateToDeepLinkURL();
                return true;
            }
            catch (Exception oEx)
            {
                m_oLogging.LogError(oEx.Message, "NavigateToDeepLinkURLInProgress"); 
                return false;
            }
        }

        /// <summary>
        /// When the app is awake, it navigates at once. Otherwise it appends visitor information
        /// from the analytics service and stores the link, replacing any link already stored.
        /// Exceptions, including a null Browser, are logged and swallowed.
        /// </summary>
        public void HandleNavToDeepLinkURL(string szURL)
        {
            try
            {
                if (this.AppIsAwake)
                {
                    m_oLogging.LogInfo("App Awake - Proceeding NOW to URL: " + szURL, "HandleNavToDeepLinkURL");
                    NavigateToURL(szURL);
                }
                else
                {
                    IAnalytics oAnalytics = DependencyService.Get<IAnalytics>(DependencyFetchTarget.GlobalInstance);
                    szURL = oAnalytics.AppendVisitorInfoToURL(szURL);

                    m_oLogging.LogInfo("App Not Awake - Appended Adobe ID and proceeding during OnStart to URL: " + szURL, "HandleNavToDeepLinkURL");
                    this.DeepLinkInProgress = szURL;
                }
            }
            catch (Exception oEx)
            {
                m_oLogging.LogError(oEx.Message, "HandleNavToDeepLinkURL");
            }            
        }

        /// <summary>
        /// The stored link is cleared only after NavigateToURL returns, so a throw leaves it in
        /// place for a later attempt.
        /// </summary>
        private void navigateToDeepLinkURL()
        {
            if (this.Browser != null)
            {
                this.NavigateToURL(this.DeepLinkInProgress);
                this.DeepLinkInProgress = null;
            }

        }

        /// <summary>
        /// When a load finishes on a URL that differs, ignoring case, from Browser.Uri, and the
        /// tracked Uri is not already BLANK, the Uri is set to BLANK and the load is treated as
        /// navigation not started through NavigateToURL. Browser and szURL must be non-null.
        /// </summary>
        public void ReportNavigationObserved(eNavigationState eNavState, string szURL)
        {
            string szNormalizedURL = URLS.NormalizeURL(this.m_oHybridWebView.Uri);
            if (   eNavState == eNavigationState.Finished
                && szNormalizedURL != URLS.BLANK
                && this.m_oHybridWebView.Uri.ToLower() != szURL.ToLower())
            {
                m_oLogging.LogInfo("#######################################################");
                m_oLogging.LogInfo("ReportNavigationObserved - Possible Non-toolbar navigation being accounted for.");
                m_oLogging.LogInfo($" URL that just finshed loading: '{szURL}'");
                m_oLogging.LogInfo($"         Updating HWV.Uri From: '{this.m_oHybridWebView.Uri}'");
                m_oLogging.LogInfo($"                            To: '{URLS.BLANK}'");
                m_oLogging.LogInfo("#######################################################");
                this.m_oHybridWebView.Uri = URLS.BLANK;
            }

            if (NavigationObserved != null)
            {
                NavigationObserved(new NavigationObservedArgs(eNavState, szURL));
            }
        }



        /// <summary>
        /// The cache starts as Connected, so the first check that finds no connection raises
        /// ConnectivityChanged, while a first Connected result raises nothing.
        /// </summary>
        private eConnectivityState m_eLastKnownConnState = eConnectivityState.Connected;
        /// <summary>
        /// Returns the cached state, which equals the freshly checked state once the comparison
        /// below has run.
        /// </summary>
        public eConnectivityState CheckForConnectivity()
        {
            IConnectivity oConnInfo = DependencyService.Get<IConnectivity>(DependencyFetchTarget.GlobalInstance);
            eConnectivityState eConnState = oConnInfo.CheckNow();

            //Because we use an ASync version of the Connectivity.Current conecpt,
            // we actually need to check if our last known connectivity differs from 
            // what it was just before the check, and if it does, fire the 'changed'.
            //The External Device Connectivity event alerts us when the connectivity changes at the hardware device
            // I.E.  (The user dynamically turns on or off wifi).
            if (m_eLastKnownConnState != eConnState)
            {
                m_eLastKnownConnState = eConnState;
                if (ConnectivityChanged != null)
                {
                    ConnectivityChanged(new ConnectivityStateArgs(eConnState));
                }
            }

            return this.m_eLastKnownConnState;
        }



        private int m_iTransitionPageStartLoadCount = 0;
        /// <summary>
        /// ShouldOverrideURLLoading sends the home page to the transition page only while this
        /// count is exactly 1.
        /// </summary>
        public int TransitionPageStartLoadCount
        {
            get { return m_iTransitionPageStartLoadCount; }
            set { m_iTransitionPageStartLoadCount = value; }
        }


        /// <summary>
        /// Shows a yes/no alert, so it has to run on the main thread; its caller posts it there.
        /// </summary>
        private async Task<bool> AskForConfirmationToLeave()
        {
            bool bWantToLeave = await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("Wait!", "You are about to leave the Zenbemex app. \r\n\r\nWould you like to continue?", "Yes", "No");

            return bWantToLeave;
        }

        /// <summary>
        /// Returns true when the load must be replaced; the branches are tried in order and the
        /// first match wins. With no match it returns false, the override stays empty and the load
        /// is not marked blocked.
        /// </summary>
        public bool ShouldOverrideURLLoading(string szURLLoading, out string szOverrideURL, out bool bURLWasBlocked)
        {
            szOverrideURL = string.Empty;
            bURLWasBlocked = false;

            bool bReasonComplete = false;

            bool bIsWhiteListOn = true;

            // A blocked load returns a null override. ShouldOpenInApp and IsURLHostAllowed parse
            // the string as an absolute URI and throw UriFormatException otherwise.
            if (ShouldOpenInApp(szURLLoading) == false || (bIsWhiteListOn == true && WebNavigationManager.IsURLHostAllowed(szURLLoading) == false))
            {
                bURLWasBlocked = true;
                szOverrideURL = null;
                bReasonComplete = true;

                //Check IF it's an approved external URL...
                //For example, if the userr clicks the Map point marker in an ad on the side of the web page,
                // it takes them externally to the BING map provider...
                bool bUsrAck = false;
                // The prompt runs later on the main thread, so this method has already returned
                // true before the user answers; the URL opens outside the app only if the user
                // accepts.
                if (IsExternalURLHostAllowed(szURLLoading.ToUpper()))
                {
                    // check confirmation with user to leave App
                    Device.BeginInvokeOnMainThread(async () => {
                        bUsrAck = await AskForConfirmationToLeave();

                        if (bUsrAck)
                        {
                            Device.OpenUri(new Uri(szURLLoading));
                        }

                    });
                }
                else
                {
                    szOverrideURL = null;
                }

                m_oLogging.LogInfo("#######################################################");
                m_oLogging.LogInfo($" Url '{szURLLoading}' BLOCKED - Redirecting to '{szOverrideURL}'. ");
                m_oLogging.LogInfo("#######################################################");
            }
            else if (szURLLoading.Trim().ToLower().EndsWith("/?st=1"))
            {
                szOverrideURL = URLS.HOME + "?st=m";
                bURLWasBlocked = true;
                bReasonComplete = true;
            }
            else if (WebNavigationManager.URLS.NormalizeURL(szURLLoading) == WebNavigationManager.URLS.NormalizeURL(WebNavigationManager.URLS.HOME))
            {
                // Applies only to an upgrading user while the transition count is exactly 1; any
                // other home load falls through and returns false.
                if (UserInfoHelper.UserIsUpgrading && m_iTransitionPageStartLoadCount == 1)
                {
                    // Keeps only the text between the first and second "?", so
                    // ".../app/dashboard?a=1" becomes TRANSITION + "?a=1".
                    if (szURLLoading.Contains("?"))
                    {
                        szOverrideURL = WebNavigationManager.URLS.TRANSITION + "?" + szURLLoading.Split('?')[1];
                    }
                    else
                    {
                        szOverrideURL = WebNavigationManager.URLS.TRANSITION;
                    }

                    bURLWasBlocked = true;
                    bReasonComplete = true;
                }
            }
            else if (   DeviceInfo.AppNotificationsAreSupported()
                    && UserInfoHelper.UserIsUpgrading
                    && AppInfoHelper.Instance.ConfigInfo.AreDefaulted == false
                    && AppInfoHelper.Instance.ConfigInfo.FetchLegacyPreferences == true
                    && UserInfoHelper.UserSettingsExist == false
                    && szURLLoading.Contains("appGetExistingPushPermission") == false
                    && UserInfoHelper.CustomerNumber > 0)

            {
                // "&" or "?" is chosen by whether a query already exists, so ".../app/x" becomes
                // ".../app/x?appGetExistingPushPermission=1"; the load is rewritten but not marked
                // blocked.
                string szNewURL = szURLLoading + string.Format("{0}{1}={2}", szURLLoading.Contains("?") ? "&" : "?", "appGetExistingPushPermission", 1);

                m_oLogging.LogInfo("#######################################################");
                m_oLogging.LogInfo(" ShouldOverrideUrlLoading for URL: " + szURLLoading);
                m_oLogging.LogInfo(" New URL: " + szNewURL);
                m_oLogging.LogInfo("#######################################################");

                szOverrideURL = szNewURL;
                bReasonComplete = true;
            }

            if (bReasonComplete)
            {
                m_oLogging.LogInfo("#######################################################");
                m_oLogging.LogInfo(" ShouldOverrideUrlLoading evaluated to TRUE");
                m_oLogging.LogInfo(" for URL: " + szURLLoading);
                m_oLogging.LogInfo(" Override URL: " + szOverrideURL);
                m_oLogging.LogInfo(" Blocked? " + bURLWasBlocked.ToString());
                m_oLogging.LogInfo("#######################################################");
            }

            return bReasonComplete;
        }

        public static bool ShouldOpenInApp(string szURL)
        {
            Uri oCheckUri = new Uri(szURL.ToUpper());
            string szHost = oCheckUri.Host.ToUpper();

            bool bShouldOpen = false;

            if (SettingsHelper.AllowedExternalLinks != null && SettingsHelper.AllowedExternalLinks.Count > 0)
            {
                foreach (var allowedLink in SettingsHelper.AllowedExternalLinks)
                {

                    if (szHost.EndsWith(allowedLink.Key.ToUpper()))
                    {
                        if(szURL.ToLower().Trim().Contains(BlogURL))
                        {
                            bShouldOpen = false;
                        }
                        else
                        {
                            bShouldOpen = allowedLink.Value;
                        }
                    }
                }
            }else if(IsURLHostAllowed(oCheckUri)){
                bShouldOpen = true;
            }

            // if not ind the list 
            return bShouldOpen;
        }


        /// <summary>
        /// The string is upper-cased before parsing, which does not matter because only the host is
        /// compared; a string that is not an absolute URI throws.
        /// </summary>
        public static bool IsURLHostAllowed(string szURL)
        {
            Uri oCheckUri = new Uri(szURL.ToUpper());

            return IsURLHostAllowed(oCheckUri);
        }

        /// <summary>
        /// With a non-empty list, true when the host ends with any key; unlike ShouldOpenInApp, the
        /// entry's value and the blog host are ignored. With no list it falls back to the site
        /// allow-list.
        /// </summary>
        public static bool IsExternalURLHostAllowed(string szUri)
        {


            if (SettingsHelper.AllowedExternalLinks != null && SettingsHelper.AllowedExternalLinks.Count > 0)
            {
                Uri oCheckUri = new Uri(szUri.ToUpper());
                string szHost = oCheckUri.Host.ToUpper();

                foreach (var allowedLink in SettingsHelper.AllowedExternalLinks)
                {
                    if (szHost.EndsWith(allowedLink.Key.ToUpper()))
                    {
                        return true;
                    }
                }

                return false;

            }

            return IsURLHostAllowed(szUri);
        }

        /// <summary>
        /// Upper-cased suffix match on the host against the site DOMAIN or one of three fixed
        /// third-party suffixes. DOMAIN starts with a dot, so the bare domain with no subdomain
        /// does not match. Rejections are logged as warnings through the static logger, which
        /// exists only after the manager has been created.
        /// </summary>
        public static bool IsURLHostAllowed(Uri oUri)
        {
            string szHost = oUri.Host.ToUpper();

            bool bIsValid = szHost.EndsWith(WebNavigationManager.URLS.DOMAIN.ToUpper());
            if (!bIsValid)
            {
                bIsValid = szHost.EndsWith(".facebook.com".ToUpper());
            }

            if (!bIsValid)
            {
                bIsValid = szHost.EndsWith(".gigya.com".ToUpper());
            }

            if (!bIsValid)
            {
                bIsValid = szHost.EndsWith(".apple.com".ToUpper());
            }


            if (!bIsValid)
            {
                m_oLogging.LogWarning("#######################################################");
                m_oLogging.LogWarning(string.Format(" BLOCKED --> HOST '{0}' does not belong to the domain whitelist '{1}'", oUri.Host.ToUpper(), WebNavigationManager.URLS.DOMAIN.ToUpper()));
                m_oLogging.LogWarning("#######################################################");
            }

            return bIsValid;
        }
        #endregion public methods
    }
}
