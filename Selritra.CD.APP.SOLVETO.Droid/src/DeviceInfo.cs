/*
 * Implements the device services shared code needs on Android: opening the store, app settings,
 * device settings, home screen or a browser through intents, reading notification permission, the
 * device id and SDK level, and tracking orientation. Notification consent runs through
 * CheckInitialPushPermissionSettingsAndShowOptinPopUp, which either shows the opt-in popup or
 * calls AllowAppNotifications to copy the system permission into the push settings. The logger and
 * portrait flag are static, so every instance shares them.
 */
using System;
using System.Threading.Tasks;
using AndroidX.Core.App;
using Selritra.CD.APP.SOLVETO;
using Selritra.CD.APP.SOLVETO.Droid;
using Xamarin.Forms;
using static Android.Provider.Settings;

[assembly: Xamarin.Forms.Dependency(typeof(Selritra.CD.APP.SOLVETO.Droid.DeviceInfo))]

namespace Selritra.CD.APP.SOLVETO.Droid
{
    public class DeviceInfo : IDeviceInfo
    {
        /// <summary>
        /// Static and reassigned by each constructor so the static popup method can log; it stays
        /// null until an instance is created.
        /// </summary>
        private static ILogging m_oLogging;
        /// <summary>
        /// Starts as portrait; written through IsPortrait and shared by all instances.
        /// </summary>
        public static bool bIsPortrait = true;

        public DeviceInfo()
        {
            m_oLogging = DependencyService.Get<ILogging>();
        }

        /// <summary>
        /// Always Android here, so the switches below always take their Android case.
        /// </summary>
        public Selritra.CD.APP.SOLVETO.Constants.eClientTypeCode ClientTypeCode
        {
            get
            {
                return Selritra.CD.APP.SOLVETO.Constants.eClientTypeCode.Android;
            }
        }

        public void GoToAppStore()
        {
            Android.Content.Intent intent = new Android.Content.Intent(Android.Content.Intent.ActionView);
            // Starting an activity from the application context rather than an activity requires
            // NewTask; the other intents here add it for the same reason.
            intent.AddFlags(Android.Content.ActivityFlags.NewTask);

            switch (ClientTypeCode)
            {
                case Selritra.CD.APP.SOLVETO.Constants.eClientTypeCode.Android:
                    try
                    {
                        intent.SetData(Android.Net.Uri.Parse(string.Format("https://play.google.com/store/apps/details?id={0}", Constants.PackageName)));
                    }
                    catch (Android.Content.ActivityNotFoundException)
                    {
                        intent.SetData(Android.Net.Uri.Parse(string.Format("https://play.google.com/store/apps/details?id={0}", Constants.PackageName)));
                    }
                    break;
            }

            Android.App.Application.Context.StartActivity(intent);
        }

        /// <summary>
        /// Reads the system notification permission, records that the opt-in popup no longer needs
        /// showing, and copies the permission into both push settings unless called from the
        /// settings page. Example: with notifications off, false is written to PushServiceDelivery
        /// and PushPromotion.
        /// </summary>
        public bool AllowAppNotifications(bool bFromSettingsPage = false)
        {
            bool bResults = NotificationManagerCompat.From(Android.App.Application.Context).AreNotificationsEnabled();
            SettingsHelper.WriteItem(SettingsHelper.Item.HasShownOrDonotShowPermissionPopup, true);
            EnableDisableAppPushPermissions(bResults, bFromSettingsPage);
            return bResults;
        }

        /// <summary>
        /// When called from the settings page nothing is written, leaving the stored push settings
        /// as they are.
        /// </summary>
        public void EnableDisableAppPushPermissions(bool bShouldGrantPermissions, bool bFromSettingsPage)
        {
            if (!bFromSettingsPage)
            {
                SettingsHelper.UpsertItem(SettingsHelper.Item.PushServiceDelivery, bShouldGrantPermissions);
                SettingsHelper.UpsertItem(SettingsHelper.Item.PushPromotion, bShouldGrantPermissions);
            }
        }

        public bool AppNotificationsAreSupported()
        {
            switch (ClientTypeCode)
            {
                case Selritra.CD.APP.SOLVETO.Constants.eClientTypeCode.Android:
                    {
                        return true;
                    }
            }

            return false;
        }

