/*
 * Keeps per-user state in one static place. Push-preference and upgrade flags persist through
 * SettingsHelper, while the login, biometric and footer flags live only in memory, alongside the
 * stored customer number. ManageHybridAppData is the main entry point: it deserializes a JSON
 * string into HybridData and hands each field on to the CustomerNumber setter, the biometric
 * settings and secure storage, the Solrirel SDK and a MessagingCenter broadcast. Assigning a
 * nonzero CustomerNumber registers the user with the Solrirel SDK and, once per customer and
 * device, sends the push preferences to the server. The static constructor resolves the logger
 * once, and the other services are fetched through DependencyService where they are used.
 */
using Newtonsoft.Json;
using System;
using static Selritra.CD.APP.SOLVETO.SettingsHelper;
using Xamarin.Forms;
namespace Selritra.CD.APP.SOLVETO
{
    public static class UserInfoHelper
    {
        /// <summary>
        /// The logger is resolved by the static constructor before any member of the class runs,
        /// and it is shared by every method here.
        /// </summary>
        private static ILogging m_oLogging;
        /// <summary>
        /// These flags are plain static fields, not persisted, so they start false on each launch
        /// until ManageHybridAppData fills them.
        /// </summary>
        private static bool bIsUserLoggedIn = false;
        /// <summary>
        /// When this is null, ManageHybridAppData skips syncing the biometric app-level setting.
        /// </summary>
        private static bool? bUserEnabledBioAuth = false;
        private static bool bDisplayBioMetriclogin = false;
        static UserInfoHelper()
        {
            m_oLogging = DependencyService.Get<ILogging>();
        }
        /// <summary>
        /// True when either the combined service/delivery push item or the promotion push item has
        /// been stored; the promotion item is read only when the first one is absent.
        /// </summary>
        public static bool UserSettingsExist
        {
            get
            {
                bool? push;
                push = SettingsHelper.ReadItem<bool?>(SettingsHelper.Item.PushServiceDelivery, null);
                if (!push.HasValue)
                    push = SettingsHelper.ReadItem<bool?>(SettingsHelper.Item.PushPromotion, null);
                return push.HasValue;
            }
        }
        /// <summary>
        /// Each of these Exist properties reads its item with a null fallback, so HasValue tells
        /// only whether a value was ever stored, not whether that value is true.
        /// </summary>
        public static bool PushDeliveryExist
        {
            get
            {
                bool? pushDeliveryExist;
                pushDeliveryExist = SettingsHelper.ReadItem<bool?>(SettingsHelper.Item.PushDelivery, null);
                return pushDeliveryExist.HasValue;
            }
        }

        public static bool PushServiceExist
        {
            get
            {
                bool? pushServiceExist;
                pushServiceExist = SettingsHelper.ReadItem<bool?>(SettingsHelper.Item.PushService, null);
                return pushServiceExist.HasValue;
            }
        }

        public static bool PushServiceDeliveryExist
        {
            get
            {
                bool? pushServiceDeliveryExist;
                pushServiceDeliveryExist = SettingsHelper.ReadItem<bool?>(SettingsHelper.Item.PushServiceDelivery, null);
                return pushServiceDeliveryExist.HasValue;
            }
        }

        public static bool PushPromotionExist
        {
            get
            {
                bool? pushPromotionExist;
                pushPromotionExist = SettingsHelper.ReadItem<bool?>(SettingsHelper.Item.PushPromotion, null);
                return pushPromotionExist.HasValue;
            }
        }

        /// <summary>
        /// Writing false here is what makes UserIsUpgrading report false afterwards; legacy data is
        /// removed only on request, and a failure there is logged rather than thrown.
        /// </summary>
        public static void SetUserHasUpgraded(bool bCleanUpLegacyData)
        {
            SettingsHelper.WriteItem(SettingsHelper.Item.UserIsUpgrading, false);
            if (bCleanUpLegacyData)
                DeleteLegacyAppData();
        }
        public static bool UserIsUpgrading
        {
            get
            {
                // True is passed as the fallback, so a device that never stored this item counts
                // as upgrading until SetUserHasUpgraded runs.
                bool? upgrading = SettingsHelper.ReadItem(SettingsHelper.Item.UserIsUpgrading, true);
                return upgrading.Value;
            }
        }
        private static void DeleteLegacyAppData()
        {
            try
            {
                m_oLogging.LogInfo("Deleting Legacy App Data...");
                // Any exception from resolving or calling the legacy accessor is caught below and
                // only its message is logged.
                ILegacyAppInfo _oAccessor = DependencyService.Get<ILegacyAppInfo>();
                _oAccessor.DeletePrivateData();
            }
            catch (Exception oEx)
            {
                m_oLogging.LogError(oEx.Message);
            }
        }

