using System;
using System.Threading;
using System.Threading.Tasks;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using Plugin.SecureStorage;
using Selritra.CD.APP.SOLVETO.Resources;
using Xamarin.Forms;

namespace Selritra.CD.APP.SOLVETO
{
    /// <summary>
    /// This Helper manages Biometric functionality such as :
    /// 1. Check if the device has been initialized with any authentication mode.
    /// 2. Authenticate with Fingerprint/Face (Depending on the device support)
    /// 3. Maintaing the status of Biometric ON/OFF at device and app level.
    /// </summary>
    public abstract class BiometricHelper
    {
        /// <summary>
        /// The SHS_BA_* constants are key names; changing one makes values written under the old
        /// name unreachable.
        /// </summary>
        static ILogging m_oLogging=DependencyService.Get<ILogging>();
        public const string SHS_BA_DEVICE  ="SHS-BA-DEVICE";
        public const string SHS_BA_OS      ="SHS-BA-OS";
        public const string SHS_BA_APP     ="SHS-BA-APP";
        public const string SHS_BA_TOKEN   ="SHS-BA-TOKEN";
        public const string BioAuthErrorMessage  ="Too many failed Touch ID attempts.\n\n "
                                                           + "Options to continue on the Zenbemex app: \n "
		                                                   + "1. Sign in with your username or email and password. \n "
		                                                   + "2. Lock and unlock your device. \n "
		                                                   + "3. Restart your device to use Touch ID. ";

        /// <summary>
        /// Prompts the user and authenticates user with phone's biometrics sensor.
        /// </summary>
        public async Task<Plugin.Fingerprint.Abstractions.FingerprintAuthenticationResult> AuthenticateAsync()
        {
            FingerprintAuthenticationResult fingerprintAuthenticationResult = null;
            try
            {
                // The prompt is cancelled after 60 seconds.
                var cancellationOperation = new CancellationTokenSource(TimeSpan.FromSeconds(60));
                var requestMessage = new AuthenticationRequestConfiguration("Zenbemex", "Sign in to Zenbemex.")
                {
                    CancelTitle = "Cancel",
                    FallbackTitle = "Enter email or username",
                    AllowAlternativeAuthentication = false
                };
                requestMessage.HelpTexts.MovedTooFast = "Fingers moved too fast. Please try again.";
                // Cancellation or a plugin error is caught below, and then the method returns
                // null; callers must handle a null result.
                fingerprintAuthenticationResult = await CrossFingerprint.Current.AuthenticateAsync(requestMessage, cancellationOperation.Token);

                System.Collections.Generic.Dictionary<string, object> dictParams = new System.Collections.Generic.Dictionary<string, object>();
                // The analytics action is sent only after the prompt returns, with event108 set to
                // whether authentication succeeded.
                dictParams.Add("event108", fingerprintAuthenticationResult.Authenticated);

                    DependencyService.Get<IAnalytics>().TrackAction("BioAuthLoginStart", dictParams);
            }
            catch(Exception oRex)
            {
                m_oLogging.LogError("Exception: " + oRex.Message);
            }
            return fingerprintAuthenticationResult;
        }

        /// <summary>
        /// This function will check if user can display Biometirc popup
		/// by validating the following conditions:
        /// 1. SDK should have Biometric/TouchID/FaceID support -  true 
        /// 2. Device should have Biometric/TouchID/FaceID hardware -  true
        /// 3. OS should be initialized with Biometric/TouchID/FaceID -  true
        /// 3. The App should have the biometric enabled - true
        /// 4. The user is Biometric enabled in this device - true
        /// </summary>
        public async Task<bool> ShowBiometricAuthenticationDialog(string szURL)
        {
            try
            {

            bool boolSDKSupported = CheckSDKSupport();
            bool boolDeviceHardWareSupportForBiometric = await DependencyService.Get<BiometricHelper>().CheckDeviceHardwareForBiometric();
            bool boolIfBiometricInitializedIn_OS = await DependencyService.Get<BiometricHelper>().CheckOSEnabledForBiometric();
            // All five conditions are read before the result is built, so each check runs even
            // when an earlier one is false.
            bool isBiometricEnabled_App = SettingsHelper.ReadItem(SettingsHelper.Item.EnableBiometricAppLevel, false).Value;
            bool isAuthregistered_Device = UserInfoHelper.DisplayBiometriclogin;
                	
            return boolSDKSupported && boolDeviceHardWareSupportForBiometric && boolIfBiometricInitializedIn_OS && isBiometricEnabled_App && isAuthregistered_Device;
            }
            catch (Exception oRex)
            {
                m_oLogging.LogError("Exception: " + oRex.Message);
                return false;
            }
        }

