/*
 * Backs the settings page: its properties read and write stored preferences through
 * SettingsHelper, report device abilities through IDeviceInfo, and its commands steer the web view
 * and close the modal page. Each preference switch goes through UpsertProfileAttribute, which
 * writes and raises a change only when the value differs from what is stored. The biometric switch
 * must also pass a device check first. OnAppearing loads the test environment on SQA builds and
 * forces the biometric switch off when the hardware check fails. Both constructors subscribe to
 * NavigationManager.AppResumed, and Dispose removes that handler.
 */
using System;
using Xamarin.Forms;
using System.Runtime.CompilerServices;
using System.Threading.Tasks; 
using Selritra.CD.APP.SOLVETO.Resources;
using System.Diagnostics;
using System.Windows.Input;
using System.Collections.Generic;

namespace Selritra.CD.APP.SOLVETO
{
    class SettingsPageViewModel : CustomFooterBarViewModel
    {

        #region Private Constants
        /// <summary>
        /// Resolved once for the type when the class is first used, so every instance shares the
        /// same Solrirel service.
        /// </summary>
        private static readonly ISolrirelSDK m_oRespSDK = Xamarin.Forms.DependencyService.Get<ISolrirelSDK>();
        /// <summary>
        /// Event name passed to TrackEvent each time the page appears.
        /// </summary>
        private const string CD680SETTINGS = "SOLVETO_SETTINGS";
        #endregion

        #region Private Fields

        /// <summary>
        /// Comes from DependencyService or from the caller; every device query and browser hand-off
        /// below goes through it.
        /// </summary>
        private IDeviceInfo m_oDeviceInfo;
        private IServiceCalls m_oServiceCalls;
        /// <summary>
        /// Stays null until the background lookup started from CustomerID finishes.
        /// </summary>
        private string m_szCustomerID;
        /// <summary>
        /// Backing store for SQAEnvironmentIndex, filled by SetEnvironment on SQA builds.
        /// </summary>
        private int mSQAEnvironmentKey;
        #endregion

        #region ctor, finalizers, etc.
        /// <summary>
        /// Parameterless constructor required by Xamarin.
        /// </summary>
        public SettingsPageViewModel() : base("CMD_PRM_SETTINGS")
        {
            // The handler is removed in Dispose when the page is closed; the event keeps this
            // instance reachable until then.
            NavigationManager.Instance.AppResumed += AppResumed;
            m_oDeviceInfo = DependencyService.Get<IDeviceInfo>();
            m_oServiceCalls = DependencyService.Get<IServiceCalls>();
        }

        /// <summary>
        /// Constructor taking its dependencies.
        /// </summary>
        public SettingsPageViewModel(IDeviceInfo oDeviceInfo, IServiceCalls oServiceCalls) : base("CMD_PRM_SETTINGS")
        {
            // This constructor subscribes in the same way as the parameterless one, so Dispose
            // must run however the instance was built.
            NavigationManager.Instance.AppResumed += AppResumed;
            m_oDeviceInfo = oDeviceInfo;
            m_oServiceCalls = oServiceCalls;
        }

        ~SettingsPageViewModel()
        {
            NavigationManager.Instance.AppResumed -= AppResumed;
            m_oDeviceInfo = null;
        }

        public override void Dispose()
        {
            // Removes the handler added in the constructors before the base disposal runs.
            NavigationManager.Instance.AppResumed -= AppResumed;
            base.Dispose();
        }


        #endregion

        public IDeviceInfo DeviceInfo { get { return m_oDeviceInfo; } }

        #region Public Properties for Binding
        /// <summary>
        /// The getter reads the stored flag with a default of false. The setter first marks the
        /// push permissions as chosen by the user, then hands the value to UpsertProfileAttribute,
        /// which also saves the push settings.
        /// </summary>
        public bool PreferencePushServiceDeivery
        {
            get { return SettingsHelper.ReadItem<bool>(SettingsHelper.Item.PushServiceDelivery, false).Value; }
            set
            {
                SettingsHelper.HasPushPermissionsOverriddenByUser = true;
                UpsertProfileAttribute(SettingsHelper.Item.PushServiceDelivery, value);
            }
        }