        /// <summary>
        /// The merged push permissions are sent first, then the popup flag is read. Both branches
        /// set that flag, so once either has run the popup is not offered again.
        /// </summary>
        public void CheckInitialPushPermissionSettingsAndShowOptinPopUp(int iCustomerNumber)
        {
            //Sends the merged value of push service and push delivery updates on open of the app
            SettingsHelper.MergePushServiceAndDeliveryAndSendPushPermissionsToSolrirel(iCustomerNumber);

            bool bOptinPermissionPopupShowed = SettingsHelper.ReadItem(SettingsHelper.Item.HasShownOrDonotShowPermissionPopup, false).Value;
            // The popup is shown only if it has not been shown before, saved user settings exist
            // and notifications are currently off. Any other case syncs the settings from the
            // system permission.
            if (!bOptinPermissionPopupShowed && UserInfoHelper.UserSettingsExist && !AppNotificationsAreEnabled())
            {
                ShowPushPermissionPopupToOptIn();
            }
            else
            {
                AllowAppNotifications(false);
            }
        }
        /// <summary>
        /// Marks the popup as shown before opening it, then shows it on a background task.
        /// Exceptions inside the task are logged there, while the outer catch covers the settings
        /// write and starting the task.
        /// </summary>
        private static bool ShowPushPermissionPopupToOptIn()
        {
            bool bHasOptedIn = false;

            try
            {
                SettingsHelper.WriteItem(SettingsHelper.Item.HasShownOrDonotShowPermissionPopup, true);
                Task.Run(() =>
                {
                    try
                    {
                        Task<bool> oResults = DependencyService.Get<IPopupService>().ShowPermissionOptInPopup("Looks like you're missing out!", "Enable notifications to receive service and delivery information, promotions and exclusive offers.", "TURN ON NOTIFICATIONS");
                        bHasOptedIn = oResults.GetAwaiter().GetResult();
                    }
                    catch (Exception ex)
                    {
                        m_oLogging.LogError("Error Loading ShowPermissionOptInPopup - " + ex.Message.ToString());
                    }
                });
            }
            catch (Exception ex)
            {
                bHasOptedIn = false;
                m_oLogging.LogError("Error Loading Hybrid App Data - " + ex.Message.ToString());
            }

            return bHasOptedIn;
        }
       
        public bool AppNotificationsAreEnabled()
        {
            return NotificationManagerCompat.From(Android.App.Application.Context).AreNotificationsEnabled();
        }

        /// <summary>
        /// Opens this app's details page in system settings, addressed by the package URI;
        /// NoHistory and ExcludeFromRecents keep that page out of the back stack and recent apps.
        /// </summary>
        public void GoToAppSettings()
        {
            Android.Content.Intent intent = new Android.Content.Intent();
            intent.SetAction(ActionApplicationDetailsSettings);
            intent.SetData(Android.Net.Uri.Parse(string.Format("package:{0}", Constants.PackageName)));
            intent.AddFlags(Android.Content.ActivityFlags.NewTask);
            intent.AddFlags(Android.Content.ActivityFlags.NoHistory);
            intent.AddFlags(Android.Content.ActivityFlags.ExcludeFromRecents);
            Android.App.Application.Context.StartActivity(intent);
        }

        /// <summary>
        /// Sends the home-screen intent, so the app moves to the background without finishing its
        /// activities.
        /// </summary>
        public void MinimizeApp()
        {
            var startMain = new Android.Content.Intent(Android.Content.Intent.ActionMain);
            startMain.AddCategory(Android.Content.Intent.CategoryHome);
            startMain.SetFlags(Android.Content.ActivityFlags.NewTask);
            Android.App.Application.Context.StartActivity(startMain);
        }

        public void GoToURLViaBrowser(string szUrl)
        {
            Android.Net.Uri uri = Android.Net.Uri.Parse(szUrl);
            Android.Content.Intent intent = new Android.Content.Intent(Android.Content.Intent.ActionView, uri);
            intent.SetFlags(Android.Content.ActivityFlags.NewTask);
            Android.App.Application.Context.StartActivity(intent);
        }

        public void GoToURLViaBrowserAndExitApp(string szUrl)
        {
            GoToURLViaBrowser(szUrl);
            Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
            var context = (Android.App.Activity)Xamarin.Forms.Forms.Context;
            context.FinishAffinity();
        }

        /// <summary>
        /// Example: on SDK 26, IsSupported(23) is true and IsSupported(28) is false.
        /// </summary>
        public bool IsSupported(int buildVersionCode)
        {
            int version = (int)Android.OS.Build.VERSION.SdkInt;
            // Returns true when the device SDK is at or above the given level.
            if (version < buildVersionCode)
                return false;
            return true;
        }

        public void GoToDeviceSettings()
        {
            Android.Content.Intent intent = new Android.Content.Intent(Android.Provider.Settings.ActionSettings);
            intent.AddFlags(Android.Content.ActivityFlags.NewTask);
            Android.App.Application.Context.StartActivity(intent);
        }

        /// <summary>
        /// Sends the user to the app settings page, where notification permission can be changed.
        /// </summary>
        public void ReEnableNotifications()
        {
            GoToAppSettings();
        }

        /// <summary>
        /// Returns the ANDROID_ID value from Settings.Secure.
        /// </summary>
        public string GetDeviceId()
        {
            return Android.Provider.Settings.Secure.GetString(Android.App.Application.Context.ContentResolver, Android.Provider.Settings.Secure.AndroidId);
        }

        /// <summary>
        /// Backed by the static field, so a change made through any instance is seen by all; each
        /// set is logged.
        /// </summary>
        public bool IsPortrait 
        {
            get { return bIsPortrait; }
            set 
            { 
                bIsPortrait = value; 
                m_oLogging.LogInfo("bIsPortrait -> " + bIsPortrait.ToString());
            }
        }        
    }
}
