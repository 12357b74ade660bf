/*
 * Connects the app to the Jalmetro push SDK. A Firebase messaging service hands new tokens and
 * pushes to the JalmeTroManager singleton. SolrirelSDK wraps that singleton for shared code: user
 * id, events, preferences and purchase conversions. The Application subclass configures the
 * singleton on launch and, through lifecycle callbacks, keeps the current activity known to the
 * CurrentActivity and Fingerprint plugins.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Jalmetro.Manager;
using Com.Jalmetro.Manager.Preferences;
using Selritra.CD.APP.SOLVETO.Droid;

[assembly: Xamarin.Forms.Dependency(typeof(SolrirelSDK))]
namespace Selritra.CD.APP.SOLVETO.Droid
{
    /// <summary>
    /// Not exported, so other apps cannot start it; the intent filter routes Firebase messaging
    /// events to it.
    /// </summary>
    [Android.App.Service(Exported = false)]
    [Android.App.IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]

    public class FirebaseMessagingServiceProxy : Firebase.Messaging.FirebaseMessagingService
    {
        // Each new FCM registration token is logged and passed to the manager as the device token.
        public override void OnNewToken(string token)
        {
            base.OnNewToken(token);
            Android.Util.Log.Info("OnNewToken", "FCM Registration Token: " + token);
            JalmeTroManager.GetInstance(Android.App.Application.Context).SetDeviceToken(token);
        }

        public override void OnMessageReceived(Firebase.Messaging.RemoteMessage remoteMessage)
        {
            IDictionary<string, string> data = remoteMessage?.Data;
            string szResults = "OnMessageReceived - ";

            // A null message, or one with no data payload, is handed to neither the SDK nor the
            // base handler.
            if (remoteMessage != null && data != null)
            {
                szResults += "RemoteMessage not empty - ";
                // Only pushes that Solrirel claims are handed to it; all others go to the base
                // handler.
                if (JalmeTroManager.GetInstance(this.ApplicationContext).IsSolrirelPush(remoteMessage))
                {
                    szResults += "Handled by Solrirel. Dictionary Count - " + remoteMessage.Data.Count().ToString();
                    JalmeTroManager.GetInstance(this.ApplicationContext).HandleMessage(remoteMessage);
                    return;
                }
                else
                {
                    base.OnMessageReceived(remoteMessage);
                    return;
                }
            }
        }
        public override void OnDeletedMessages()
        {
            base.OnDeletedMessages();
        }
    }

    /// <summary>
    /// Every call fetches the manager singleton with the application context, so instances of this
    /// class hold no state.
    /// </summary>
    public class SolrirelSDK : ISolrirelSDK
    {


        public void RegisterApp()
        {
            Com.Jalmetro.Manager.JalmeTroManager.GetInstance(Android.App.Application.Context).RegisterApp();
        }

        public void RegisterSolrirelUserId(string userId)
        {
            Com.Jalmetro.Manager.JalmeTroManager.GetInstance(Android.App.Application.Context).RegisterUserId(userId);
        }

        public string GetRegisteredSolrirelUserId()
        {
            return JalmeTroManager.GetInstance(Android.App.Application.Context).RegisteredUserId;
        }

        public void TrackEvent(string name)
        {
            Com.Jalmetro.Manager.JalmeTroManager.GetInstance(Android.App.Application.Context).TrackEvent(name);
        }

        public void DelayRichPushDisplay()
        {
            Com.Jalmetro.Manager.JalmeTroManager.GetInstance(Android.App.Application.Context).DelayRichPushDisplay(true);
        }

        public void ShowRichPushMessage()
        {
            Com.Jalmetro.Manager.JalmeTroManager.GetInstance(Android.App.Application.Context).ShowRichPushMessage();
        }

        public string GetDeviceIdFromSolrirel()
        {
            return Com.Jalmetro.Manager.JalmeTroManager.GetInstance(Android.App.Application.Context).DeviceId;
        }

        public void DeclarePreference(string name, string label)
        {
            Com.Jalmetro.Manager.JalmeTroManager.GetInstance(Android.App.Application.Context).DeclarePreference(name, label, JalmeTroPreference.Type.String);
        }

        /// <summary>
        /// Writes only when the stored value is missing or empty, or differs from the new one after
        /// trimming the stored side. Before each write the preference is declared with the label
        /// "Selritra " plus its name. Example: stored " yes " and new "yes" writes nothing, while
        /// stored "yes" and new "no" writes "no".
        /// </summary>
        public void SetPreference(string name, string newValue)
        {
            string szOldValue = GetPreference(name) ?? string.Empty;
            if (szOldValue == string.Empty || szOldValue.Trim().Equals(Convert.ToString(newValue)) == false)
            {
                DeclarePreference(name, "Selritra " + name);
                Com.Jalmetro.Manager.JalmeTroManager.GetInstance(Android.App.Application.Context).SetPreference(name, Convert.ToString(newValue));
            }
        }

        /// <summary>
        /// Returns null when the SDK has no preference of that name.
        /// </summary>
        public string GetPreference(string name)
        {
            return JalmeTroManager.GetInstance(Android.App.Application.Context).GetPreference(name)?.Value.ToString();
        }

        /// <summary>
        /// Null order details give a null event; otherwise the event carries the order id, total
        /// and quantity with an empty property map.
        /// </summary>
        private Com.Jalmetro.Manager.PIOConversionEvent BuildConversionEvent(UserInfoHelper.OrderDetail orderDetails)
        {
            if (orderDetails == null)
            {
                return null;
            }

            PIOConversionEvent piConv = new PIOConversionEvent();
            try
            {
                piConv.ConversionType = 3;
                piConv.OrderId = orderDetails.OrderId;
                piConv.OrderAmount = orderDetails.OrderTotal;
                piConv.OrderQuantity = orderDetails.OrderQuantity;
                piConv.Properties = new Dictionary<string, string>();
            }
            catch (Exception)
            {
                // No half-filled event is sent: the SDK reports the null event to the listener.
                return null;
            }

            return piConv;
        }

        public void SendConversionForPurchase(UserInfoHelper.OrderDetail orderDetails)
        {
            // Each conversion is sent with a new listener, which only writes the outcome to the
            // console.
            Com.Jalmetro.Manager.JalmeTroManager.GetInstance(Android.App.Application.Context).TrackConversionEvent(BuildConversionEvent(orderDetails), new PIOConversionListener());
        }
    }

    /// <summary>
    /// Derives from Java.Lang.Object because a Java listener interface implemented in C# needs a
    /// Java peer.
    /// </summary>
    public class PIOConversionListener : Java.Lang.Object, Com.Jalmetro.Manager.IPIOConversionListener
    {
        public void OnConversionListenerFailureEventArgs(Java.Lang.Exception p0)
        {
            Console.WriteLine($"Error occurred while sending ConversionEvent - {p0.Message}");
        }

        public void OnSuccess()
        {
            Console.WriteLine("Purchase ConversionEvent sent successfully");
        }
    }

    /// <summary>
    /// Registered as the app's Application class with the title from Constants, so it is created
    /// before any activity.
    /// </summary>
    [Android.App.ApplicationAttribute(
        Label = Constants.AppManagerTitle,
        Debuggable = false)]
    public class LocalyticsAutoIntegrateApplication : Android.App.Application, Android.App.Application.IActivityLifecycleCallbacks
    {
        public LocalyticsAutoIntegrateApplication(
            System.IntPtr handle,
            Android.Runtime.JniHandleOwnership ownerShip)
            : base(handle, ownerShip)
        {
        }

        public override void OnCreate()
        {
            // Runs once per process start, before any activity. Below SDK level 20 the small icon
            // is IconNotif; from 20 up it is the red variant.
            base.OnCreate();

            // Add code that executes during every application launch here.
            JalmeTroManager.GetInstance(Android.App.Application.Context).DelayRichPushDisplay(true);

            //JalmeTroManager will automatically register your app for push notifications
            if ((int)Android.OS.Build.VERSION.SdkInt < 20)
                JalmeTroManager.GetInstance(Android.App.Application.Context).SetDefaultSmallIcon(Constants.IconNotif);
            else
                JalmeTroManager.GetInstance(Android.App.Application.Context).SetDefaultSmallIcon(Constants.Icon_Notif_Red);


            // Registering itself lets the lifecycle methods below keep CrossCurrentActivity
            // pointing at the newest activity, which the fingerprint resolver on the next line
            // reads.
            RegisterActivityLifecycleCallbacks(this);

            Plugin.Fingerprint.CrossFingerprint.SetCurrentActivityResolver(() => Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity);
        }

        public override void OnTerminate()
        {
            System.Console.WriteLine("########OnTerminate#########");
            base.OnTerminate();
            // Removes the registration made in OnCreate.
            UnregisterActivityLifecycleCallbacks(this);
        }

        public void OnActivityCreated(Android.App.Activity activity, Android.OS.Bundle savedInstanceState)
        {
            System.Console.WriteLine("########OnActivityCreated#########");
            // Created, started and resumed all set the current activity, so it follows whichever
            // activity came to the front last.
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivityDestroyed(Android.App.Activity activity)
        {
            System.Console.WriteLine("########OnActivityDestroyed#########");
        }

        public void OnActivityPaused(Android.App.Activity activity)
        {
            System.Console.WriteLine("########OnActivityPaused#########");
        }

        public void OnActivityResumed(Android.App.Activity activity)
        {
            System.Console.WriteLine("########OnActivityResumed#########");
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivitySaveInstanceState(Android.App.Activity activity, Android.OS.Bundle outState)
        {
            System.Console.WriteLine("########OnActivitySaveInstanceState#########");
        }

        public void OnActivityStarted(Android.App.Activity activity)
        {
            System.Console.WriteLine("########OnActivityStarted#########");
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivityStopped(Android.App.Activity activity)
        {
            System.Console.WriteLine("########OnActivityStopped#########");
        }

        public void OnActivityPreDestroyed(Android.App.Activity activity)
        {
            System.Console.WriteLine("########OnActivityPreDestroyed#########");
        }
    }

    public class CustomDimension
    {
        /// <summary>
        /// Numeric ids for the three push flags, in the order service, promotion, delivery.
        /// </summary>
        public enum BooleanIDs : int
        {
            B_PUSH_SERVICE = 0,
            B_PUSH_PROMOTION = 1,
            B_PUSH_DELIVERY = 2,
        };

    }
}