        public bool PreferencePushPromotion
        {
            get { return SettingsHelper.ReadItem<bool>(SettingsHelper.Item.PushPromotion, false).Value; }
            set
            {
                SettingsHelper.HasPushPermissionsOverriddenByUser = true;
                UpsertProfileAttribute(SettingsHelper.Item.PushPromotion, value);
            }
        }

        /// <summary>
        /// CallerMemberName fills propertyName with the calling property's name, so the change
        /// raised at the end targets that switch. Example: the biometric switch is turned on while
        /// false is stored and the device check fails. The else branch assigns false, and the
        /// nested call finds false already stored and does nothing. The final notification then
        /// makes the bound switch read false again.
        /// </summary>
        private void UpsertProfileAttribute(SettingsHelper.Item eItem, bool bValue, [CallerMemberName] string propertyName = null)
        {
            // Read with a null default, so an item that was never saved counts as a change and is
            // written on its first toggle.
            bool? bCurrentState = SettingsHelper.ReadItem<bool>(eItem, null);

            //Update reusult of USER interacting with UI (not just local variable manipulation)
            if (!bCurrentState.HasValue || bValue != bCurrentState.Value)
            {
                // The biometric item is written, and its analytics recorded, only after the device
                // check passes.
                if (eItem == SettingsHelper.Item.EnableBiometricAppLevel)
                {
                    //CHECK CONFIG SETTING VIOLATION
                    if (IsBiometricEnabledInDeviceSettings(eItem, bValue))
                    {
                        //NICE non.functional but needed for Adobe Mobile Analytics to fire that the 'Biometrics Authentication' was toggled on/off
                        RecordAdobeAnalyticsForBioAuth(eItem, bValue);

                        //Save perference!
                        SettingsHelper.WriteItem(eItem, bValue);
                    }
                    else
                    {
                        // Re-enters this method with false through the property setter. With false
                        // stored it does nothing; with nothing stored it writes false.
                        EnableBiometricAppLevel = false;
                    }

                }
                else
                {
                    SettingsHelper.WriteItem(eItem, bValue);

                    //These Push notification perference + Respsonsys need special handling
                    if (eItem == SettingsHelper.Item.PushServiceDelivery || eItem == SettingsHelper.Item.PushPromotion)
                    {
                        SettingsHelper.SavePushSettings();
                    }
                }

                // Raised only when the value differed from the stored one, so setting the same
                // value again leaves bindings untouched.
                NotifyPropertyChanged(propertyName);
            }
        }

        /// <summary>
        /// Reads and writes the prefix held by the WebNavigationManager singleton, so a change here
        /// applies to the whole app, not just this page.
        /// </summary>
        public string WebSitePrefix
        {
            get
            {
                return WebNavigationManager.Instance.WebSitePrefix;
            }
            set
            {
                WebNavigationManager.Instance.WebSitePrefix = value;
                NotifyPropertyChanged();
            }
        }


        public string LegacyEncryptedAppID
        {
            get { return AppInfoHelper.Instance.LegacyEncryptedAppID; }
        }

        public string CurrentEncryptedAppID
        {
            get { return AppInfoHelper.Instance.CurrentEncryptedAppID; }
        }

        public string LegacyClearTextAppID
        {
            get { return AppInfoHelper.Instance.LegacyClearTextAppID; }
        }


        /// <summary>
        /// The first read returns null and starts FetchCustomerID in the background. When the
        /// lookup finishes, the setter stores the ID and raises a change, so bindings read the
        /// property again. If the lookup yields null, no change is raised and each later read
        /// starts another lookup.
        /// </summary>
        public string CustomerID
        {
            get
            {
                if (m_szCustomerID == null)
                {
                    m_oLogging.LogInfo("Fetching CustomerID Async", "CustomerID", "SettingsPageViewModel.cs");
                    FetchCustomerID();
                }
                m_oLogging.LogInfo("Returning: " + (m_szCustomerID == null ? "NULL" : m_szCustomerID), "CustomerID", "SettingsPageViewModel.cs");

                return m_szCustomerID;
            }
            set
            {
                // An unchanged value is neither logged nor notified.
                if (value != m_szCustomerID)
                {
                    m_szCustomerID = value;
                    m_oLogging.LogInfo("CustomerID new value: " + (m_szCustomerID == null ? "NULL" : m_szCustomerID), "CustomerID", "SettingsPageViewModel.cs");
                    NotifyPropertyChanged();
                }
            }
        }



