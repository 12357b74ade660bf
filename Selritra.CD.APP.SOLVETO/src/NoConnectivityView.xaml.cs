/*
 * Shows a page for when connectivity is lost. The constructor builds it in a set order:
 * platform-dependent spacing, localized texts, accessibility settings, then the back-arrow and
 * logo images. The retry button asks WebNavigationManager for the current state and either
 * navigates or announces the failure. The hardware back button minimizes the app instead of
 * leaving the page.
 */
using System;
using Selritra.CD.APP.SOLVETO.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Selritra.CD.APP.SOLVETO
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NoConnectivityView : BaseView
    {
        public NoConnectivityView(IViewModel oViewModel) : base(oViewModel)
        {
            InitializeComponent();

            if (Device.RuntimePlatform == "iOS")
            {
                // On iOS, when IsNotchDevice returns true, the top padding is 32 and the footer
                // height is 81. Otherwise they are 20 and 61.
                Padding = AppInfoHelper.IsNotchDevice() ? new Thickness(0, 32, 0, 0) : new Thickness(0, 20, 0, 0);
                CustomFooterLayoutHeight.Height = AppInfoHelper.IsNotchDevice() ? 81 : 61;
            }
            else
            {
                // Other platforms always get the 61 footer height and no extra top padding.
                CustomFooterLayoutHeight.Height = 61;
            }

            //Setup dynamic language settings
            Label_ScreenTitle.Text = AppResources.NoConnectivityView_ScreenTitle;
            Label_ConnectivityLost_Instruction.Text = AppResources.NoConnectivityView_Instruction;
            ButtonCheckConnectivity.Text = AppResources.NoConnectivityView_ButtonCheckConnectivityCaption;

            AutomationProperties.SetIsInAccessibleTree(Label_ScreenTitle, true);
            AutomationProperties.SetName(ButtonCheckConnectivity, AppResources.NoConnectivityView_ButtonCheckConnectivityCaption);
            

            // The footer bar's buttons are turned off for this page.
            FooterBar.ButtonsEnabled = false;
            CustomFramedImageButtonBack.Image.Source = "back.png";
            CustomFramedImageButtonBack.Image.HeightRequest = 25;
            CustomFramedImageButtonBack.Image.WidthRequest = 30;
            CustomFramedImageButtonBack.Image.Aspect = Aspect.AspectFit;
            CustomFramedImageButtonBack.Image.VerticalOptions = LayoutOptions.Center;
            CustomFramedImageButtonBack.Image.HorizontalOptions = LayoutOptions.Start;
            CustomFramedImageButtonBack.Image.Margin = new Thickness(0, 2, 0, 0);

            CustomFramedImageAppLogo.Image.Source = "Applogo.png";
            CustomFramedImageAppLogo.Image.HeightRequest = 55;
            CustomFramedImageAppLogo.Image.WidthRequest = 95;
            CustomFramedImageAppLogo.Image.Aspect = Aspect.AspectFit;
            CustomFramedImageAppLogo.Image.HorizontalOptions = LayoutOptions.CenterAndExpand;
            CustomFramedImageAppLogo.Image.VerticalOptions = LayoutOptions.CenterAndExpand;

            //Specify the heading
            if (Device.RuntimePlatform == "iOS")
            {
                // iOS marks the title as a heading through a platform service resolved from
                // DependencyService.
                DependencyService.Get<ILocalSettings>().SetAccessibilityHeading(Label_ScreenTitle);
            }
            else
            {
                // Android has no heading trait here, so the title's accessible name is its text.
                AutomationProperties.SetName(Label_ScreenTitle, AppResources.NoConnectivityView_ScreenTitle);
            }
        }

        private void ButtonCheckConnectivity_Clicked(object sender, EventArgs e)
        {
            // The connectivity check runs on every tap rather than using a cached state.
            eConnectivityState connState = WebNavigationManager.Instance.CheckForConnectivity();
            if (connState == eConnectivityState.Connected)
            {
                // The "REFRESH" argument is passed only when the state is Connected. Any other
                // state falls through to the announcement below.
                WebNavigationManager.Instance.NavigateToURL("REFRESH");
            } else
            {
                // The announcement is "Retry failed. " followed by the screen title, posted
                // against the retry button.
                Accessibility.PostNotification(ButtonCheckConnectivity, "Retry failed. " + AppResources.NoConnectivityView_ScreenTitle);
            }
        }

        protected override bool OnBackButtonPressed()
        {
            DependencyService.Get<IDeviceInfo>().MinimizeApp();
            // Returning true marks the back press as handled, so Xamarin.Forms does not pop this
            // page.
            return true;
        }
    }
}
