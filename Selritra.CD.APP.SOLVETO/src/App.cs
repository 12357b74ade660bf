/*
 * Starts the app and answers its life-cycle events and incoming links. The constructor runs the
 * one-time settings merge, reads legacy data during an upgrade, builds the app-level styles and
 * sets a navigation page as the main page. OnStart and OnResume mark web navigation awake, check
 * connectivity and start a background version check that may push an upgrade screen. OnStart also
 * loads the home or transition URL unless a deep link is under way, then starts crash and
 * analytics reporting. Incoming links are decoded, classified by NavigationManager and sent to web
 * navigation, the browser or a modal view built by reflection.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using Xamarin.Forms;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Selritra.CD.APP.SOLVETO;
using Plugin.SecureStorage;
using System.Net;

using Plugin.SecureStorage.Abstractions;

namespace Selritra.CD.APP.SOLVETO
{
    /// <summary>
    /// The life-cycle overrides and the link handler call m_oLogging without a null check, so
    /// ILogging must be registered with DependencyService before the app is created.
    /// </summary>
    public class App : Application
    {
        //Analytics
        private const string CD680LAUNCH = "SOLVETO_LAUNCH";
        internal ILogging m_oLogging;
        public static int ScreenHeight;
        public static int ScreenWidth;
        public string CurrentURL { get; set; }

 		public App()
        {
            try {
                // Fetched before any other step so that failures in those steps can be logged by
                // the catch below.
                m_oLogging = DependencyService.Get<ILogging>();

                // Starts as true and is handed to ReadItem with the key, so the stored flag
                // decides whether this launch counts as the first; a null result makes .Value
                // throw into the catch.
                Boolean? bIsFirstRun = true;

                bIsFirstRun = SettingsHelper.ReadItem(SettingsHelper.Item.FirstRun, bIsFirstRun);

                if (bIsFirstRun.Value == true)
                {
                    //Otherwise is true upon first run from DEFAULT_USER_SETTINGS 
                    SettingsHelper.MergeDeployedSettings();
                    // Written only after the merge returns, so the merge runs on a single launch;
                    // if the merge throws, the flag stays true and the next launch merges again.
                    SettingsHelper.WriteItem(SettingsHelper.Item.FirstRun, false);
                }

                // Cleared on each launch so that a ShowSpinner value stored in an earlier session
                // is not read in this one.
                SettingsHelper.RemoveItem(SettingsHelper.Item.ShowSpinner);

                Boolean bLegacyAppInfoLoaded;
                // If we are in the middle of upgrading, there might be legacy data we need to get and use
                if (UserInfoHelper.UserIsUpgrading)
                {
                    System.Diagnostics.Debug.WriteLine("User is in Upgrade Mode...");

                    // Reports whether legacy app info was read; only a failed read marks the user
                    // as upgraded here.
                    bLegacyAppInfoLoaded = AppInfoHelper.Instance.FetchLegacyAppInfo();

                    if (!bLegacyAppInfoLoaded)
                    {
                        UserInfoHelper.SetUserHasUpgraded(true);
                    }
                }

                // Runs before the main page is created so the style keys are already in Resources
                // when the first views are built.
                CreateStyles();

                IViewModel vmMain = new MainPageViewModel();
                BaseView vMain = new MainPageView(vmMain);
                // Wrapping the main view in a NavigationPage supplies the navigation stack that
                // ViewIsAlreadyLoaded walks and the modal stack that the version check and the
                // link handler push onto.
                MainPage = new NavigationPage(vMain);
                // A closed modal page releases its view model's subscriptions.
                ModalPopped += (oSender, oArgs) => (oArgs.Modal as BaseView)?.Dispose();
            } catch (Exception oException) {
                // The logger may be null here if DependencyService.Get itself threw or found
                // nothing.
                m_oLogging?.LogError(oException.Message, ".ctor");
                // Without its main page the app cannot run, so the failure is not hidden.
                throw;
            }

        }


        /// <summary>
        /// Builds ten explicit label and button styles and stores each one in a new
        /// ResourceDictionary under its Constants.StyleNames key. Because the dictionary is
        /// replaced, any resources set on the app before this call are dropped. Controls get a
        /// style only by naming its key.
        /// </summary>
        private void CreateStyles()
        {

            // Caption-sized bold header text, kept in the accessibility tree.
            Style oPageHeaderLabelStyle = new Style(typeof(Label)) {
                Setters = {
                    new Setter {
                        Property = Label.TextColorProperty,
                        Value = Color.FromRgba(221, 55, 62, 255)
                    }, 
                    new Setter {
                        Property = Label.FontSizeProperty,
                        Value = Device.GetNamedSize(NamedSize.Caption, typeof(Label))
                    }, 
                    new Setter {
                        Property = Label.FontAttributesProperty,
                        Value = FontAttributes.Bold
                    }, 
                    new Setter {
                        Property = AutomationProperties.IsInAccessibleTreeProperty,
                        Value = true
                    },
                    new Setter {
                        Property = Label.FontFamilyProperty,
                        Value = Constants.FontFamilyName.TextBold
                    }

                }
            };

            // Largest label style: title-sized, bold and accessible, in the RetailBlack font.
            Style oPageTitleLabelStyle = new Style(typeof(Label)) {
                Setters = {
                    new Setter {
                        Property = Label.TextColorProperty,
                        Value = Constants.ColorHexNames.COLOR_BLACK_222222
                    }, 
                    new Setter {
                        Property = Label.FontSizeProperty,
                        Value = Device.GetNamedSize(NamedSize.Title, typeof(Label))
                    }, 
                    new Setter {
                        Property = Label.FontAttributesProperty,
                        Value = FontAttributes.Bold
                    }, 
                    new Setter {
                        Property = AutomationProperties.IsInAccessibleTreeProperty,
                        Value = true
                    },
                    new Setter {
                        Property = Label.FontFamilyProperty,
                        Value = Constants.FontFamilyName.RetailBlack
                    }

                }
            };

            // Medium-sized headers whose weight comes only from the TextBold font family, since no
            // FontAttributes setter is given.
            Style oHeaderLabelStyle = new Style(typeof(Label)) {
                Setters = {

                    new Setter {
                        Property = Label.TextColorProperty,
                        Value = Constants.ColorHexNames.COLOR_BLACK_222222
                    }, 
                    new Setter {
                        Property = Label.FontSizeProperty,
                        Value = Device.GetNamedSize(NamedSize.Medium, typeof(Label))
                    },
                    new Setter {
                        Property = Label.FontFamilyProperty,
                        Value = Constants.FontFamilyName.TextBold
                    }
                }
            };

            Style oDetailLabelStyle = new Style(typeof(Label)) {
                Setters = {

                    new Setter {
                        Property = Label.TextColorProperty,
                        Value = Constants.ColorHexNames.COLOR_GREY_4D4D4D
                    }, 
                    new Setter {
                        Property = Label.FontSizeProperty,
                        Value = Device.GetNamedSize(NamedSize.Small, typeof(Label))
                    },
                    new Setter {
                        Property = Label.FontFamilyProperty,
                        Value = Constants.FontFamilyName.TextRegular
                    }
                }
            };

            // Has the same color and size as the detail style and differs from it only in font
            // family.
            Style oSubCopyLabelStyle = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter
                    {
                        Property = Label.TextColorProperty, Value = Constants.ColorHexNames.COLOR_GREY_4D4D4D
                    },
                    new Setter
                    {
                        Property = Label.FontSizeProperty, Value = Device.GetNamedSize(NamedSize.Small, typeof(Label))
                    },
                    new Setter
                    {
                        Property = Label.FontFamilyProperty, Value = Constants.FontFamilyName.RetailBlackRegular
                    }
                }
            };
                            
            // Micro-sized grey text, the smallest label style here.
            Style oFineDetailLabelStyle = new Style(typeof(Label)) {
                Setters = {

                    new Setter {
                        Property = Label.TextColorProperty,
                        Value = Constants.ColorHexNames.COLOR_GREY_4D4D4D
                    }, 
                    new Setter {
                        Property = Label.FontSizeProperty,
                        Value = Device.GetNamedSize(NamedSize.Micro, typeof(Label))
                    },
                    new Setter {
                        Property = Label.FontFamilyProperty,
                        Value = Constants.FontFamilyName.TextRegular
                    }
                }
            };

            // Red Hyperlink Label Style
            Style oHyperLinkLabelStyle = new Style(typeof(Label))
            {
                Setters = {
                    new Setter {
                        // Besides red bold micro text, this style gives labels the Link
                        // accessibility trait yet sets IsInAccessibleTree to false.
                        Property = Label.TextColorProperty,
                        Value = Constants.ColorHexNames.COLOR_RED_D22031
                    },
                    new Setter {
                        Property = Label.FontSizeProperty,
                        Value = Device.GetNamedSize(NamedSize.Micro, typeof(Label))
                    },
                    new Setter {
                        Property = Accessibility.AccessibilityTraitsProperty, 
                        Value = Accessibility.AccessibilityTraits.Link
                    },
                    new Setter {
                        Property = Label.FontAttributesProperty, 
                        Value = FontAttributes.Bold
                    },
                    new Setter {
                        Property = AutomationProperties.IsInAccessibleTreeProperty, 
                        Value = false
                    },
                    new Setter {
                        Property = Label.FontFamilyProperty, 
                        Value = Constants.FontFamilyName.RetailBlackBold
                    }
                }
            };

            // The only button style: white medium-sized text on the red background color.
            Style oWhiteTextRedButton = new Style(typeof(Button))
            {
                Setters = {
                    new Setter {
                        Property = Button.TextColorProperty,
                        Value = Color.White
                    },
                    new Setter {
                        Property = Button.FontSizeProperty,
                        Value = Device.GetNamedSize(NamedSize.Medium, typeof(Button))
                    },
                    new Setter {
                        Property = Button.BackgroundColorProperty,
                        Value = Constants.ColorHexNames.COLOR_RED_D22031
                    }, 
                    new Setter {
                        Property = Label.FontFamilyProperty, 
                        Value = Constants.FontFamilyName.TextBold
                    }
                }
            }; 

            // Sets no text color, so labels using it keep the color they would have without the
            // style.
            Style oMenuLabelStyleGrey = new Style(typeof(Label)) {
                Setters = {

                    new Setter {
                        Property = Label.FontSizeProperty,
                        Value = Device.GetNamedSize(NamedSize.Caption, typeof(Label))
                    },
                    new Setter {
                        Property = Label.FontFamilyProperty,
                        Value = Constants.FontFamilyName.TextBold
                    }
                }
            };


            // Follows the title style's pattern but uses Large rather than Title size, with the
            // color converted through Color.FromHex.
            Style oGreyHeaderStyle = new Style(typeof(Label)) {
                Setters = {

                    new Setter {
                        Property = Label.TextColorProperty,
                        Value = Color.FromHex(Constants.ColorHexNames.COLOR_BLACK_222222)
                    }, 
                    new Setter {
                        Property = Label.FontSizeProperty,
                        Value = Device.GetNamedSize(NamedSize.Large, typeof(Label))
                    },
                    new Setter {
                        Property = Label.FontAttributesProperty,
                        Value = FontAttributes.Bold
                    }, 
                    new Setter {
                        Property = AutomationProperties.IsInAccessibleTreeProperty,
                        Value = true
                    },
                    new Setter {
                        Property = Label.FontFamilyProperty,
                        Value = Constants.FontFamilyName.RetailBlack
                    }

                }
            };

            // Reset the application level resources
            Resources = new ResourceDictionary();
            // ResourceDictionary.Add throws on a key already present, so every StyleNames value
            // must differ; a clash would make the constructor's catch log and rethrow.
            Resources.Add(Constants.StyleNames.PageHeaderLabelStyle, oPageHeaderLabelStyle);
            Resources.Add(Constants.StyleNames.PageTitleLabelStyle, oPageTitleLabelStyle);
            Resources.Add(Constants.StyleNames.HeaderLabelStyle, oHeaderLabelStyle);
            Resources.Add(Constants.StyleNames.DetailLabelStyle, oDetailLabelStyle);
            Resources.Add(Constants.StyleNames.FineDetailLabelStyle, oFineDetailLabelStyle);
            Resources.Add(Constants.StyleNames.HyperLinkLabelStyle, oHyperLinkLabelStyle);
            Resources.Add(Constants.StyleNames.WhiteTextRedButton, oWhiteTextRedButton);
            Resources.Add(Constants.StyleNames.MenuLabelStyleGrey, oMenuLabelStyleGrey);
            Resources.Add(Constants.StyleNames.GreyHeaderStyle, oGreyHeaderStyle);
            Resources.Add(Constants.StyleNames.SubCopyLabelStyle, oSubCopyLabelStyle);
        }

        /// <summary>
        /// Runs in this order: awake flag and launch event, a version check started without
        /// waiting, the choice of start page, and only then the AppCenter start with crash and
        /// analytics services.
        /// </summary>
        protected override void OnStart ()
		{
            // Handle when your app starts
            m_oLogging.LogInfo("OnStart");

            // OnSleep sets this to false and OnResume sets it back to true.
            WebNavigationManager.Instance.AppIsAwake = true;
            ISolrirelSDK oSolrirelSDK = DependencyService.Get<ISolrirelSDK>();
            // Logs a launch event on each OnStart through the SDK service, which must be
            // registered with DependencyService.
            oSolrirelSDK.TrackEvent(CD680LAUNCH);             

            // In case we need it later...
            WebNavigationManager.Instance.CheckForConnectivity();

            // Returns at once; the config fetch and any upgrade screen happen later on other
            // threads.
            ValidateCurrentVersion(MainPage?.Navigation);

            // The start URL is loaded only on devices that pass the IsSupported check for Android
            // build code 19 (KitKat).
            if (DependencyService.Get<IDeviceInfo>().IsSupported(Constants.ANDROID_OS_BUILDVERSIONCODES_KITKAT))
            {
                // An upgrading user always gets a start page; otherwise one is loaded only when no
                // deep link reports being in progress, so a link opened at launch is not replaced
                // by home.
                if (UserInfoHelper.UserIsUpgrading || !WebNavigationManager.Instance.NavigateToDeepLinkURLInProgress())
                {

                    String szHomeURL;

                    // Upgrading users start on the transition page, everyone else on the home
                    // page.
                    if (UserInfoHelper.UserIsUpgrading)
                    {
                        szHomeURL = WebNavigationManager.URLS.TRANSITION;
                    } else {
                        szHomeURL = WebNavigationManager.URLS.HOME;
                    }

                    // Visitor details from the analytics service are added to the start URL before
                    // navigating.
                    szHomeURL = DependencyService.Get<IAnalytics>().AppendVisitorInfoToURL(szHomeURL);

                    if (!szHomeURL.Contains("?"))
                    {
                        szHomeURL = DependencyService.Get<IAnalytics>().AppendVisitorInfoToURL(szHomeURL);
                    }


                    WebNavigationManager.Instance.NavigateToURL(szHomeURL);
                }
            }





            //Check to see if this is an SQA build or not and provide the correct key to AppCenter
            if(AppInfoHelper.IsSQABuild)
            {
                // The build type picks which pair of per-platform app secrets AppCenter starts
                // with; both branches start the same Analytics and Crashes services.
                AppCenter.Start("ios=<ios-sqa-app-secret>;android=<android-sqa-app-secret>;",
                typeof(Analytics), typeof(Crashes));
            
            }
            else
            {
                AppCenter.Start("ios=<ios-app-secret>;android=<android-app-secret>;",
                typeof(Analytics), typeof(Crashes));
            }
           
            
            // The returned tasks are not awaited, so OnStart carries on before enabling completes.
            Crashes.SetEnabledAsync(true);
            Analytics.SetEnabledAsync(true);

            // track the Startup of the SOLVETO app...
            AnalyticsHelper.CollectLifeCycleData();

        }

        /// <summary>
        /// Runs AsyncGetConfigInfo on a thread-pool thread, then in a continuation pushes the
        /// upgrade-required view modally when the fetched config says an upgrade is needed. Called
        /// from OnStart and OnResume, it returns before the fetch ends.
        /// </summary>
        private void ValidateCurrentVersion(INavigation oNavigation) {
            Task<AppInfoHelper.AppConfigInfoFetched> oFetchTask = Task.Run(() => {
                return AppInfoHelper.Instance.AsyncGetConfigInfo();
            });

            oFetchTask.ContinueWith((Task<AppInfoHelper.AppConfigInfoFetched> oInfoFetched) => {
                // Faulted or canceled fetches land in the else branch, which logs the innermost
                // exception's message and shows nothing.
                if (oFetchTask.Status == TaskStatus.RanToCompletion) {
                    AppInfoHelper.AppConfigInfoFetched oFetched = oFetchTask.Result;

                    if (oFetched.UpgradeRequired) {
                        // The continuation runs off the UI thread, so the stack check and the
                        // modal push are posted to the main thread.
                        Device.BeginInvokeOnMainThread(() => {
                            // A resume while the upgrade screen shows adds no second one.
                            if (oNavigation.ModalStack.Any(vModal => vModal is UpgradeRequiredView))
                                return;
                            m_oLogging.LogWarning("UPGRADE IS REQUIRED - SHOWING UPGRADE SCREEN");

                            IViewModel vmUpgrade = new UpgradeRequiredViewModel();
                            BaseView vUpgrade = new UpgradeRequiredView(vmUpgrade);
                            // Pushed without animation; the returned task is not awaited.
                            oNavigation.PushModalAsync(vUpgrade, false);
                        });
                    }
                } else {
                    m_oLogging.LogError("Exception occurred asynchronously: " + oFetchTask.Exception?.GetBaseException().Message);
                }
            });

        }

        /// <summary>
        /// Clears the awake flag that OnStart and OnResume set.
        /// </summary>
        protected override void OnSleep () {
            // Handle when your app sleeps
            m_oLogging.LogInfo("OnSleep");
            WebNavigationManager.Instance.AppIsAwake = false;
            base.OnSleep();
        }

        protected override void OnResume ()
		{
            // Handle when your app resumes

            m_oLogging.LogInfo("OnResume");
            // Resume repeats OnStart's awake flag, connectivity check and version check but loads
            // no start URL; the deep link call is made for its effect and its result is ignored.
            WebNavigationManager.Instance.AppIsAwake = true;
            NavigationManager.Instance.AlertAppResume();

            // To check connectivity onResume
            WebNavigationManager.Instance.CheckForConnectivity();

            ValidateCurrentVersion(MainPage.Navigation);
            WebNavigationManager.Instance.NavigateToDeepLinkURLInProgress();
            SettingsHelper.EnablePushPermissionsOnAppResume(true);
            base.OnResume ();
        }

        /// <summary>
        /// iOS delivers links through this public method, which forwards them to the same handler
        /// that Xamarin.Forms calls.
        /// </summary>
        public void OnAppLinkRequestReceivedFromIOS(Uri oUri) {
            OnAppLinkRequestReceived(oUri);
        }

        /// <summary>
        /// Handles every incoming app link. It is async void and awaits nothing, so each path
        /// returns after queuing its work, and any exception is caught and logged rather than
        /// reaching the caller.
        /// </summary>
        protected override async void OnAppLinkRequestReceived(Uri uri) {
            try {
                // Decodes the whole link once so encoded query parts read as plain text, e.g.
                // '%3D' becomes '='. If the decoded text is not a valid absolute URI, the
                // constructor throws, the catch logs it, and the base call gets the original link.
                uri = new Uri(WebUtility.UrlDecode(uri.OriginalString));
                m_oLogging.LogInfo($"OnAppLinkRequestReceived: {uri}");


                // Commands with no case below do nothing.
                switch (NavigationManager.ParseDeepLink(uri)) {
                    case NavigationManager.DeepLinkCommand.invalid: {
                        m_oLogging.LogInfo("Deep Link deemed invalid.  Doing nothing.");
                        break;
                    }
                    case NavigationManager.DeepLinkCommand.urllink: {
                        // The full decoded link, not a target taken from its query, goes to web
                        // navigation.
                        WebNavigationManager.Instance.HandleNavToDeepLinkURL(uri.OriginalString);
                        break;
                    }
                    case NavigationManager.DeepLinkCommand.spawnurl: {

                        String szQueryString = uri.Query;

                        // The spawnurl, exittourl and webnav cases share this step, in which
                        // ParseDeepLinkUri reads the target URL out of the query; they differ only
                        // in where the target is opened.
                        Uri uriDeepLink = WebNavigationManager.URLS.ParseDeepLinkUri(szQueryString);
                        String szDeepLinkURI = uriDeepLink.ToString();

                        m_oLogging.LogInfo(String.Format("Proceding with spawn to external nav to [{0}].", szDeepLinkURI));
                        // Opens the target in the external browser while the app keeps running.
                        DependencyService.Get<IDeviceInfo>().GoToURLViaBrowser(szDeepLinkURI);

                        break;
                    }

                    case NavigationManager.DeepLinkCommand.exittourl: {

                        String szQueryString = uri.Query;

                        Uri uriDeepLink = WebNavigationManager.URLS.ParseDeepLinkUri(szQueryString);
                        String szDeepLinkURI = uriDeepLink.ToString();

                        m_oLogging.LogInfo(String.Format("Proceding with terminal external nav to [{0}].", szDeepLinkURI));
                        // Unlike spawnurl, this opens the browser and then exits the app.
                        DependencyService.Get<IDeviceInfo>().GoToURLViaBrowserAndExitApp(szDeepLinkURI);

                        break;
                    }

                    case NavigationManager.DeepLinkCommand.webnav: {

                        String szQueryString = uri.Query;

                        Uri uriDeepLink = WebNavigationManager.URLS.ParseDeepLinkUri(szQueryString);
                        String szDeepLinkURI = uriDeepLink.ToString();

                        // Keeps the target inside the app's web navigation.
                        WebNavigationManager.Instance.HandleNavToDeepLinkURL(szDeepLinkURI);

                        break;
                    }

                    case NavigationManager.DeepLinkCommand.view: {
                        // Takes the text between the first '=' and the next '&'. For example,
                        // '?view=SettingsPageView&x=1' splits to 'SettingsPageView&x' and then to
                        // 'SettingsPageView'. A query with no '=' throws IndexOutOfRangeException,
                        // which the catch logs.
                        String szViewParam = uri.Query.Split('=')[1].Split(new char[] { '&' })[0];
                        String szViewTypeName = String.Empty;
                        // SettingsPageView keeps its short type name; any other value is prefixed
                        // with this class's namespace so Type.GetType can find it, and
                        // ViewIsAlreadyLoaded accepts both forms.
                        if (szViewParam == "SettingsPageView") {
                            szViewTypeName = typeof(SettingsPageView).Name;
                        } else {
                            szViewTypeName = this.GetType().Namespace + "." + szViewParam;
                        }

                        // Stops a repeated link from stacking a second copy of a view already on
                        // the navigation or modal stack.
                        if (ViewIsAlreadyLoaded(szViewTypeName)) {
                            m_oLogging.LogInfo(string.Format("View [{0}] is already loaded in one of the stacks.  No need to load it again or duplicate it.", szViewTypeName));
                            break;
                        }

                        m_oLogging.LogInfo(string.Format("Proceeding with presenting view [{0}].", szViewTypeName));

                        if (szViewParam == "SettingsPageView") {
                            // The settings view is built and pushed on the main thread inside a
                            // LoggedSection, whose milestones record each step until the using
                            // block disposes it.
                            Device.BeginInvokeOnMainThread(() => {
                                using (LoggedSection logSection = new LoggedSection(m_oLogging, $"Pushing known view modally: '{szViewTypeName}'")) {
                                    logSection.AddMileStone("Creating ViewModel SettingsPageViewModel");
                                    IViewModel vmSettings = new SettingsPageViewModel();

                                    logSection.AddMileStone($"Creating View {szViewTypeName}");
                                    BaseView vSettingsPage = new SettingsPageView(vmSettings);
                                    logSection.AddMileStone($"Pushing View {szViewTypeName}");
                                    MainPage.Navigation.PushModalAsync(vSettingsPage, false);
                                    logSection.AddMileStone($"Pushed View {szViewTypeName}");
                                }
                            });
                            break;
                        }

                        // DYNAMIC VIEW LOADING 
                        // MainViewModel, MainViewView

                        // Use reflection to create the view and the corresponding view model.

                        Type oViewModelType = Type.GetType(szViewTypeName + "Model");
                        // Type.GetType with a namespace-qualified name and no assembly searches
                        // only the calling assembly and the core library, so only views in this
                        // assembly resolve. For example, 'Selritra.CD.APP.SOLVETO.FooView' pairs
                        // with 'Selritra.CD.APP.SOLVETO.FooViewModel'.
                        Type oViewType = Type.GetType(szViewTypeName);

                        // A name that does not resolve to an IViewModel and BaseView pair is
                        // logged and ignored.
                        if (oViewModelType == null || oViewType == null
                            || !typeof(IViewModel).IsAssignableFrom(oViewModelType)
                            || !typeof(BaseView).IsAssignableFrom(oViewType)) {
                            m_oLogging.LogInfo(string.Format("View [{0}] is not a known view.  Doing nothing.", szViewTypeName));
                            break;
                        }

                        // Needs a public parameterless view model constructor; the view is then
                        // built with the view model as its one argument. A missing constructor
                        // throws MissingMethodException into the catch.
                        Object vm = Activator.CreateInstance(oViewModelType);

                        if (vm != null) {
                            Object vView = Activator.CreateInstance(oViewType, vm);

                            if (vView != null) {
                                m_oLogging.LogInfo($"Pushing dynamic view modally: '{szViewTypeName}'");
                                // Both objects are created on the calling thread; only the push is
                                // posted to the main thread.
                                Device.BeginInvokeOnMainThread(async () => {
                                    await this.MainPage.Navigation.PushModalAsync(vView as Page, false);
                                });
                                m_oLogging.LogInfo($"Pushed dynamic view modally: '{szViewTypeName}'");
                            }

                        }

                        break;
                    }
                }
            } catch (Exception oException) {
                m_oLogging.LogError(oException.Message);
            }

            // Runs after every path, including after a logged exception.
            base.OnAppLinkRequestReceived(uri);
        }

        /// <summary>
        /// Searches the navigation stack, then the modal stack, for a page whose type's short or
        /// full name equals the given name. For example, 'SettingsPageView' matches by Name and
        /// 'Selritra.CD.APP.SOLVETO.FooView' by FullName. Empty stacks give false.
        /// </summary>
        private Boolean ViewIsAlreadyLoaded(String szViewTypeName) {
            foreach (Page vNestedPage in MainPage.Navigation.NavigationStack) {
                if (vNestedPage.GetType().Name == szViewTypeName || vNestedPage.GetType().FullName == szViewTypeName) {
                    return true;
                }
            }

            foreach (Page vModalPage in MainPage.Navigation.ModalStack) {
                if (vModalPage.GetType().Name == szViewTypeName || vModalPage.GetType().FullName == szViewTypeName) {
                    return true;
                }
            }

            return false;
        }

    }

}
