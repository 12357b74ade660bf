using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Threading.Tasks;
using static Selritra.CD.APP.SOLVETO.Accessibility;
using Newtonsoft.Json;
using Xamarin.Forms;
using static Selritra.CD.APP.SOLVETO.Constants;

namespace Selritra.CD.APP.SOLVETO
{
    /// <summary>
    /// Interface to being able to generically work with analytics
    /// </summary>
    public interface IAnalytics
    {
        void TrackAction(string szAction, IDictionary<string, object> oDctContextData);
        void TrackState(string szState, IDictionary<string, object> oDctContextData);
        /// <summary>
        /// Returns the URL with visitor details appended so a web page can link the visit to this
        /// app user.
        /// </summary>
        string AppendVisitorInfoToURL(string szURL);
		void CollectLifeCycleData(Dictionary<string, object> dictLifeCycleData);
    }

    /// <summary>
    /// Interface to get information about the currently running app
    /// </summary>
    public interface IAppInfo
    {
        // Version of app example 1.0.9.281
        string BuildVersionFull { get; }
    }

		/// <summary>
		/// Interface to being able to check app version in v3 style
		/// </summary>
		public interface ILegacyAppInfo
		{
			/// <summary>
			/// Returns false when no stored ID is found; the out values are then not to be relied
			/// on.
			/// </summary>
			bool GetAppID(out string szAppID, out string szIAGUID);
			void DeletePrivateData();
		}

		/// <summary>
		/// Interface to being able to check connectivity
		/// </summary>
		public interface IConnectivity
    {
        /// <summary>
        /// Runs a fresh check on each call rather than returning a stored state.
        /// </summary>
        eConnectivityState CheckNow();
    }

    /// <summary>
    /// Interface to being able to encrypt
    /// </summary>
    public interface ICrypto
    {
        /// <summary>
        /// The public key is passed as XML text, as RSA key exchange in .NET uses.
        /// </summary>
        string Encrypt(string szClearText, string szPublicKeyXML);
    }

    /// <summary>
    /// Interface to being able to read device info, and to get around device-specific problems
    /// </summary>
    public interface IDeviceInfo
    {
		/// <summary>
		/// Which client type is this code pretending to be
		/// </summary>
		eClientTypeCode ClientTypeCode { get; }
		void GoToAppStore();
        /// <summary>
        /// Takes the build code of the running app and tells whether this device and build can
        /// still be used.
        /// </summary>
        bool IsSupported(Int32 buildVersionCode);
        void GoToURLViaBrowser(string szURL);
		void GoToURLViaBrowserAndExitApp(string szURL);
		/// <summary>
		/// Support and enablement are asked separately, so a device may support notifications while
		/// the user has turned them off.
		/// </summary>
		bool AppNotificationsAreSupported();
        bool AppNotificationsAreEnabled();
		void GoToAppSettings();
		/// <summary>
		/// Leaving the flag out treats the call as coming from outside the settings page.
		/// </summary>
		bool AllowAppNotifications(bool bFromSettingsPage = false);
        void MinimizeApp();
		void GoToDeviceSettings();
		/// <summary>
		/// The customer number is passed through so the platform layer can tie the opt-in prompt to
		/// that customer.
		/// </summary>
		void CheckInitialPushPermissionSettingsAndShowOptinPopUp(int iCustomerNumber);
		void ReEnableNotifications();
		/// <summary>
		/// The flag tells apart a change made on the settings page from one made elsewhere, as with
		/// AllowAppNotifications.
		/// </summary>
		void EnableDisableAppPushPermissions(bool bShouldGrantPermissions, bool bFromSettingsPage);
		string GetDeviceId();

		bool IsPortrait { get; set; }
	}

    /// <summary>
    /// Interface to being able to read or write local settings
    /// </summary>
    public interface ILocalSettings
    {
        void MergeDeployedSettings();
        string ReadItem(string szSettingName);
        void WriteItem(string szSettingName, string szVal);
		/// <summary>
		/// The accessibility calls take the Xamarin.Forms element the platform should speak or
		/// focus.
		/// </summary>
		void PostNotification(View Element, string announcement);
		void PostNotificationScreenChanged(View Element);
		void SetAccessibilityHeading(View Element);
		void AnnounceAccessibility(string speakText, AccessibilityTraits accessibilityTraits);
		void RemoveItem(string szSettingName);
	}

    /// <summary>
    /// Platform specific source of logging
    /// </summary>
    public interface ILogging
    {
        /// <summary>
        /// Log an info
        /// </summary>
        /// <param name="szInfo">Info to record</param>
        /// <param name="szMember">Automatically filled by the compiler, name of the member invoking the call</param>
        /// <param name="szFilePath">Autoamtically filled by the compiler, full path to the file that contains the member invoking the call</param>
        void LogInfo(string szInfo, [CallerMemberName] string szMember = null, [CallerFilePath] string szFilePath = null);

        /// <summary>
        /// Log an warning
        /// </summary>
        /// <param name="szWarning">Warning to record</param>
        /// <param name="szMember">Automatically filled by the compiler, name of the member invoking the call</param>
        /// <param name="szFilePath">Autoamtically filled by the compiler, full path to the file that contains the member invoking the call</param>
        void LogWarning(string szWarning, [CallerMemberName] string szMember = null, [CallerFilePath] string szFilePath = null);

