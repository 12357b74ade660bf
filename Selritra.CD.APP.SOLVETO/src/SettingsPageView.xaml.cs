/*
 * Builds the settings screen. The constructor loads the XAML, sets platform-specific images,
 * footer height and padding, fills the labels from resources, colours the three switches and sets
 * up their accessibility names. Three cached booleans, seeded from the switches in the
 * constructor, let each Toggled handler announce a real state change once. On iOS the page
 * subscribes to the "OrientationChanged" message while it is visible, recomputes padding for notch
 * and orientation each time, and unsubscribes when it disappears. The hardware back button goes to
 * the footer's back command when the footer buttons are enabled.
 */
using Plugin.Connectivity;
using Selritra.CD.APP.SOLVETO.Resources;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Selritra.CD.APP.SOLVETO
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsPageView : BaseView
    {
        /// <summary>
        /// Last known state of each switch. Each Toggled handler compares the event value against
        /// its field and updates the field before announcing, so a second event carrying the same
        /// value produces no announcement.
        /// </summary>
        bool IsBioMetricSwitchToggled;
        bool IsServiceSwitchToggled;
        bool IsPromotionSwitchToggled;

        //-----------------------------
        public SettingsPageView(IViewModel oViewModel) : base(oViewModel)
        //-----------------------------
        {
            // Milestones added through this section record how far construction got before any
            // failure.
            using (LoggedSection oSgtLogSection = new LoggedSection(m_oLogging,
                                                                      "ctor",
                                                                      ".ctor"))
            {
                oSgtLogSection.AddMileStone("InitializeComponent Starting");
                InitializeComponent();   //Must follow call to base().

                oSgtLogSection.AddMileStone("InitializeComponent Finished");

                //Set iOS/Android device specific images and spacing
                if (Device.RuntimePlatform == "iOS")
                {
                    // Padding and footer height here match the notch and orientation at
                    // construction time. Later orientation changes go through the message handler
                    // that OnAppearing subscribes.
                    SetSpacingForIOS();
                    this.CustomFramedImageButtonBack.Image.Source = "back.png";
                    this.CustomFramedImageAppLogo.Image.Source = "Applogo.png";
                }
                else
                {
                    // Android uses a fixed footer row of 61, the same height iOS uses on devices
                    // without a notch.
                    this.CustomFooterLayoutHeight.Height = new GridLength(61);
                    this.CustomFramedImageButtonBack.Image.Source = "@drawable/back";
                    this.CustomFramedImageAppLogo.Image.Source = "@drawable/Applogo";
                }
                // The sizing and alignment below apply on both platforms: the back image is 30 by
                // 25, start-aligned, with a 2-unit top margin.
                this.CustomFramedImageButtonBack.Image.Source = "back.png";
                this.CustomFramedImageButtonBack.Image.HeightRequest = 25;
                this.CustomFramedImageButtonBack.Image.WidthRequest = 30;
                this.CustomFramedImageButtonBack.Image.Aspect = Aspect.AspectFit;
                this.CustomFramedImageButtonBack.Image.VerticalOptions = LayoutOptions.Center;
                this.CustomFramedImageButtonBack.Image.HorizontalOptions = LayoutOptions.Start;
                this.CustomFramedImageButtonBack.Image.Margin = new Thickness(0, 2, 0, 0);

                // The logo is 95 by 42 and centred in both directions. AspectFit keeps its
                // proportions inside that box.
                this.CustomFramedImageAppLogo.Image.Source = "Applogo.png";
                this.CustomFramedImageAppLogo.Image.HeightRequest = 42;
                this.CustomFramedImageAppLogo.Image.WidthRequest = 95;
                this.CustomFramedImageAppLogo.Image.Aspect = Aspect.AspectFit;
                this.CustomFramedImageAppLogo.Image.HorizontalOptions = LayoutOptions.CenterAndExpand;
                this.CustomFramedImageAppLogo.Image.VerticalOptions = LayoutOptions.CenterAndExpand;

                // Both platforms give the title the same accessible name. Only iOS also gets the
                // heading trait.
                AutomationProperties.SetIsInAccessibleTree(Label_ScreenTitle, true);
                if (Device.RuntimePlatform == "iOS")
                {
                    AutomationProperties.SetName(Label_ScreenTitle, AppResources.Settings_ScreenTitle_Settings);
                    // Marks the title as a heading for iOS assistive technology. Android only gets
                    // the name.
                    DependencyService.Get<ILocalSettings>().SetAccessibilityHeading(Label_ScreenTitle);
                }
                else
                {
                    AutomationProperties.SetName(Label_ScreenTitle, AppResources.Settings_ScreenTitle_Settings);
                }

                Label_NoSettingsForDevice.Text = AppResources.Settings_Notifications_NoSettingsForDevice;
                Label_AppNfysAreOff_Title.Text = "Looks like you're missing out!";
                Label_AppNfysAreOff_Description.Text = "Enable notifications to receive service and delivery information, promotions and exclusive offers.";
                HyperLinkLabelGoToAppSettings.Text = "TURN ON NOTIFICATIONS";

                Label_PushService_Title.Text = AppResources.Settings_PushService_Title;
                Label_PushService_Description.Text = AppResources.Settings_PushService_Description;
                Label_PushPromo_Title.Text = AppResources.Settings_PushPromo_Title;
                Label_PushPromo_Description.Text = AppResources.Settings_PushPromo_Description;

                Label_Biometric_Title.Text = AppResources.Settings_Biometric_Title;
                Label_Biometric_Description.Text = AppResources.Settings_Biometric_Description;
                oSgtLogSection.AddMileStone("Resources Read.  Setting switch colors");

                // All three switches share one colour scheme.
                SetExtendedSwitchColors(ExtendedSwitchPushService);
                SetExtendedSwitchColors(ExtendedSwitchPushPromotion);
                SetExtendedSwitchColors(ExtendedSwitchBiometric);
                
                // This must run after InitializeComponent, so the switches exist and hold their
                // initial state. It must also run before the Android help texts below, which read
                // these fields.
                IsBioMetricSwitchToggled = ExtendedSwitchBiometric.IsToggled;
                IsServiceSwitchToggled = ExtendedSwitchPushService.IsToggled;
                IsPromotionSwitchToggled = ExtendedSwitchPushPromotion.IsToggled;

                if (Device.RuntimePlatform == "iOS")
                {
                    // On iOS the container layouts are hidden from the accessibility tree and the
                    // switches themselves are exposed with names. This way focus lands on the
                    // switch control.
                    AutomationProperties.SetIsInAccessibleTree(StkLtExtendedSwitchPushService, false);
                    AutomationProperties.SetIsInAccessibleTree(StkLtExtendedSwitchPushPromotion, false);
                    AutomationProperties.SetIsInAccessibleTree(StkLtExtendedSwitchBiometric, false);

                    AutomationProperties.SetIsInAccessibleTree(ExtendedSwitchPushService, true);
                    AutomationProperties.SetIsInAccessibleTree(ExtendedSwitchPushPromotion, true);
                    AutomationProperties.SetIsInAccessibleTree(ExtendedSwitchBiometric, true);

                    AutomationProperties.SetName(ExtendedSwitchPushService, "Switch button to get " + AppResources.Settings_PushService_Title);
                    AutomationProperties.SetName(ExtendedSwitchPushPromotion, "Switch button to get " + AppResources.Settings_PushPromo_Title);
                    AutomationProperties.SetName(ExtendedSwitchBiometric, "Switch button to get " + AppResources.Settings_Biometric_Title);
                }
                else
                {
                    // On Android the name and help text go on each container layout instead. The
                    // help text includes the ON/OFF state read from the cached fields at this
                    // point.
                    AutomationProperties.SetName(StkLtExtendedSwitchPushService, "Switch button to get " + AppResources.Settings_PushService_Title);
                    AutomationProperties.SetHelpText(StkLtExtendedSwitchPushService, "Switch Button. " + (IsServiceSwitchToggled ? "ON" : "OFF") + ". Double tap to toggle setting.");
                    System.Diagnostics.Debug.WriteLine("########################" + IsServiceSwitchToggled.ToString());

                    AutomationProperties.SetName(StkLtExtendedSwitchPushPromotion, "Switch button to get " + AppResources.Settings_PushPromo_Title);
                    AutomationProperties.SetHelpText(StkLtExtendedSwitchPushPromotion, "Switch Button. " + (IsPromotionSwitchToggled ? "ON" : "OFF") + ". Double tap to toggle setting.");
                    System.Diagnostics.Debug.WriteLine("########################" + IsPromotionSwitchToggled.ToString());

                    AutomationProperties.SetName(StkLtExtendedSwitchBiometric, "Switch button to get " + AppResources.Settings_Biometric_Title);
                    AutomationProperties.SetHelpText(StkLtExtendedSwitchBiometric, "Switch Button. " + (IsBioMetricSwitchToggled ? "ON" : "OFF") + ". Double tap to toggle setting.");
                }

                Label_DeviceNotSupported_Line1.Text = AppResources.Settings_DeviceUnsupported_Line1;
                Label_DeviceNotSupported_Line2.Text = AppResources.Settings_DeviceUnsupported_Line2;
                // Footer buttons are enabled only if the device reports the checked feature as
                // supported. OnBackButtonPressed reads this same flag.
                CustomFooter.ButtonsEnabled = DependencyService.Get<IDeviceInfo>().IsSupported(SetupDeviceFeatures.SCHWANLOC);
            }//using LST
        }

        //-----------------------------------------------------
        private void SetExtendedSwitchColors(ExtendedSwitch oExtSw)
        //-----------------------------------------------------
        {
            // Checked and unchecked states differ only in track colour. The thumb is the same
            // opaque grey in both, so the track alone shows the state.
            oExtSw.TrackColorChecked = Color.FromRgba(175, 207, 80, 255);
            oExtSw.TrackColorUnchecked = Color.FromRgba(255, 133, 133, 255);
            oExtSw.ThumbColorChecked = Color.FromRgba(150, 150, 150, 255);
            oExtSw.ThumbColorUnchecked = Color.FromRgba(150, 150, 150, 255);
        }

        //--------------------------------------------
        protected override bool OnBackButtonPressed()
        //--------------------------------------------
        {
            // Returning false lets the platform apply its default back behaviour. This happens
            // when the footer is disabled or the command refuses the back parameter.
            bool bReturn = false;
            if (CustomFooter.ButtonsEnabled)
            {
                CustomFooterBarViewModel vm = (CustomFooterBarViewModel)CustomFooter.BindingContext;
                // Returning true after executing the command tells Forms the press was handled, so
                // the default back navigation does not also run.
                if (vm.FooterBarButtonCommand.CanExecute(vm.CMD_PRM_BACK))
                {
                    vm.FooterBarButtonCommand.Execute(vm.CMD_PRM_BACK);
                    bReturn = true;
                }
            }

            return bReturn;
        }

        //---------------------------------------------------------------------------------
        private void ExtendedSwitchBiometric_Toggled(object sender, ToggledEventArgs e)
        //---------------------------------------------------------------------------------
        {
            // The check against the cached value stops a second announcement. The switch already
            // holds e.Value: setting it again here is queued by Forms behind the view model's reset
            // to off (device without biometrics) and the two then flip the switch forever.
            if (IsBioMetricSwitchToggled != e.Value)
            {
                IsBioMetricSwitchToggled = e.Value;
                Accessibility.AnnounceAccessibility(e.Value ? "ON" : "OFF", Accessibility.AccessibilityTraits.None);
            }
        }

        //---------------------------------------------------------------------------------
        private void ExtendedSwitchPushService_Toggled(object sender, ToggledEventArgs e)
        //---------------------------------------------------------------------------------
        {
            // The field is updated before the switch is written back. Any Toggled event raised by
            // that write carries the same value, fails this check and announces nothing.
            if (IsServiceSwitchToggled != e.Value)
            {
                IsServiceSwitchToggled = e.Value;
                ExtendedSwitchPushService.IsToggled = e.Value;
                Accessibility.AnnounceAccessibility(e.Value ? "ON" : "OFF", Accessibility.AccessibilityTraits.None);
            }
        }

        //---------------------------------------------------------------------------------
        private void ExtendedSwitchPushPromotion_Toggled (object sender, ToggledEventArgs e)
        //---------------------------------------------------------------------------------
        {
            // Same guard and ordering as the service switch. The promotion state is tracked in its
            // own field, so the two switches never suppress each other's announcements.
            if (IsPromotionSwitchToggled != e.Value)
            {
                IsPromotionSwitchToggled = e.Value;
                ExtendedSwitchPushPromotion.IsToggled = e.Value;
                Accessibility.AnnounceAccessibility(e.Value ? "ON" : "OFF", Accessibility.AccessibilityTraits.None);
            }
        }

        //----------------------------
        protected override void OnAppearing()
        //----------------------------
        {
            // Only iOS subscribes, because only SetSpacingForIOS depends on orientation. Android
            // keeps the fixed layout set in the constructor.
            if (Device.RuntimePlatform == "iOS")
            {
                try
                {
                    // Unsubscribing first means repeated appearances leave a single subscription,
                    // rather than stacking handlers that would each recompute the spacing.
                    MessagingCenter.Unsubscribe<object, string>(this, "OrientationChanged");

                    //Call this routine whenever iPhone Orientation is changed
                    MessagingCenter.Subscribe<object, string>(this, "OrientationChanged",
                        (sender, arg) =>
                        {
                            SetSpacingForIOS();
                        });
                }
                catch (Exception eErr)
                {
                    // Only the exception message is logged and then swallowed. base.OnAppearing
                    // still runs below.
                    m_oLogging.LogError(eErr.Message, "OnAppearing");
                }
            }

            // The base call runs on every platform, whether or not the iOS subscription succeeded.
            base.OnAppearing();
        }

        //----------------------------------
        private void SetSpacingForIOS()
        //----------------------------------
        {
            bool isPortrait = DependencyService.Get<IDeviceInfo>().IsPortrait;
            // Page top padding by case: notch in portrait gives 32, notch in landscape gives 0, no
            // notch in portrait gives 0, and no notch in landscape gives 20.
            this.Padding = AppInfoHelper.IsNotchDevice() && isPortrait ? new Thickness(0, 32, 0, 0) :
                           AppInfoHelper.IsNotchDevice() && !isPortrait ? new Thickness(0, 0, 0, 0) :
                           isPortrait ? new Thickness(0, 0, 0, 0) : new Thickness(0, 20, 0, 0);

            // On notch devices in landscape, the content gets 32 units of left padding. Every
            // other case gets no padding.
            var iPhoneXPaddingLandscape = 32;
            var notchLandscapePadding = AppInfoHelper.IsNotchDevice() && !isPortrait ? new Thickness(iPhoneXPaddingLandscape, 0, 0, 0) :
                                        new Thickness(0, 0, 0, 0);

            this.StklytContent.Padding = notchLandscapePadding;
            // Footer height by case: notch in portrait is 81, notch in landscape is 71, and no
            // notch is 61 in either orientation. For example, a notch device rotated to landscape
            // ends with top padding 0, content left padding 32 and footer 71.
            this.CustomFooterLayoutHeight.Height = AppInfoHelper.IsNotchDevice() && isPortrait ? 81 : AppInfoHelper.IsNotchDevice() && !isPortrait ? 71 : 61;
        }

        protected override void OnDisappearing()
        {
            if (Device.RuntimePlatform == "iOS")
            {
                // Removing the subscription stops orientation messages from re-laying out a page
                // that is no longer visible. OnAppearing adds it again next time.
                MessagingCenter.Unsubscribe<object, string>(this, "OrientationChanged");
            }
            base.OnDisappearing();
        }
    }//class
}//ns