        /// <summary>
        /// async void: an exception from the Solrirel call is not observed by any caller.
        /// </summary>
        private async void FetchCustomerID()
        {
            CustomerID = await AsyncCustomerID;
        }

        /// <summary>
        /// Stored number, read with a default of 0.
        /// </summary>
        public int CustomerNumber
        {
            get { return SettingsHelper.ReadItem<int>(SettingsHelper.Item.CustomerNumber, 0).Value; }
        }

        public string PrivacyPolicyUri
        {
            get { return WebNavigationManager.URLS.PRIVACY_POLICIES; }
        }

        public string TermsAndConditionsyUri
        {
            get { return WebNavigationManager.URLS.TERMS_AND_CONDITIONS; }
        }

        public bool AppNotificationsAreEnabled
        {
            get { return !AppNotificationsAreDisabled; }
        }

        /// <summary>
        /// Re-raises every property derived from the device notification state; none of them caches
        /// that state.
        /// </summary>
        private void NotifyNotificationPropertiesHaveChanged()
        {
            NotifyPropertyChanged("AppNotificationsAreEnabled");
            NotifyPropertyChanged("AppNotificationsAreDisabled");
            NotifyPropertyChanged("PreferencePushServiceDeivery");
            NotifyPropertyChanged("PreferencePushPromotion");
            NotifyPropertyChanged("NotificationViewsOpacity");
        }

        /// <summary>
        /// True only when the device supports app notifications and reports them off. On a device
        /// without support it is false, so AppNotificationsAreEnabled is true.
        /// </summary>
        public bool AppNotificationsAreDisabled
        {
            get { return DeviceAppNotificationsAreSupported && !DeviceInfo.AppNotificationsAreEnabled(); }
        }

        /// <summary>
        /// Worked values: notifications on, or not supported, gives 1; supported but switched off
        /// gives 0.25, dimming the notification controls.
        /// </summary>
        public Decimal NotificationViewsOpacity
        {
            get { return AppNotificationsAreEnabled ? 1M : 0.25M; }
        }

        /// <summary>
        /// Handler for NavigationManager.AppResumed. After the push permission step, it re-raises
        /// the notification properties so the page shows the device state as it is on return.
        /// </summary>
        private void AppResumed()
        {
            SettingsHelper.EnablePushPermissionsOnAppResume(false);
            NotifyNotificationPropertiesHaveChanged();
        }
        #endregion

        public override void OnAppearing()
        {
            #region SQA Feature
            // SQA builds load the saved test environment before the rest of this method runs.
            if (AppInfoHelper.IsSQABuild)
            {
                SetEnvironment();
            }
            #endregion

            // The hardware check is awaited with GetResult, so OnAppearing continues only after it
            // returns.
            BiometricHelper bioHelper = DependencyService.Get<BiometricHelper>();
            // Check if the Device AND Local Device OS supports biometric check.
            bool bCanUseBiometric = bioHelper.CheckDeviceHardwareForBiometric(allowAlternativeAuthentication: false).GetAwaiter().GetResult();
            
            //Set Biometrics Switch according to the wider decision whether 'Biometrics' aka. Touch ID through fingerprintPlugin is able to work.
            if (bCanUseBiometric == false)
            {
                // Clears a stored true so the saved preference matches the hardware. The
                // assignment below then finds false stored and writes nothing, so the explicit
                // notification is what refreshes the switch.
                if (SettingsHelper.ReadItem<bool>(SettingsHelper.Item.EnableBiometricAppLevel, false) == true)
                {
                    SettingsHelper.WriteItem(SettingsHelper.Item.EnableBiometricAppLevel, false);
                }
                EnableBiometricAppLevel = false;
                NotifyPropertyChanged("EnableBiometricAppLevel");
            }

            // Runs after the biometric correction and before the tracking event.
            base.OnAppearing();

            // Resolves ISolrirelSDK again here rather than using m_oRespSDK.
            DependencyService.Get<ISolrirelSDK>().TrackEvent(CD680SETTINGS);
        }

        #region Command Properties for Binding

        /// <summary>
        /// Each read builds a new Command. Its string parameter is the URL to open before the modal
        /// settings page is popped without animation.
        /// </summary>
        public System.Windows.Input.ICommand CommandNavigateThenPop
        {
            get
            {
                return new Command<string>((szParam) =>
                {
                    WebNavigationManager.Instance.NavigateToURL(szParam);
                    this.Navigation.PopModalAsync(false);
                });
            }
        }

