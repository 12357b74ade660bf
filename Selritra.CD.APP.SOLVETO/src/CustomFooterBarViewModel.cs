/*
 * Runs a footer bar of five buttons whose images, highlight boxes and text colors are bindable
 * properties that raise PropertyChanged only when a value changes. By default the view model
 * subscribes to WebNavigationManager.NavigationObserved and rebuilds every button's state from
 * each event's MatchingButtonParam and State. When it is built with a fixed button parameter, it
 * skips that subscription: it fakes a Started event during construction and a Finished event in
 * OnAppearing. Every click goes through FooterBarButtonCommand, which takes a NavigationBusyScope,
 * records analytics and then navigates. Navigation happens through WebNavigationManager, or by
 * pushing or popping modal pages on the Navigation set through BaseViewModel.
 */
using System.Windows.Input;
using Xamarin.Forms;
using System.Collections.Generic;
using System.Diagnostics;

using static Selritra.CD.APP.SOLVETO.AnalyticsHelper;

namespace Selritra.CD.APP.SOLVETO
{
    public abstract class CustomFooterBarViewModel : BaseViewModel
    {
        #region " ctor & Private members"

        /// <summary>
        /// By the time this body runs, the BaseViewModel constructor has already assigned the
        /// static m_oLogging and subscribed to connectivity changes, so the LoggedSection below
        /// gets a real logger.
        /// </summary>
        public CustomFooterBarViewModel()
        {
            using (new LoggedSection(m_oLogging))
            {
                // This resolves to the private parameterless Init, not the virtual Init(params
                // object[]). C# prefers a method that applies in its normal form over one that
                // needs its params array expanded.
                Init();
            }
        }

        //This is a convenience overload only for the Settings Page
        public CustomFooterBarViewModel(string szFixedButtonCommandParameter) 
        {
            using (new LoggedSection(m_oLogging))
            {
                // The parameter has to be stored before Init runs, because Init decides from it
                // whether to subscribe to live navigation or to fake the initial events.
                FixedButtonCommandParameter = szFixedButtonCommandParameter;
                Init();
            }
        }

        /// <summary>
        /// A null value means the footer follows live navigation events. A non-null value pins the
        /// footer to that button, and DoFooterBarCommand then ignores clicks on that same button.
        /// </summary>
        private string FixedButtonCommandParameter { get; set; } 

        /// <summary>
        /// These are the starting images, shown until the first UpdateNavButtons call replaces
        /// them.
        /// </summary>
        private string m_szImage_Back     = "Back_Default.png";
        private string m_szImage_Shop     = "Shop_Default.png"; 
        private string m_szImage_Home     = "Home_Default.png";
        private string m_szImage_Settings = "Settings_Default.png";
        private string m_szImage_Account  = "Account_Default.png";

        /// <summary>
        /// All highlight boxes start hidden because bools default to false, so no button looks
        /// selected before the first navigation update.
        /// </summary>
        private bool m_bBoxViewHomeIsVisible;
        private bool m_bBoxViewShopIsVisible;
        private bool m_bBoxViewSettingsIsVisible;
        private bool m_bBoxViewAccountIsVisible;

        /// <summary>
        /// Every label starts in the unselected color. UpdateNavButtons switches only the active
        /// button's label to the highlight color.
        /// </summary>
        private string m_szMenuTextColorHome     = "#4D4D4D";
        private string m_szMenuTextColorShop     = "#4D4D4D";
        private string m_szMenuTextColorSettings = "#4D4D4D";
        private string m_szMenuTextColorAccount  = "#4D4D4D";

        /// <summary>
        /// The fixed-parameter branch needs no NavigationObserved subscription. It sets the pinned
        /// button to its loading state at once and leaves OnAppearing to send the matching Finished
        /// update. The command is created in both branches, so FooterBarButtonCommand is never null
        /// once a constructor has finished.
        /// </summary>
        private void Init()
        {
            //This can be called from multiple CTORs, but fixed params if called are passed just once
            if (FixedButtonCommandParameter != null)
            {
                //We have to fake an opening navigation event for this custom URL

                //Set the initial state of our button highlight
                UpdateNavButtons(new NavigationObservedArgs(eNavigationState.Started,
                                                            WebNavigationManager.URLS.MapButtonParamToURL(FixedButtonCommandParameter)));

                //We want the initial state of this button to be the loading state until real Started and Finished events come to the button watcher
                WebNavigationManager.Instance.NavigateToURL("BLANK");
            }
            else
            {
                //Listen in on native nav so we can update our colors as needed
                WebNavigationManager.Instance.NavigationObserved += NavObserved;
            }
         
            //The startup state of our colors is handled by the flags above, initialized to their needed States.
            
            FooterBarButtonCommand = new Command<string>((szParam) =>
           {
               // The try wraps analytics, logging and navigation. A failure in any of them is
               // logged instead of escaping the command.
               try
               {
                   // When another scope already holds navigation, HasControl is false and this
                   // click does nothing apart from the debug line. The scope is disposed as soon
                   // as DoFooterBarCommand returns, and that can happen before any asynchronous
                   // navigation it started has finished.
                   using (NavigationBusyScope oNavBusyScope = new NavigationBusyScope())
                   {
                       if (oNavBusyScope.HasControl)
                           DoFooterBarCommand(szParam);
                       else //Commands called at the same time this footerbar button is changed are dropped as required
                           Debug.WriteLine("DROPPED COMMAND:" + szParam);
                   }
               }
               catch (System.Exception ex)
               {
                   // Only the exception message and the button parameter are kept; the stack trace
                   // is not logged.
                   m_oLogging.LogError("An exception occurred executing FooterBarButtonCommand for button '" + szParam + "': " + ex.Message);
               }
           });
        }