        /// <summary>
        /// This function will check if user can display Enable/disable Biometirc
		/// by validating the following conditions: 
        /// 1. SDK should have Biometric/TouchID/FaceID support -  true 
        /// 2. Device should have Biometric/TouchID/FaceID hardware -  true
        /// 3. OS should be initialized with Biometric/TouchID/FaceID -  true
        /// 4. The user logged in to the app - true
        /// </summary>
        public async Task<bool> CanUseBiometric(bool bIsSettingsPage= false)
        {
            try
            {
            bool bBiometricHWSupport = await DependencyService.Get<BiometricHelper>().CheckDeviceHardwareForBiometric();
            bool bBiometricenabledatOS = await DependencyService.Get<BiometricHelper>().CheckOSEnabledForBiometric();
            bool boolSDKSupported = CheckSDKSupport();
            bool bIsUserLoggedIn = UserInfoHelper.IsUserLoggedIn;

            // The settings page skips the hardware and OS checks, so the toggle can show on a
            // device that cannot use biometrics yet.
            if (bIsSettingsPage)
            {
                return boolSDKSupported && bIsUserLoggedIn;
            }

            return boolSDKSupported && bBiometricHWSupport && bBiometricenabledatOS && bIsUserLoggedIn;
            }
            catch (Exception oRex)
            {
                m_oLogging.LogError("Exception: " + oRex.Message);
                return false;
            }
        }

        private bool CheckSDKSupport()
        {
            bool bSDK_Supports = false;
            // Any platform other than iOS or Android reports no SDK support.
            if (Device.RuntimePlatform == "iOS")
            {
                bSDK_Supports = DependencyService.Get<IDeviceInfo>().IsSupported(DeviceInfoExtensions.SupportFeature.biometric_ios);
            }
            else if (Device.RuntimePlatform == "Android")
            {
                bSDK_Supports = DependencyService.Get<IDeviceInfo>().IsSupported(DeviceInfoExtensions.SupportFeature.biometric_android);
            }
            return bSDK_Supports;
        }

        /// <summary>
        /// Returns the available biometric type on the particular device, "face onlu", "finger print only" etc.
        /// </summary>
        public Task<AuthenticationType> GetAuthenticationTypeAsync()
        {
            return CrossFingerprint.Current.GetAuthenticationTypeAsync();
        }

        public async Task<bool> CheckOSEnabledForBiometric()
        {
            FingerprintAvailability _FingerprintAvailability = await GetAvailabilityAsync(false);
            // This also requires the biometric_android feature flag, so on iOS it is true only if
            // that flag is reported as supported.
            return (_FingerprintAvailability == FingerprintAvailability.Available && DependencyService.Get<IDeviceInfo>().IsSupported(DeviceInfoExtensions.SupportFeature.biometric_android));
        }

        /// <summary>
        /// Returns if the OS is enabled with specified biometric authentication. TouchID, FaceID, FingerPrint.
        /// </summary>
        private async Task<FingerprintAvailability> GetAvailabilityAsync(bool allowAlternativeAuthentication=false)
        {
            // The allowAlternativeAuthentication argument is not passed on; false is always used.
            FingerprintAvailability fingerPrintAvailability = await CrossFingerprint.Current.GetAvailabilityAsync(false);
            return  fingerPrintAvailability;
        }

        /// <summary>
        /// Checks if the device is ready for Biometric authentication. Meaning TouchID/FingerPrint hardware is present in device
        /// </summary>
        public async Task<bool> CheckDeviceHardwareForBiometric(bool allowAlternativeAuthentication=false)
        {
            // The allowAlternativeAuthentication argument is ignored; the plugin is always asked
            // with false.
            bool isBiometricAvailable = await CrossFingerprint.Current.IsAvailableAsync(false);
            return isBiometricAvailable;
        }

        /// <summary>
        /// Reads any value from secure storage based on a key
        /// </summary>
        public string ReadValueFromSecureStorage(string key, string defaultValue="")
        {
            return CrossSecureStorage.Current.GetValue(key, defaultValue);
        }

        /// <summary>
        /// Writes/overwrittens any value to secure storage for key
        /// </summary>
        public bool WriteValueToSecureStorage(string key, string value)
        {
            return CrossSecureStorage.Current.SetValue(key, value);
        }

        /// <summary>
        /// Deletes the value from secure storage for key
        /// </summary>
        public bool DeleteValueFromSecureStorage(string key)
        {
            return CrossSecureStorage.Current.DeleteKey(key);
        }

        /// <summary>
        /// Checks if the particular key currently exist in storage
        /// </summary>
        public bool CheckaIfKeyExistsInSecureStorage(string key)
        {
            return CrossSecureStorage.Current.HasKey(key);
        }
    }
}