        public static bool IsUserLoggedIn { get => bIsUserLoggedIn; set => bIsUserLoggedIn = value; }
        public static bool? UserEnabledBioAuth { get => bUserEnabledBioAuth; set => bUserEnabledBioAuth = value; }
        public static bool DisplayBiometriclogin { get => bDisplayBioMetriclogin; set => bDisplayBioMetriclogin = value; }

        private static bool bHideFooterBar = false;
        /// <summary>
        /// The setter only stores the flag; the ShowHideAppNav broadcast comes from
        /// ManageHybridAppData, and only when the value changes.
        /// </summary>
        public static bool HideFooterBar
        {
            get
            {
                return bHideFooterBar;
            }
            set
            {
                bHideFooterBar = value;
            }
        }

        /// <summary>
        /// Applies one JSON payload step by step. An exception anywhere is caught by the outer
        /// handler, so earlier steps stay applied and later ones are skipped. Null or empty input
        /// only writes a log line.
        /// </summary>
        public static void ManageHybridAppData(string szHybridJSONData)
        {
            try
            {
                if (!string.IsNullOrEmpty(szHybridJSONData))
                {
                    HybridData hd = JsonConvert.DeserializeObject<HybridData>(szHybridJSONData);
                    // This goes through the CustomerNumber setter, which ignores 0. A payload with
                    // cid 0 therefore keeps the stored number, yet the next line still sets
                    // IsUserLoggedIn to false. With cid 4711 the number is stored and the user
                    // counts as logged in.
                    CustomerNumber = hd.cid;
                    IsUserLoggedIn = (hd.cid > 0);
                    DisplayBiometriclogin = hd.bDisplayBioMetriclogin;
                    UserEnabledBioAuth = hd.userEnabledBioAuth;
                    m_oLogging.LogInfo($"DisplayBiometriclogin - {DisplayBiometriclogin.ToString()} UserEnabledBioAuth - {UserEnabledBioAuth.ToString()}");
                    var biometricServices = DependencyService.Get<BiometricHelper>();
                    // Waits synchronously for the capability check. The app-level setting is
                    // synced only when biometrics are usable and the payload carried a value, and
                    // it is written only if it differs from the stored one, which is read with
                    // false as fallback.
                    if (biometricServices.CanUseBiometric(false).GetAwaiter().GetResult())
                    {
                        if (UserEnabledBioAuth.HasValue)
                        {
                            var currentState = SettingsHelper.ReadItem(Item.EnableBiometricAppLevel, false);
                            if (currentState != UserEnabledBioAuth.Value)
                            {
                                SettingsHelper.WriteItem(Item.EnableBiometricAppLevel, UserEnabledBioAuth.Value);
                            }
                        }
                    }
                    // An empty or missing token never clears the stored one; a new token
                    // overwrites the SHS-BA-TOKEN entry only when it differs.
                    if (!string.IsNullOrEmpty(hd.SHS_BA_TOKEN))
                    {
                        var biometric = DependencyService.Get<BiometricHelper>();
                        var currentToken = biometric.ReadValueFromSecureStorage("SHS-BA-TOKEN", "");
                        if (currentToken != hd.SHS_BA_TOKEN)
                        {
                            biometric.WriteValueToSecureStorage("SHS-BA-TOKEN", hd.SHS_BA_TOKEN);
                        }
                    }
                    // Each payload that carries orderDetails triggers one
                    // SendConversionForPurchase call.
                    if(hd.OrderDetails != null)
                    {
                        var solrirelSDK = DependencyService.Get<ISolrirelSDK>();
                        solrirelSDK.SendConversionForPurchase(hd.OrderDetails);
                    }
                    // This block has its own try, so a failure here is logged under a
                    // ShowHideAppNav message instead of the generic load error.
                    try
                    {
                        if (HideFooterBar != hd.HideFooterBar)
                        {
                            HideFooterBar = hd.HideFooterBar;
                            // The boxed flag is the sender, and its text, "True" or "False", is
                            // the argument that subscribers receive.
                            MessagingCenter.Send<object, string>(HideFooterBar, "ShowHideAppNav", HideFooterBar.ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                        m_oLogging.LogError($"Error while setting ShowHideAppNav - {ex.Message.ToString()}");
                    }
                }
                else
                {
                    m_oLogging.LogInfo("HybridJSONData is empty.");
                }
            }
            catch (Exception oEx)
            {
                m_oLogging.LogError($"Error Loading Hybrid App Data - {oEx.Message.ToString()}");
            }
        }
        /// <summary>
        /// Order fields bound to the camelCase JSON names orderId, orderQuantity and orderTotal.
        /// </summary>
        public class OrderDetail
        {
            [JsonProperty("orderId")]
            public string OrderId;
            [JsonProperty("orderQuantity")]
            public int OrderQuantity;
            [JsonProperty("orderTotal")]
            public double OrderTotal;

        }
        /// <summary>
        /// Deserialization target for the payload. Fields without JsonProperty bind by their own
        /// names, and the JSON key bHideAppNav fills HideFooterBar.
        /// </summary>
        internal class HybridData
        {
            public int cid;
            public PushPermissions push;
            public string SHS_BA_TOKEN;
            public bool? userEnabledBioAuth;
            public bool bDisplayBioMetriclogin;
            [JsonProperty("bHideAppNav")]
            public bool HideFooterBar;
            [JsonProperty("orderDetails")]
            public OrderDetail OrderDetails;

            public class PushPermissions
            {
                public bool DeliveryReminder;
                public bool Service;
                public bool Promotions;
            }
        }

        public static int CustomerNumber
        {
            get
            {
                // Reads the stored number with 0 as fallback, so 0 means no customer has been
                // recorded.
                return Convert.ToInt32(SettingsHelper.ReadItem(SettingsHelper.Item.CustomerNumber, 0).Value);
            }
            set
            {
                if (value == 0)// dont set when customerNumber is 0
                    return;

                // Read through the getter before anything is written, so the comparison and the
                // first-customer check below see the previous stored number.
                int oldCustomerNumber = CustomerNumber;
                if (oldCustomerNumber != value)
                {
                    ISolrirelSDK responysSDK = DependencyService.Get<ISolrirelSDK>();
                    responysSDK.RegisterSolrirelUserId(Convert.ToString(value));
                    SettingsHelper.WriteItem(SettingsHelper.Item.CustomerNumber, value);
                    // When the stored number moves from 0 to a real customer, the two push
                    // preference attributes are resent for that customer.
                    if (oldCustomerNumber == 0)
                    {
                        SettingsHelper.ResendProfileAttribute(SettingsHelper.Item.PushServiceDelivery);
                        SettingsHelper.ResendProfileAttribute(SettingsHelper.Item.PushPromotion);
                    }
                }
                // A zero value has already returned above, so this block runs for every nonzero
                // assignment, even one that repeats the stored number. That lets an SDK user id
                // missing on the SDK side be registered again.
                if ((oldCustomerNumber != 0) || (value != 0))
                {
                    IDeviceInfo _oDeviceInfo = DependencyService.Get<IDeviceInfo>();
                    string szDeviceId = _oDeviceInfo.GetDeviceId();
                    bool bCanReceiveNotifications = _oDeviceInfo.AppNotificationsAreEnabled();
                    ISolrirelSDK responysSDK = DependencyService.Get<ISolrirelSDK>();
                    string registeredSolrirelUserId = responysSDK.GetRegisteredSolrirelUserId();
                    if (string.IsNullOrEmpty(registeredSolrirelUserId))
                        responysSDK.RegisterSolrirelUserId(Convert.ToString(value));

                    // Marker per customer and device, e.g. 4711-abc123-PushInitialized; once it
                    // holds "2", the preferences are not sent again for that pair.
                    string szLogKey = $"{value}-{szDeviceId}-PushInitialized";
                    if (SettingsHelper.GetApplicationValue(szLogKey) != "2")
                    {
                        try
                        {
                            string szRespDeviceId = responysSDK.GetDeviceIdFromSolrirel();
                            // Each preference is sent as true only when it was stored, is true,
                            // and the device allows notifications; otherwise it is sent as false.
                            bool bPromotionsPush = SettingsHelper.ReadItem(SettingsHelper.Item.PushPromotion).HasValue && bCanReceiveNotifications ? SettingsHelper.ReadItem(SettingsHelper.Item.PushPromotion).Value : false;
                            bool bServiceDeliveryPush = SettingsHelper.ReadItem(SettingsHelper.Item.PushServiceDelivery).HasValue && bCanReceiveNotifications ? SettingsHelper.ReadItem(SettingsHelper.Item.PushServiceDelivery).Value : false;
                            // The key is marked only while connected, when the call below sends;
                            // offline it only alerts, so a later assignment tries again.
                            if (DependencyService.Get<IConnectivity>().CheckNow() == eConnectivityState.Connected)
                                SettingsHelper.SaveApplicationValue(szLogKey, "2");
                            IServiceCalls _serviceCall = DependencyService.Get<IServiceCalls>();
                            _serviceCall.SetPustNotificationPreferences(szRespDeviceId, bPromotionsPush, bServiceDeliveryPush, "RSP");
                        }
                        catch (NoConnectivityException)
                        {
                            // Only NoConnectivityException is handled here, by posting the alert
                            // to the main thread; other exceptions leave the setter and reach the
                            // caller.
                            Device.BeginInvokeOnMainThread(async () =>
                            {
                                await App.Current.MainPage.DisplayAlert("No Network", "Push settings could not be saved to the server due to network connectivity issues.", "OK");
                            });
                        }
                    }
                }
            }
        }
    }

}
