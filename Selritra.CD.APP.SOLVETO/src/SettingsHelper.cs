using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Selritra.CD.APP.SOLVETO
{
    public static class SettingsHelper
    {
        static readonly ILogging m_oLogging = DependencyService.Get<ILogging>();

        /// <summary>
        /// Keys must stay unique: GetEnvironment uses SingleOrDefault, which throws on duplicates.
        /// </summary>
        public static Dictionary<string, bool> AllowedExternalLinks = new Dictionary<string, bool>();
        public static List<SQAEnvironment> SQAEnvironments = new List<SQAEnvironment>()
        {
            new SQAEnvironment() { Key = 0, Value = "qa" },
            new SQAEnvironment() { Key = 1, Value = "stgf1" },
            new SQAEnvironment() { Key = 2, Value = "stgf2" },
            new SQAEnvironment() { Key = 3, Value = "stgf3" },
            new SQAEnvironment() { Key = 4, Value = "stgf4" }
        };

        /// <summary>
        /// Bit flags: the low two bits say where a setting is stored and a higher bit keeps each
        /// item distinct. For example, PushService is 128 | 1 | 2 = 131.
        /// </summary>
        public enum Item
        {
            StoreLocal = 1,
            StoreAtPushVendor = 2,
            FirstRun = 4 | StoreLocal, //5 
            UserIsUpgrading = 8 | StoreLocal, //9
            // Push Stuff
            PublicEncryptionKey = 16 | StoreLocal, //17,     
            PublicEncryptionKeyID = 32 | StoreLocal, //33,
            // Solrirel API Stuff
            CustomerNumber = 64 | StoreLocal | StoreAtPushVendor, //67

            PushService = 128 | StoreLocal | StoreAtPushVendor, //131
            PushDelivery = 256 | StoreLocal | StoreAtPushVendor, //259
            PushPromotion = 512 | StoreLocal | StoreAtPushVendor, //515
            // Profile Attributes
            EnableBiometricAppLevel = 1024 | StoreLocal, //1025
            // App Settings
            ShowSpinner = 2048 | StoreLocal, //2049

            HasShownOrDonotShowPermissionPopup = 4096 | StoreLocal, //4097

            PushServiceDelivery = 8192 | StoreLocal | StoreAtPushVendor,//8195
            
        }
        public static void MergeDeployedSettings()
        {
            var iDeviceSettings = DependencyService.Get<ILocalSettings>();
            iDeviceSettings.MergeDeployedSettings();
        }

        static public bool HasPushPermissionsOverriddenByUser { get; set; }
        #region Public methods

        /// <summary>
        /// Values are stored as strings under the enum member name, so renaming a member loses its
        /// stored value. A missing entry returns the default.
        /// </summary>
        public static string ReadItem(Item eItem, string szDefault)
        {
            var szRetVal = readItem(eItem.ToString());
            return szRetVal == null ? szDefault : szRetVal;
        }
        public static bool? ReadItem(Item eItem, bool? bDefault)
        {
            var szRetVal = readItem(eItem.ToString());
            // A stored string that is not "True" or "False" makes Convert.ToBoolean throw.
            return szRetVal == null ? bDefault : Convert.ToBoolean(szRetVal);
        }
        public static int? ReadItem(Item eItem, int? iDefault)
        {
            var szRetVal = readItem(eItem.ToString());
            return szRetVal == null ? iDefault : Convert.ToInt32(szRetVal);
        }
        /// <summary>
        /// Generic reads for callers naming the type: a value type comes back nullable, a nullable
        /// type as it is. A missing entry returns the default.
        /// </summary>
        public static T? ReadItem<T>(Item eItem, T? tDefault) where T : struct
        {
            return ReadItem<T?>(eItem, (object)tDefault);
        }
        public static T ReadItem<T>(Item eItem, object oDefault)
        {
            var szRetVal = readItem(eItem.ToString());
            return szRetVal == null ? (T)oDefault : (T)Convert.ChangeType(szRetVal, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T));
        }
        static string readItem(string szSettingName)
        {
            var iDeviceSettings = DependencyService.Get<ILocalSettings>();
            return iDeviceSettings.ReadItem(szSettingName);
        }
        /// <param name="oValue">Value to save. If you use isocode dates, use the .ToString(Date format) when passing the DateTime object.</param>
        public static void WriteItem(Item eItem, object oValue)
        {
           // Values are turned into strings for the device store so the ReadItem overloads can
           // parse them back.
           if (eItem.HasFlag(Item.StoreLocal))
            {
                var oSaveValue = String.Empty;
                // Serialize the value into a string so it can be read back later.
                if (oValue is bool)
                    oSaveValue = ((bool)oValue).ToString();
                else if (oValue is long)
                    oSaveValue = ((long)oValue).ToString();
                else if (oValue is int)
                    oSaveValue = ((int)oValue).ToString();
                else if (oValue is DateTime)
                    oSaveValue = Convert.ToDateTime(oValue).ToString();
                else           
                    oSaveValue = oValue.ToString();

                var iDeviceSettings = DependencyService.Get<ILocalSettings>();
                iDeviceSettings.WriteItem(eItem.ToString(), oSaveValue);
            }

            // Items flagged for the push vendor are also sent to the SDK, formatted with
            // Convert.ToString.
            if (eItem.HasFlag(Item.StoreAtPushVendor))
            {
                // Also send to the push vendor.
                var iSolrirelSDK = DependencyService.Get<ISolrirelSDK>();
                iSolrirelSDK.SetPreference(eItem.ToString(), Convert.ToString(oValue));
            }
        }
        /// <summary>
        /// Returns null when the item was never stored, so callers can tell unset apart from false.
        /// </summary>
        public static bool? ReadItem(Item eItem)
        {
            bool? bRetVal = null;
            var szRetVal = readItem(eItem.ToString());
            if (szRetVal != null)
                bRetVal = Convert.ToBoolean(szRetVal);
            return bRetVal;
        }
        /// <summary>
        /// Writes only when the value is missing or differs, so unchanged settings are not resent
        /// to the push vendor.
        /// </summary>
        public static void UpsertItem(Item eItem, bool bValue)
        {
            var bExistingValue = ReadItem(eItem);

            if ((bExistingValue != null && bExistingValue != bValue) ||
                bExistingValue == null)
            {
                WriteItem(eItem, bValue);
            }
        }
        public static void RemoveItem(Item eItem)
        {
            var iDeviceSettings = DependencyService.Get<ILocalSettings>();
            iDeviceSettings.RemoveItem(eItem.ToString());
        }

        /// <summary>
        /// Resends the stored value to the push vendor without writing locally. It does nothing for
        /// items not flagged for the vendor or with no stored value.
        /// </summary>
        public static void ResendProfileAttribute(Item eItem)
        {
            if (eItem.HasFlag(Item.StoreAtPushVendor))
            {
                bool? bValue = null;
                bValue = ReadItem(eItem, bValue);

                if (bValue != null)
                {
                    var iSolrirelSDK = DependencyService.Get<ISolrirelSDK>();
                    iSolrirelSDK.SetPreference(eItem.ToString(), Convert.ToString(bValue.Value));

                }
            }
        }

        #endregion


        /// <summary>
        /// A missing or empty key returns an empty string, not null.
        /// </summary>
        public static string GetApplicationValue(string key)
        {
            var value = string.Empty;

            if (!string.IsNullOrEmpty(key))
            {
                if (Xamarin.Forms.Application.Current.Properties.ContainsKey(key))
                    value = Xamarin.Forms.Application.Current.Properties[key].ToString();
            }

            return value;
        }

        /// <summary>
        /// An empty value is ignored rather than stored, so it cannot clear a key. Use
        /// RemoveApplicationValue for that.
        /// </summary>
        public static void SaveApplicationValue(string key, string value)
        {
            if (!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(value))
            {
                if (Xamarin.Forms.Application.Current.Properties.ContainsKey(key))
                    RemoveApplicationValue(key);

                Xamarin.Forms.Application.Current.Properties[key] = value;
            }
        }

        public static void RemoveApplicationValue(string key)
        {
            if (!string.IsNullOrEmpty(key) && Xamarin.Forms.Application.Current.Properties.ContainsKey(key))
                Xamarin.Forms.Application.Current.Properties.Remove(key);
        }

        public static void RecordProp19ForAdobeAnalytics()
        {
            // Track Turn on Notifications is clicked.
            var dData = new Dictionary<AnalyticsHelper.eParamCode, AnalyticsHelper.eParamValuePair>();
            dData.Add(AnalyticsHelper.eParamCode.eProp19, new AnalyticsHelper.eParamValuePair(AnalyticsHelper.eParamCode.eProp19, "Popup: Turn on Notifications"));

            AnalyticsHelper.TrackState("Popup: Turn on Notifications", null, dData);

        }

        /// <summary>
        /// Order matters: the merge runs first so the platform branch below reads the merged
        /// PushServiceDelivery.
        /// </summary>
        public static void MergePushServiceAndDeliveryAndSendPushPermissionsToSolrirel(int iCustomerNumber)
        {

            // Part 1: Mash Push Service and Push Delivery into a single field push service&delivery
            // and save locally and on Solrirel Account by using SetPreference (this function saves local and on account).
            // This only takes effect once, for users migrating from 3 switches 
            // to 2 switches (push and delivery).
            if (!UserInfoHelper.PushServiceDeliveryExist)
            {
                // only merge when at least one of the old switches was saved.
                if (UserInfoHelper.PushServiceExist || UserInfoHelper.PushDeliveryExist)
                {

                    // A switch that was never saved counts as false. Service on with no saved
                    // delivery still merges to true.
                    bool bPushDelivery = UserInfoHelper.PushDeliveryExist ? (SettingsHelper.ReadItem(SettingsHelper.Item.PushDelivery).Value) : false;
                    bool bPushService = UserInfoHelper.PushServiceExist ? (SettingsHelper.ReadItem(SettingsHelper.Item.PushService).Value) : false;

                    // the merged switch is on if either of the old switches was on.
                    if (bPushDelivery || (bPushService))
                    {
                        UpsertItem(Item.PushServiceDelivery, true);
                    }
                    else
                    {
                        UpsertItem(Item.PushServiceDelivery, false);
                    }
                    
                }
            }

            // Part 2: save cust id and send values for push service&delivery and push promo
            if (iCustomerNumber != 0)
            {
                // Zero means no customer number and leaves any stored one unchanged.
                WriteItem(Item.CustomerNumber, iCustomerNumber);
            }
            
            // iOS only resends values already stored. Android writes both switches, storing false
            // for any that is missing.
            if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS)
            {
                //PushService and PushDelivery are no longer. The new two field are PushServiceDelivery and PushPromotion (service).
                if (UserInfoHelper.PushServiceDeliveryExist)
                {
                    SettingsHelper.ResendProfileAttribute(Item.PushServiceDelivery);

                }
                if (UserInfoHelper.PushPromotionExist)
                {
                    SettingsHelper.ResendProfileAttribute(Item.PushPromotion);
                }
            }
            else
            {
                // For android will save push service and delivery as one (PushServiceDelivery)
                // and push promotion, both locally and at the push vendor.
                bool? bDelivery = UserInfoHelper.PushServiceDeliveryExist ? (SettingsHelper.ReadItem(Item.PushServiceDelivery)) : (false);
                SettingsHelper.WriteItem(Item.PushServiceDelivery, bDelivery);


                bool bPromo = UserInfoHelper.PushPromotionExist ? (SettingsHelper.ReadItem(Item.PushPromotion).Value) : false;
                SettingsHelper.WriteItem(Item.PushPromotion, bPromo);

            }

        }
        /// <summary>
        /// The stored WebSitePrefix holds the environment Key. Empty means 0, an unknown key falls
        /// back to the first entry, and a non-numeric prefix makes Convert.ToInt32 throw.
        /// </summary>
        public static SQAEnvironment GetEnvironment()
        {
            var szCurrentEnviromentKey = GetApplicationValue("WebSitePrefix");

            var szCurrentEnvironment = !String.IsNullOrEmpty(szCurrentEnviromentKey) ? szCurrentEnviromentKey : "0";

            return SQAEnvironments.Where(x => x.Key == Convert.ToInt32(szCurrentEnvironment)).SingleOrDefault() ?? SQAEnvironments.FirstOrDefault();
        }
        /// <summary>
        /// Acts only when the OS allows notifications for the app. bSkipSavePushSettings skips the
        /// server save.
        /// </summary>
        public static void EnablePushPermissionsOnAppResume(bool bSkipSavePushSettings = false)
        {
            var iDeviceInfo = DependencyService.Get<IDeviceInfo>();


            if (iDeviceInfo.AppNotificationsAreEnabled())
            {
                if (ShouldAutoEnablePushPermissions())
                    iDeviceInfo.EnableDisableAppPushPermissions(true, false);

                // Save the settings back on the instance...
                if (!bSkipSavePushSettings)
                    SettingsHelper.SavePushSettings();


            }


        }



        /// <summary>
        /// iOS auto-enables only when no user settings were saved. Android never overrides a user
        /// choice; otherwise it enables unless both service-delivery and promotion are already on.
        /// </summary>
        static bool ShouldAutoEnablePushPermissions()
        {
            // Rules for devices under iOS
            if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS)
            {
                // Rules: If the user has user settings saved, deny auto-enable.
                // Otherwise, the choice is clear: we should enable notifications.
                return !UserInfoHelper.UserSettingsExist;
            }
            else
            {
                // Rules for devices under Android...
                // If the user has manually disallowed push permissions, don't mess with it.
                if (!SettingsHelper.HasPushPermissionsOverriddenByUser)
                {
                    // A setting that was never stored counts as off.
                    if ( SettingsHelper.ReadItem(SettingsHelper.Item.PushServiceDelivery) == true)
                        // if they have service on, unless promo is off then enable notifications
                    return SettingsHelper.ReadItem(SettingsHelper.Item.PushPromotion) != true;
                    else  // they have service off
                    return true;
                }
                else
                    // the user has disallowed push permissions
                    return false;
            }
        }

        /// <summary>
        /// Sends both switches to the server only when a customer number is stored. A switch that
        /// was never saved is sent as false.
        /// </summary>
        public async static Task SavePushSettings()
        {
            // Save the settings back on the instance...
            try
            {
                var iSolrirelSDK = DependencyService.Get<ISolrirelSDK>();
                var bPushPromo = SettingsHelper.ReadItem(SettingsHelper.Item.PushPromotion).HasValue ? (SettingsHelper.ReadItem(SettingsHelper.Item.PushPromotion).Value) : false;
                var bPushServiceDelivery = SettingsHelper.ReadItem(SettingsHelper.Item.PushServiceDelivery).HasValue ? (SettingsHelper.ReadItem(SettingsHelper.Item.PushServiceDelivery).Value) : false;

                var szDeviceID = iSolrirelSDK.GetDeviceIdFromSolrirel();

                // An unset customer number reads as 0, which skips the upload.
                int iCustomerNumber = SettingsHelper.ReadItem(Item.CustomerNumber, 0) ?? 0;

                if (iCustomerNumber != 0)
                    await DependencyService.Get<IServiceCalls>().SetPustNotificationPreferences(szDeviceID, bPushPromo, bPushServiceDelivery, "RSP");
            }
            catch (NoConnectivityException)
            {
                // Only a lost connection is caught. The alert is marshalled to the main thread
                // because this code may resume off the UI thread after an await.
                Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                {
                    await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("No Network", "Push settings could not be saved to the server due to network connectivity issues.", "OK");
                });
            }
        }
    }
}