        public System.Windows.Input.ICommand CommandPop
        {
            get
            {
                return new Command(() =>
                {
                    //Added code to force reload of home page in case
                    //feature's toggle was turned on.
                    WebNavigationManager.Instance.NavigateToURL(@"REFRESH");
                    this.Navigation.PopModalAsync(false);
                });
            }
        }

        /// <summary>
        /// Records the analytics property, then calls ReEnableNotifications; when the app comes
        /// back to the foreground, AppResumed refreshes the notification properties.
        /// </summary>
        public System.Windows.Input.ICommand CommandGoToAppSettings
        {
            get
            {
                return new Command(() =>
               {
                   SettingsHelper.RecordProp19ForAdobeAnalytics(); 
                   DependencyService.Get<IDeviceInfo>().ReEnableNotifications();
               });
            }
        }

        public System.Windows.Input.ICommand CommandGoToSelritraViaBrowser
        {
            get
            {
                return new Command(() =>
                {
                    // Appends a fixed page path and query to HOST_SECURE, and the device layer
                    // opens the result in the browser and leaves the app.
                    DeviceInfo.GoToURLViaBrowserAndExitApp(WebNavigationManager.URLS.HOST_SECURE + "default.aspx?USAU=NS");
                });
            }
        }

        #region Deeplink nav rule - Nav to Home

        /// <summary>
        /// Sends the web view to the secure host root and closes the settings modal without
        /// animation.
        /// </summary>
        public System.Windows.Input.ICommand NavigateToHome
        {
            get
            {
                return new Command(() =>
                {
                    WebNavigationManager.Instance.NavigateToURL(WebNavigationManager.URLS.HOST_SECURE);
                    Navigation.PopModalAsync(false);
                });
            }
        }
        #endregion

        #endregion

        #region Booleans used by views
        /// <summary>
        /// Both support flags query the device layer on every read; nothing is cached.
        /// </summary>
        public bool DeviceAppNotificationsAreSupported
        {
            get
            {
                return DeviceInfo.AppNotificationsAreSupported();
            }
        }

        public bool DeviceAppNotificationsAreNotSupported
        {
            get { return !DeviceInfo.AppNotificationsAreSupported(); }
        }
        #endregion

        #region Text used by views
        public string ScreenTitle
        {
            get { return AppResources.Settings_ScreenTitle_Settings; }
        }
        #endregion

        public bool DeviceIsNotSupported
        {
            get
            {
                return !this.DeviceIsSupported;
            }
        }

        /// <summary>
        /// Passes the ANDROID_OS_BUILDVERSIONCODES_KITKAT constant to IsSupported.
        /// DisplayToggleSwitches needs this and notification support together.
        /// </summary>
        public bool DeviceIsSupported
        {
            get
            {
                return DeviceInfo.IsSupported(Constants.ANDROID_OS_BUILDVERSIONCODES_KITKAT);
            }
        }

        public bool DisplayToggleSwitches
        {
            get
            {
                return DeviceIsSupported && DeviceAppNotificationsAreSupported;
            }
        }

        /// <summary>
        /// Each read starts a new background lookup; FetchCustomerID awaits one of them.
        /// </summary>
        public Task<string> AsyncCustomerID
        {
            get
            {
                return GetCustomerID();
            }
        }

        private async Task<string> GetCustomerID()
        {
            // Task.Run moves the SDK call off the calling thread, and the awaiting caller gets its
            // string result.
            return await Task.Run(() =>
             {
                 var szCustomerID = m_oRespSDK.GetDeviceIdFromSolrirel();
                 return szCustomerID;
             });
        }

