using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Selritra.CD.APP.SOLVETO
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UpgradeRequiredView : BaseView
    {
        public UpgradeRequiredView(IViewModel oViewModel) : base(oViewModel)
        {
            InitializeComponent();

            // These labels are set in code after InitializeComponent; the XAML binding on
            // Label_ScreenTitle.Text is replaced by this assignment.
            Label_ScreenTitle.Text = Selritra.CD.APP.SOLVETO.Resources.AppResources.UpgradeRequired_ScreenTitle;
            Label_InstructionHeader.Text = Selritra.CD.APP.SOLVETO.Resources.AppResources.UpgradeRequired_InstructionHeader;
            Label_InstructionDetail.Text = Selritra.CD.APP.SOLVETO.Resources.AppResources.UpgradeRequired_InstructionDetail;

            if (Device.RuntimePlatform == Device.iOS)
            {
                // Notch devices get 32 top padding and an 81 footer row, others 20 and 61, keeping
                // content clear of the status bar and home indicator.
                this.Padding = (AppInfoHelper.IsNotchDevice()) ? new Thickness(0, 32, 0, 0) : new Thickness(0, 20, 0, 0);
                CustomFooterLayoutHeight.Height = (AppInfoHelper.IsNotchDevice()) ? 81 : 61;
            }
            else
            {
                this.CustomFooterLayoutHeight.Height = 61;
            } // end if-else

            this.CustomFramedImageAppLogo.Image.Source = "Applogo.png";
            this.CustomFramedImageAppLogo.Image.HeightRequest = 50;
            this.CustomFramedImageAppLogo.Image.WidthRequest = 95;
            this.CustomFramedImageAppLogo.Image.Aspect = Aspect.AspectFit;

            if (Device.RuntimePlatform == Device.iOS)
            {
                DependencyService.Get<ILocalSettings>().SetAccessibilityHeading(this.Label_ScreenTitle);
            }
            else
            {
                // On Android the title's accessible name is its text.
                AutomationProperties.SetName(Label_ScreenTitle, Label_ScreenTitle.Text);
            } // end if-else
        } // end constructor

        /// <summary>
        /// Returning true consumes the hardware back press, so the user cannot leave this screen by
        /// going back; only the store button or the dev-mode button moves on.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            return true;
        } // end method

        void DEV_MODE_CloseView_Click(object sender, EventArgs e)
        {
            // this is a close button for DEVELOPER PURPOSES ONLY
            // we need to be able to close this screen to see other screens without having to completely upgrade the app

            this.Navigation.PopModalAsync(false);
        } // end method
    } // end class
} // end namespace
