/*
 * Hosts the app's hybrid web view as its main page. The constructor builds the XAML, sizes the
 * footer and padding for the current platform, hands the web view to the shared
 * WebNavigationManager and asks it to check connectivity. While the page is shown, MessagingCenter
 * messages re-run the iOS spacing on orientation changes and show or collapse the footer.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Selritra.CD.APP.SOLVETO
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainPageView : BaseView
    {
        bool bShowAppNav = false;
        /// <summary>
        /// Any exception during setup is only logged, so the page can exist without its web view
        /// registered.
        /// </summary>
        public MainPageView(IViewModel oViewModel) : base(oViewModel)
        {
            try
            {
                InitializeComponent();

                AdjustUI();
                
                WebNavigationManager.Instance.Browser = MainPageHybridWebView;

                WebNavigationManager.Instance.CheckForConnectivity();
            }
            catch (Exception ex)
            {
                m_oLogging.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Android gets a fixed 61-unit footer and keeps the web view in the accessibility tree,
        /// while iOS takes both padding and footer height from SetSpacingForIOS.
        /// </summary>
        void AdjustUI()
        {
            if (Device.RuntimePlatform == Device.Android)
            {
                MainPageHybridWebView.IsTabStop = true;
                AutomationProperties.SetIsInAccessibleTree(MainPageHybridWebView, true);
                if (Device.RuntimePlatform == Device.Android) CustomFooterLayoutHeight.Height = 61;
            }
            else if (Device.RuntimePlatform == Device.iOS)
                SetSpacingForIOS();
        }

        public bool ShowAppNav
        {
            get 
            {
                return bShowAppNav;
            }
            set 
            {
                bShowAppNav = value;
            }
        }

        /// <summary>
        /// Returning true consumes the press, so the page itself only goes back once the web view
        /// has no history left.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            if (MainPageHybridWebView.CanGoBack)
            {
                MainPageHybridWebView.GoBackNow();
                return true;
            }
            return base.OnBackButtonPressed();
        }

        protected override void OnAppearing()
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                try
                {
                    // Unsubscribing first keeps repeated appearances from stacking duplicate
                    // handlers.
                    MessagingCenter.Unsubscribe<object, string>(this, "OrientationChanged");
                    MessagingCenter.Subscribe<object, string>(this, "OrientationChanged", (sender, arg) => { SetSpacingForIOS(); });
                }
                catch (Exception ex) { m_oLogging.LogError(ex.Message); }
            }

            MessagingCenter.Unsubscribe<object, string>(this, "ShowHideAppNav");
            // Hiding collapses the footer to height 0, and showing reapplies the platform sizing
            // through AdjustUI, on the main thread because it changes layout.
            MessagingCenter.Subscribe<object, string>(this, "ShowHideAppNav", (sender, arg) =>
            { Device.BeginInvokeOnMainThread(() => { ShowAppNav = !UserInfoHelper.HideFooterBar; if (!ShowAppNav) { CustomFooterLayoutHeight.Height = 0; } else { AdjustUI(); } }); });

            base.OnAppearing();
        }

        void SetSpacingForIOS()
        {
            AutomationProperties.SetIsInAccessibleTree(MainPageHybridWebView, false);
            var isPortrait = DependencyService.Get<IDeviceInfo>().IsPortrait;
            // A notch device in portrait gets 40 top padding and an 81 footer, other portrait
            // devices get 20 and 61, and landscape gets no padding and 61.
            Padding = (AppInfoHelper.IsNotchDevice() && isPortrait) ?
                            new Thickness(0, 40, 0, 0) :
                            (!isPortrait) ? new Thickness(0, 0, 0, 0) : new Thickness(0, 20, 0, 0);
            CustomFooterLayoutHeight.Height = (AppInfoHelper.IsNotchDevice() && isPortrait) ? 81 : 61;
        }

        protected override void OnDisappearing()
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                MessagingCenter.Unsubscribe<object, string>(this, "OrientationChanged");
                MessagingCenter.Unsubscribe<object, string>(this, "ShowHideAppNav");
            }

            base.OnDisappearing();
        }
    }
}