        #region SQA Properties
        /// <summary>
        /// The setter raises a change every time, even when the value is the same.
        /// </summary>
        public int SQAEnvironmentIndex
        {
            get { return mSQAEnvironmentKey; }
            set
            {
                this.mSQAEnvironmentKey = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Puts the saved environment's key into the index and its value into WebSitePrefix, which
        /// also updates the shared WebNavigationManager prefix.
        /// </summary>
        void SetEnvironment()
        {
            SQAEnvironment oEnvironment = SettingsHelper.GetEnvironment();
            this.SQAEnvironmentIndex = oEnvironment.Key;
            this.WebSitePrefix = oEnvironment.Value;
        }

        /// <summary>
        /// Saves the index, not the prefix text, under the WebSitePrefix key, and only when the
        /// index is zero or more. The alert asks for a restart because this command does not apply
        /// the value itself.
        /// </summary>
        public ICommand SaveCommand => new Command(() =>
        {
            if (SQAEnvironmentIndex >= 0)
            {
                SettingsHelper.SaveApplicationValue("WebSitePrefix", SQAEnvironmentIndex.ToString());
                Application.Current.MainPage.DisplayAlert("Alert", "Saved Successfully. \n\nPlease RESTART the hybrid app for the changes to reflect.", "OK");
            }
        });
        #endregion

        #region APP LEVEL BIOMETRIC AUTH
        /// <summary>
        /// Adds one entry, keyed by the on or off event name, holding the new value, tracks the
        /// matching action, then clears the dictionary. The item argument is not read.
        /// </summary>
        private static void RecordAdobeAnalyticsForBioAuth(SettingsHelper.Item eItem, bool bValue)
        {
            var dCustomEvars = new Dictionary<string, object>();

            if (bValue == true)
            {
                dCustomEvars.Add("event106", bValue);
                DependencyService.Get<IAnalytics>().TrackAction("BioAuthToggleOn", dCustomEvars);
            }
            else
            {
                dCustomEvars.Add("event107", bValue);
                DependencyService.Get<IAnalytics>().TrackAction("BioAuthToggleOff", dCustomEvars);
            }

            dCustomEvars.Clear();
        }

        /// <summary>
        /// Returns false only when the biometric item is being turned on and CanUseBiometric
        /// reports false. Turning it off, or any other item, returns true. The alert is queued on
        /// the main thread, and the method returns false at once without waiting for the user's
        /// answer.
        /// </summary>
        private static bool IsBiometricEnabledInDeviceSettings(SettingsHelper.Item eItem, bool bValue)
        {
            bool bIsBiometricEnabled = true;
            if (eItem == SettingsHelper.Item.EnableBiometricAppLevel && bValue == true)
            {
                BiometricHelper bioHelper = DependencyService.Get<BiometricHelper>();
                bool bCanBiometricBeUsed = bioHelper.CanUseBiometric(bIsSettingsPage: false).GetAwaiter().GetResult();
                if ( bCanBiometricBeUsed == false ) 
                {
                    bIsBiometricEnabled = false;
                    
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // Written before the prompt appears, whichever button the user then picks.
                        SettingsHelper.SaveApplicationValue("ClearCookies", "false");
                        
                        //Take your app back to set biometrics settings
                        bool answer = await Application.Current.MainPage.DisplayAlert("", "To use this functionality, first set up fingerprint or facial recognition on your device.", "Go to Settings", "Cancel");

                        // Only the confirm button opens the device settings; Cancel just leaves
                        // the switch off.
                        if (answer)
                        {
                            DependencyService.Get<IDeviceInfo>().GoToDeviceSettings();
                        }
                    });
                }
            }
            return bIsBiometricEnabled;
        }

        /// <summary>
        /// Read with a default of false. Setting it goes through UpsertProfileAttribute, where the
        /// biometric branch can refuse the change.
        /// </summary>
        public bool EnableBiometricAppLevel
        { 
            get { return SettingsHelper.ReadItem<bool>(SettingsHelper.Item.EnableBiometricAppLevel, false).Value; }
            set 
            { 
                UpsertProfileAttribute(SettingsHelper.Item.EnableBiometricAppLevel, value); 

            }
        }

        /// <summary>
        /// Fixed at true, so this view model never disables the switch.
        /// </summary>
        public bool IsBiometricSwitchEnabled => true;
        
        /// <summary>
        /// Calls CanUseBiometric with true and waits for its result on every read, unlike the false
        /// passed when the switch is turned on.
        /// </summary>
        public bool IsBiometricVisible
        {
            get
            {
                BiometricHelper bioHelper = DependencyService.Get<BiometricHelper>();
                bool bCanUseBiometric = bioHelper.CanUseBiometric(true).GetAwaiter().GetResult();
                return bCanUseBiometric;
            }
        }

        #endregion
    }
}
