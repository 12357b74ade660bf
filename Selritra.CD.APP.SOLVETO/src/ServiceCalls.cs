/*
 * Sends a device's push-notification preferences to the server through the shared hybrid web view
 * instead of a native HTTP client. When the connectivity service reports a connection, it defines
 * a JavaScript function in the loaded page that posts the values as form data to the
 * push-notifications handler on the current site prefix. It then evaluates a call to that function
 * with JSON-encoded arguments. Without a connection it logs the failure and shows an alert
 * instead. The assembly attribute registers the class with the Xamarin.Forms dependency service,
 * whose parameterless constructor resolves the three collaborators.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Forms;

[assembly: Dependency(typeof(Selritra.CD.APP.SOLVETO.ServiceCalls))]

namespace Selritra.CD.APP.SOLVETO
{
    /// <summary>
    /// A WebException subtype that signals a missing network connection; it adds no data of its
    /// own.
    /// </summary>
    public class NoConnectivityException : System.Net.WebException
    {
        public NoConnectivityException() : base()
        {
        }
    }

    public class ServiceCalls : IServiceCalls
    {
        /// <summary>
        /// One preferences request, with one property for each form field that the page script
        /// posts.
        /// </summary>
        internal class PushNotificationsPreferencesRequest
        {
            public string DeviceId { get; set; }
            public string ProviderId { get; set; }
            public bool PushPromotions { get; set; }
            public bool PushServiceDelivery { get; set; }
            public string ProviderName { get; set; }
        }

        /// <summary>
        /// Both constructors set these fields, and nothing checks them for null before use, so the
        /// injected constructor must be given non-null services.
        /// </summary>
        private IDeviceInfo m_oDeviceInfo;
        private IConnectivity m_oConnectivity;
        private ILogging m_oLogging;

        public ServiceCalls()
        {
            // GlobalInstance makes the dependency service return its single shared instance of
            // each interface rather than a new one for each call.
            this.m_oDeviceInfo = DependencyService.Get<IDeviceInfo>(DependencyFetchTarget.GlobalInstance);
            this.m_oConnectivity = DependencyService.Get<IConnectivity>(DependencyFetchTarget.GlobalInstance);
            this.m_oLogging = DependencyService.Get<ILogging>(DependencyFetchTarget.GlobalInstance);
        }

        public ServiceCalls(IDeviceInfo oDeviceInfo, IConnectivity oConnectivity, ILogging oLogging)
        {
            this.m_oDeviceInfo = oDeviceInfo;
            this.m_oConnectivity = oConnectivity;
            this.m_oLogging = oLogging;
        }

        /// <summary>
        /// When connected, WebNavigationManager.Instance.Browser must already be set, because both
        /// script evaluations go through it. The task completes once both scripts have been
        /// evaluated. The fetch outcome is only written to the page console, so a failed post is
        /// never reported back to the caller.
        /// </summary>
        public async Task SetPustNotificationPreferences(string sProviderId, bool bPushPromotions, bool bPushServiceDelivery, string sProviderName)
        {
            string szDeviceId = string.Empty;
            
            if (this.m_oConnectivity.CheckNow() == eConnectivityState.Connected)
            {
                szDeviceId = this.m_oDeviceInfo.GetDeviceId();

                PushNotificationsPreferencesRequest oPushPrefs = new PushNotificationsPreferencesRequest();
                oPushPrefs.DeviceId = szDeviceId;
                oPushPrefs.ProviderId = sProviderId;
                oPushPrefs.PushPromotions = bPushPromotions;
                oPushPrefs.PushServiceDelivery = bPushServiceDelivery;
                oPushPrefs.ProviderName = sProviderName;

                //serialize the oPushPrefs
                string sOSettings = Newtonsoft.Json.JsonConvert.SerializeObject(oPushPrefs);

                // The site host is read from WebSitePrefix on every call, so changing the prefix
                // redirects the next post; the function must exist in the page before the call
                // script below runs.
                var jsCallServiceFunction = "";
                jsCallServiceFunction += "function callService(deviceId, providerId, pushPromotions, pushServiceDelivery, providerName) {";
                jsCallServiceFunction += "let formData = new FormData();";
                jsCallServiceFunction += "formData.append('DeviceId', deviceId);";
                jsCallServiceFunction += "formData.append('ProviderId', providerId);";
                jsCallServiceFunction += "formData.append('PushPromotions', pushPromotions);";
                jsCallServiceFunction += "formData.append('PushServiceDelivery', pushServiceDelivery);";
                jsCallServiceFunction += "formData.append('ProviderName', providerName);";
                jsCallServiceFunction += "fetch('https://" + WebNavigationManager.Instance.WebSitePrefix + ".homedelivery.example/app/pushnotifications.ashx', {";
                jsCallServiceFunction += "method: 'POST',";
                jsCallServiceFunction += "body: formData ";
                jsCallServiceFunction += "})";
                jsCallServiceFunction += ".then(response => console.log('Success:', response.status + '' + response.body))";
                jsCallServiceFunction += ".catch(error => console.error('Error:', error));";
                jsCallServiceFunction += "}";

                await WebNavigationManager.Instance.Browser.EvaluateJavascript(jsCallServiceFunction);

                // JSON encoding turns each argument into a valid JavaScript string literal with
                // quotes and backslashes escaped; null strings become empty strings, and the
                // booleans are passed as the strings "True" or "False" from bool.ToString.
                jsCallServiceFunction = string.Format("callService({0}, {1}, {2}, {3}, {4});",
                    Newtonsoft.Json.JsonConvert.SerializeObject(szDeviceId ?? string.Empty),
                    Newtonsoft.Json.JsonConvert.SerializeObject(sProviderId ?? string.Empty),
                    Newtonsoft.Json.JsonConvert.SerializeObject(bPushPromotions.ToString()),
                    Newtonsoft.Json.JsonConvert.SerializeObject(bPushServiceDelivery.ToString()),
                    Newtonsoft.Json.JsonConvert.SerializeObject(sProviderName ?? string.Empty));

                // The platform label only tags the log entry; both platforms run the same script.
                if (Device.RuntimePlatform == Device.Android)
                {
                    this.m_oLogging.LogInfo("Android - "+jsCallServiceFunction);
                }
                else
                {
                    this.m_oLogging.LogInfo("iOS - "+jsCallServiceFunction);
                }
                // Runs the call script, which relies on callService having been defined by the
                // first evaluation.
                await WebNavigationManager.Instance.Browser.EvaluateJavascript(jsCallServiceFunction);
            } else
            {
                // The alert touches the UI, so it is posted to the main thread; the method returns
                // without waiting for the user to dismiss it.
                this.m_oLogging.LogInfo(sProviderId + " - No Connectivity for sending push settings");
                Device.BeginInvokeOnMainThread(async () => {
                    await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("No Network", "Push settings could not be saved to the server due to network connectivity issues.", "OK");
                });
            }
        }
    }
}