        /// <summary>
        /// In the fixed case this marks the pinned button as loaded. This Finished args is built
        /// from the button parameter and an empty string, while Init's Started args is built from a
        /// URL.
        /// </summary>
        public override void OnAppearing()
        {
            if (FixedButtonCommandParameter != null)
            {
                //After the page has finished loading, make the button active.
                UpdateNavButtons(new NavigationObservedArgs(eNavigationState.Finished,
                                                            FixedButtonCommandParameter, 
                                                            string.Empty));
            }


            // BaseViewModel.OnAppearing has an empty body, but the call keeps the chain intact for
            // overrides.
            base.OnAppearing();
        }

        /// <summary>
        /// Does the same unsubscription as Dispose, for instances that are finalized without being
        /// disposed.
        /// </summary>
        ~CustomFooterBarViewModel()
        {
            WebNavigationManager.Instance.NavigationObserved -= NavObserved;
        }

        /// <summary>
        /// Removes the navigation handler first. The base call then removes the connectivity
        /// handler and clears Navigation, after which reading Navigation throws.
        /// </summary>
        public override void Dispose()
        {
            WebNavigationManager.Instance.NavigationObserved -= NavObserved;
            base.Dispose();
        }

        private void NavObserved(NavigationObservedArgs eNavArgs)
        {
            UpdateNavButtons(eNavArgs);
        }

        /// <summary>
        /// Each call resets every box and label color and then re-derives all states from one
        /// event. For example, Started with CMD_PRM_SHOP gives Shop_Loading.png with the shop box
        /// visible and its label highlighted; the back image is left alone and the other three
        /// images go back to their defaults. A following Finished with CMD_PRM_SHOP gives
        /// Shop_Loaded.png and resets back to Back_Default.png. Because of the reset, the active
        /// box flips false and then true, which raises two notifications.
        /// </summary>
        private void UpdateNavButtons(NavigationObservedArgs eNavArgs)
        {
            //All flags start out as false, and each nav cycle updates the state of one or more flag, with the unused buttons
            //remaining in their default state
            BoxViewHomeIsVisible     = false; 
            BoxViewShopIsVisible     = false; 
            BoxViewSettingsIsVisible = false; 
            BoxViewAccountIsVisible  = false;
            MenuTextColorHome        = "#4D4D4D";
            MenuTextColorShop        = "#4D4D4D";
            MenuTextColorSettings    = "#4D4D4D";
            MenuTextColorAccount     = "#4D4D4D";

            // Each CMD_PRM_ property returns its own name, so this compares MatchingButtonParam
            // with the literal "CMD_PRM_BACK". The back button switches image only; it never gets
            // a highlight box or a colored label.
            if (eNavArgs.MatchingButtonParam == CMD_PRM_BACK)
            {
                if (eNavArgs.State == eNavigationState.Finished)
                    IMAGE_SOURCE_BACK = "Back_Default.png";
                else
                    IMAGE_SOURCE_BACK = "Back_Loading.png";
            }
            
            if (eNavArgs.MatchingButtonParam == CMD_PRM_HOME)
            {
                if (eNavArgs.State == eNavigationState.Finished)
                    IMAGE_SOURCE_HOME = "Home_Loaded.png";
                else
                    IMAGE_SOURCE_HOME = "Home_Loading.png";

                BoxViewHomeIsVisible = true; MenuTextColorHome = "#D12031";
            }

            if (eNavArgs.MatchingButtonParam == CMD_PRM_SHOP)
            {
                if (eNavArgs.State == eNavigationState.Finished)
                    IMAGE_SOURCE_SHOP = "Shop_Loaded.png";
                else
                    IMAGE_SOURCE_SHOP = "Shop_Loading.png";

                BoxViewShopIsVisible = true; MenuTextColorShop = "#D12031";
            }           
            
            if (eNavArgs.MatchingButtonParam == CMD_PRM_SETTINGS)
            {
                if (eNavArgs.State == eNavigationState.Finished)
                    IMAGE_SOURCE_SETTINGS = "Settings_Loaded.png";
                else
                    IMAGE_SOURCE_SETTINGS = "Settings_Loading.png";

                BoxViewSettingsIsVisible = true; MenuTextColorSettings = "#D12031";
            }

            if (eNavArgs.MatchingButtonParam == CMD_PRM_ACCOUNT)
            {
                if (eNavArgs.State == eNavigationState.Finished)
                    IMAGE_SOURCE_ACCOUNT = "Account_Loaded.png";
                else
                    IMAGE_SOURCE_ACCOUNT = "Account_Loading.png";

                BoxViewAccountIsVisible = true; MenuTextColorAccount = "#D12031";
            }

            //Once any other page has finished loading, reset the back button to its default image
            if (eNavArgs.State == eNavigationState.Finished && 
                eNavArgs.MatchingButtonParam != CMD_PRM_BACK)
            {
                // A Started event leaves the back image as it was, so a back press keeps
                // Back_Loading.png until some page finishes loading.
                IMAGE_SOURCE_BACK = "Back_Default.png";
            }

            //If "/" or any URL we don't recog. is triggered, set all nav btns to default
            if (eNavArgs.MatchingButtonParam != CMD_PRM_HOME)
                IMAGE_SOURCE_HOME = "Home_Default.png";

            if (eNavArgs.MatchingButtonParam != CMD_PRM_SHOP) 
                IMAGE_SOURCE_SHOP = "Shop_Default.png";

            if (eNavArgs.MatchingButtonParam != CMD_PRM_SETTINGS) 
                IMAGE_SOURCE_SETTINGS = "Settings_Default.png";

            if (eNavArgs.MatchingButtonParam != CMD_PRM_ACCOUNT)
                IMAGE_SOURCE_ACCOUNT = "Account_Default.png";           
        }