        /// <summary>
        /// Log an error
        /// </summary>
        /// <param name="szError">Error to record</param>
        /// <param name="szMember">Automatically filled by the compiler, name of the member invoking the call</param>
        /// <param name="szFilePath">Autoamtically filled by the compiler, full path to the file that contains the member invoking the call</param>
        void LogError(string szError, [CallerMemberName] string szMember = null, [CallerFilePath] string szFilePath = null);

        /// <summary>
        /// Log events to AppCenter
        /// </summary>
        /// <param name="szType">Error, Info, Warning</param>
        /// <param name="result">Event</param>
        /// <param name="exception">Exception if there is one, will track as exception into AppCenter</param>
        void LogToAppcenter(string szType, string result = "", Exception exception = null);
    }

    public interface INotifications
    {
        bool IsRegisteredForNotifications();
    }

    public interface IPopupService
    {
        /// <summary>
        /// Shows a dialog with an Ok button and optionally callback
        /// </summary>
        /// <param name="title"></param>
        /// <param name="message"></param>
        ///         
        /// <returns>Task</returns> invoked when dialog is closed
        ///
        Task ShowDialogAsync(string title, string message, string buttonText);

        /// <summary>
        /// Shows a dialog with an Ok button and optionally callback
        /// </summary>
        /// <param name="title"></param>
        /// <param name="message"></param>
        ///         
        /// <returns>Task</returns> invoked when dialog is closed
        ///
        Task ShowInformationDialogAsync(string title, string message);

        /// <summary>
        /// Shows a dialog with an Ok button and optionally callback
        /// </summary>
        /// <param name="title"></param>
        /// <param name="message"></param>
        ///         
        /// <returns>Task</returns> invoked when dialog is closed
        ///
        Task ShowOkDialogAsync(string title, string message);

        /// <summary>
        /// Shows a dialog with Yes / No buttons
        /// </summary>
        /// <param name="title"></param>
        /// <param name="message"></param>
        /// <param name="yesButtonText">default to Yes, but can be OK</param>
        /// <param name="noButtonText">default to No, but can be Cancel</param>
        /// <returns></returns>
        Task<bool> ShowConfirmationDialogAsync(string title, string message, string yesButtonText = "Yes", string noButtonText = "No");

        /// <summary>
        /// If dialogs are opened, close them.  If there are no dialogs, do nothing.
        /// </summary>
        /// <returns></returns>
        Task CloseOpendDialogsAsync();

        /// <summary>
        /// The button text falls back to "Yes" when the caller leaves it out; the result reports
        /// the user's choice.
        /// </summary>
        Task<bool> ShowPermissionOptInPopup(string title, string message, string buttonText = "Yes");
    }

    public interface IPushMessaging
    {
        void RegisterDevice();
        /// <summary>
        /// Holds the user ID last given to RegisterUser.
        /// </summary>
        string RegisteredUser { get; }
        void RegisterUser(string szUserID);
        /// <summary>
        /// Returns the given default when the setting has never been saved.
        /// </summary>
        bool ReadSetting(string szSettingName, bool bDefault);
        /// <summary>
        /// Returns null when the setting has never been saved, so callers can tell it apart from
        /// false.
        /// </summary>
        bool? ReadSetting(string szSettingName);
        void SaveSetting(string szSettingName, bool bValue);
        /// <summary>
        /// Declares a setting before it is read or saved.
        /// </summary>
        void DeclareSettingBool(string szSettingName);
    }

    public interface ISolrirelSDK
    {
        void RegisterApp();
        void RegisterSolrirelUserId(string userId);
        string GetRegisteredSolrirelUserId();
        void TrackEvent(string name);
        void DelayRichPushDisplay();
        void ShowRichPushMessage();
        string GetDeviceIdFromSolrirel();

        void DeclarePreference(string name, string label);
        void SetPreference(string name, string newValue);
        string GetPreference(string name);

        void SendConversionForPurchase(UserInfoHelper.OrderDetail orderDetails);
    }

    public interface IServiceCalls
    {
        /// <summary>
        /// Both push flags go in one call, so each call sends the full set of preferences for the
        /// provider.
        /// </summary>
        Task SetPustNotificationPreferences(string sProviderId, bool bPushPromotions, bool bPushServiceDelivery, string sProviderName);
    }

    /// <summary>
    /// ViewModel Interface for the manual factory
    /// </summary>
    public interface IViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Set from outside so the view model can push and pop pages on the page's own stack.
        /// </summary>
        INavigation Navigation { get; set; }
        /// <summary>
        /// Args arrive untyped; each view model decides their order and types.
        /// </summary>
        void Init(params object[] args);
        void OnAppearing();
        void OnDisappearing();
    }

    public enum eConnectivityState
    {
        /// <summary>
        /// Unknown comes first, so it is the value of an unset or default state.
        /// </summary>
        Unknown,
        Disconnnected,
        Connected
    }

    public enum eNavigationState
    {
        /// <summary>
        /// Started is pinned to 1 so the default zero matches neither state.
        /// </summary>
        Started = 1,
        Finished
    }
}