        #endregion

        #region " FooterBar Commands "

        /// <summary>
        /// CallerMemberName fills in the property's own name, so each of these returns a string
        /// such as "CMD_PRM_HOME". The same strings are the command parameters and the values
        /// matched against MatchingButtonParam.
        /// </summary>
        public string CMD_PRM_BACK      { get { return ThisMember(); } }
        public string CMD_PRM_HOME      { get { return ThisMember(); } }
        public string CMD_PRM_SETTINGS  { get { return ThisMember(); } }
        public string CMD_PRM_SHOP      { get { return ThisMember(); } }
        public string CMD_PRM_ACCOUNT   { get { return ThisMember(); } }

        /// <summary>
        /// Set once in Init. The protected setter lets derived view models replace it.
        /// </summary>
        public ICommand FooterBarButtonCommand
        {
            get; protected set;
        }

        /// <summary>
        /// Analytics and logging run before the early return, so clicks on the pinned button are
        /// still tracked and logged. Any parameter that matches none of the five names is tracked
        /// and logged but causes no navigation.
        /// </summary>
        private void DoFooterBarCommand(string szParam)
        {            
            //Track the click for analytics
            string szFriendlyScreenName = AnalyticsHelper.TranslateButtonParamToAnalyticsName(szParam);

            // When TranslateButtonParamToAnalyticsName returns an empty string, no analytics state
            // is recorded for this click.
            if(szFriendlyScreenName != string.Empty)
            {
                Dictionary<AnalyticsHelper.eParamCode, AnalyticsHelper.eParamValuePair> oCustomParams = new Dictionary<eParamCode, eParamValuePair>();
                oCustomParams.Add(eParamCode.eProp15, new eParamValuePair(eParamCode.eProp15, szFriendlyScreenName));
                AnalyticsHelper.TrackState(szFriendlyScreenName, null, oCustomParams);
            }

            m_oLogging.LogInfo("DoFooterBarCommand: " + szParam);

            if ((FixedButtonCommandParameter != null) && (szParam == FixedButtonCommandParameter)) //If we're on the current page and clicked on our nav button of the current page, return immediatly
                return;

            // On the settings page, home, shop and account go straight to their URLs. Back,
            // settings or any other value request REFRESH instead. Both paths then pop the
            // settings modal without awaiting it.
            if(this is SettingsPageViewModel)
            {
                //We can navigate directly to the URL if our URL is of known core URL types
                //otherwise we have to request a dynamic URL update from the service and cause the settings page
                //to re-display to get that data.
                if (szParam == CMD_PRM_HOME || szParam == CMD_PRM_SHOP || szParam == CMD_PRM_ACCOUNT)
                {
                    WebNavigationManager.Instance.NavigateToButtonURLParam(szParam);
                }
                else
                    WebNavigationManager.Instance.NavigateToURL("REFRESH");
                
                this.Navigation.PopModalAsync(false); //Clear the modal page so that nav controls are visible on the core site
            }
            else
            {
                // On every other page, back, home, account and shop all go through
                // NavigateToButtonURLParam. Settings opens as a modal page instead of a URL.
                if (szParam == CMD_PRM_BACK ||
                    szParam == CMD_PRM_HOME ||
                    szParam == CMD_PRM_ACCOUNT ||
                    szParam == CMD_PRM_SHOP)
                    WebNavigationManager.Instance.NavigateToButtonURLParam(szParam);
                else if (szParam == CMD_PRM_SETTINGS)
                    NavigateToSettings();
            }
        }

      

        /// <summary>
        /// Builds a new SettingsPageViewModel and view on every call and pushes the view without
        /// animation. Being async void, it returns to DoFooterBarCommand at the await, before the
        /// push has finished.
        /// </summary>
        private async void NavigateToSettings()
        {
            IViewModel oViewModel  = new SettingsPageViewModel();
            BaseView oView         = new SettingsPageView(oViewModel);

            await this.Navigation.PushModalAsync(oView, false);        
        }

        #endregion

        #region " Footer Bar Button Image Sources "

        /// <summary>
        /// All the image properties follow the same pattern: comparing before assigning means that
        /// setting an unchanged image name raises no PropertyChanged, so UpdateNavButtons can
        /// reassign defaults freely.
        /// </summary>
        public string IMAGE_SOURCE_BACK
        {
            get
            {
                return m_szImage_Back;
            }
            set
            {
                if (m_szImage_Back != value)
                {
                    m_szImage_Back = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        public string IMAGE_SOURCE_SHOP
        {
            get
            {
                return m_szImage_Shop;
            }
            set
            {
                if (m_szImage_Shop != value)
                {
                    m_szImage_Shop = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        public string IMAGE_SOURCE_HOME
        {
            get
            {
                return m_szImage_Home;
            }
            set
            {
                if (m_szImage_Home != value)
                {
                    m_szImage_Home = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        public string IMAGE_SOURCE_SETTINGS
        {
            get
            {
                return m_szImage_Settings;
            }
            set
            {
                if (m_szImage_Settings != value)
                {
                    m_szImage_Settings = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        public string IMAGE_SOURCE_ACCOUNT
        {
            get
            {
                return m_szImage_Account;
            }
            set
            {
                if (m_szImage_Account != value)
                {
                    m_szImage_Account = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        

        #endregion

        #region " Button Box and Text Color Bindings "

        /// <summary>
        /// The box visibility and text color properties follow the same only-on-change notification
        /// pattern as the image properties.
        /// </summary>
        public bool BoxViewHomeIsVisible
        {
            get
            {
                return m_bBoxViewHomeIsVisible;
            }
            set
            {
                if (m_bBoxViewHomeIsVisible != value)
                {
                    m_bBoxViewHomeIsVisible = value;
                    this.NotifyPropertyChanged();
                }
            }
        }


        public bool BoxViewShopIsVisible
        {
            get
            {
                return m_bBoxViewShopIsVisible;
            }
            set
            {
                if (m_bBoxViewShopIsVisible != value)
                {
                    m_bBoxViewShopIsVisible = value;
                    this.NotifyPropertyChanged();
                }
            }
        }


        public bool BoxViewSettingsIsVisible
        {
            get
            {
                return m_bBoxViewSettingsIsVisible;
            }
            set
            {
                if (m_bBoxViewSettingsIsVisible != value)
                {
                    m_bBoxViewSettingsIsVisible = value;
                    this.NotifyPropertyChanged();
                }
            }
        }


        public bool BoxViewAccountIsVisible
        {
            get
            {
                return m_bBoxViewAccountIsVisible;
            }
            set
            {
                if (m_bBoxViewAccountIsVisible != value)
                {
                    m_bBoxViewAccountIsVisible = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        public string MenuTextColorHome
        {
            get
            {
                return m_szMenuTextColorHome;
            }
            set
            {
                if (m_szMenuTextColorHome != value)
                {
                    m_szMenuTextColorHome = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        public string MenuTextColorShop
        {
            get
            {
                return m_szMenuTextColorShop;
            }
            set
            {
                if (m_szMenuTextColorShop != value)
                {
                    m_szMenuTextColorShop = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        public string MenuTextColorSettings
        {
            get
            {
                return m_szMenuTextColorSettings;
            }
            set
            {
                if (m_szMenuTextColorSettings != value)
                {
                    m_szMenuTextColorSettings = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        public string MenuTextColorAccount
        {
            get
            {
                return m_szMenuTextColorAccount;
            }
            set
            {
                if (m_szMenuTextColorAccount != value)
                {
                    m_szMenuTextColorAccount = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        #endregion
    }
}
