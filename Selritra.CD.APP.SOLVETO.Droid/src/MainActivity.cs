/*
 * Main Android activity that hosts the Xamarin.Forms app. OnCreate first initialises plugins,
 * window features, Forms, Firebase and the JalmeTroManager push SDK, then loads App, requests an
 * FCM token and handles the notification permission. A "ClearCookies" flag kept through
 * SettingsHelper links the lifecycle methods. OnPause sets it to "false" so the OnStop that
 * follows keeps WebView session cookies. OnCreate and OnDestroy set it to "true" before calling
 * ClearCookies, so a fresh start or a destroy drops them. The classes at the end are callbacks
 * that pass the token to the SDK and log its results.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Selritra.CD.APP.SOLVETO.Droid;
using Android.Content.PM;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Webkit;
using Android.Gms.Common;
using Firebase;
using Com.Adobe.Mobile;

using Java.Interop;

using Com.Jalmetro.Manager;
using Android.Gms.Tasks;
using Firebase.Messaging;
using AndroidX.Core.App;
using Plugin.Fingerprint;
using Plugin.CurrentActivity;
using Rg.Plugins.Popup;

namespace Selritra.CD.APP.SOLVETO.Droid
{
	/// <summary>
	/// SingleInstance keeps a single task for the launcher activity and for deep-link intents.
	/// Listing Orientation and ScreenSize means rotation is delivered to the running activity
	/// instead of recreating it.
	/// </summary>
	[Activity(Name = "com.selritra.homeservices.MainActivity", Label = "Zenbemex", Icon = "@drawable/icon", Theme = "@style/splashscreen", MainLauncher = true, LaunchMode = LaunchMode.SingleInstance, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize,
            NoHistory = false
		)]

	//Link configuration for campaign deeplinks
	[IntentFilter(
        new[] { "com.selritra.homeservices.NOTIFICATIONPRESSED" },
        Categories = new[] { "android.intent.category.DEFAULT" })]
	[IntentFilter(
		new[] { "android.intent.action.VIEW" },
		Categories = new[] { "android.intent.action.VIEW", "android.intent.category.DEFAULT", "android.intent.category.BROWSABLE" },
		DataScheme = "com.selritra.homeservices")]
	[IntentFilter(
			new[] { "android.intent.action.VIEW" },
			Categories = new[] { "android.intent.category.DEFAULT", "android.intent.category.BROWSABLE" },
			DataScheme = "https",
			DataHost = "emails.zenbemex.com",
			DataPathPrefix = "/pub/acc",
			AutoVerify = true)]
	public class MainActivity : FormsAppCompatActivity
	{
		JalmeTroUriReceiver broadcastReceiver;
		protected override void OnCreate(Bundle bundle)
		{
			#region CurrentActivityPlugin
			// Runs first so the plugins initialised below can resolve the current activity.
			CrossCurrentActivity.Current.Init(this, bundle);
			#endregion

			// The fingerprint plugin asks this resolver for its host activity on each use, and it
			// always returns this instance.
			CrossFingerprint.SetCurrentActivityResolver(() => this);
			Config.SetContext(global::Android.App.Application.Context);

			#region Tabs and Toolbar
			// FormsAppCompatActivity inflates these layouts, so they must be set before
			// base.OnCreate and LoadApplication.
			TabLayoutResource = Resource.Layout.Tabbar;
			ToolbarResource = Resource.Layout.Toolbar;
			#endregion

			// Window features must be requested before any content is set. SetTheme swaps the
			// splash theme for the real one before base.OnCreate applies it.
			RequestWindowFeature(WindowFeatures.NoTitle);
			Window.RequestFeature(WindowFeatures.ActionBar);
			SetTheme(Resource.Style.MainTheme);
			base.OnCreate(bundle);

			Popup.Init(this);

			#region Init Forms Library
			// Forms.Init must precede LoadApplication and every DependencyService.Get call below.
			Forms.Init(this, bundle);
			#endregion
			FirebaseApp.InitializeApp(global::Android.App.Application.Context);

			#region Solrirel Setup on Android
			// GetInstance returns a shared manager, which is why the token listener and
			// OnPostCreate fetch it again instead of keeping this local.
			JalmeTroManager objJalmeTroManager = JalmeTroManager.GetInstance(global::Android.App.Application.Context);
			// Reads the Solrirel settings from the bundled jalmetro_config.json; the outcome is
			// reported to PIOConfigurationListenerHandler.
			objJalmeTroManager.Configure("jalmetro_config.json", new PIOConfigurationListenerHandler());
			// The listener only logs registration success or error.
			objJalmeTroManager.RegisterJalmeTroListener(new JalmeTroListenerHandler());
			objJalmeTroManager.RegisterApp(true);
			objJalmeTroManager.SetInAppFetchEnabled(true);

			//This method is used to declare inbox custom preferences to SDK
			objJalmeTroManager.DeclarePreference("PUSHSERVICEDELIVERY", "SELRITRA PUSH SERVICE & DELIVERY", Com.Jalmetro.Manager.Preferences.JalmeTroPreference.Type.String);
			objJalmeTroManager.DeclarePreference("PUSHPROMOTION", "SELRITRA PUSH PROMOTION", Com.Jalmetro.Manager.Preferences.JalmeTroPreference.Type.String);
			objJalmeTroManager.DeclarePreference("CUSTOMERNUMBER", "SELRITRA CUSTOMER NUMBER", Com.Jalmetro.Manager.Preferences.JalmeTroPreference.Type.String);
			#endregion

			// Only after this can the Forms pages and dependency services read settings.
			LoadApplication(new App());

			// Without Play Services no FCM token is requested, so Solrirel never gets a device
			// token on this start.
			if (IsPlayServicesAvailable())
				FirebaseMessaging.Instance.GetToken().AddOnSuccessListener(new SolrirelOnSuccessListener(JalmeTroManager.GetInstance(global::Android.App.Application.Context)));

			// "false" means the last stop came from OnPause and skipped cookie removal. It is set
			// to "true" before ClearCookies runs, so the session cookies are removed now. Any
			// other stored value just becomes "true".
			if (SettingsHelper.GetApplicationValue("ClearCookies") == "false")
			{
				SettingsHelper.SaveApplicationValue("ClearCookies", "true");
				ClearCookies();
			}
			else
			{
				SettingsHelper.SaveApplicationValue("ClearCookies", "true");
			}

			// Falls back to DEFAULT_CUSTOMER_NUMBER when no number has been saved.
			var iRegisteredCustomerNumber = SettingsHelper.ReadItem(SettingsHelper.Item.CustomerNumber, iDefault: Selritra.CD.APP.SOLVETO.Constants.DEFAULT_CUSTOMER_NUMBER);
			// Android 13 (API 33) made POST_NOTIFICATIONS a runtime permission. Request code 22
			// must match the check in OnRequestPermissionsResult.
			if ((int)Build.VERSION.SdkInt >= 33)
			{
				RequestNotificationPermissions(new[] { Android.Manifest.Permission.PostNotifications}, 22);
			}
			else
			{
				DependencyService.Get<IDeviceInfo>().CheckInitialPushPermissionSettingsAndShowOptinPopUp(iRegisteredCustomerNumber.Value);
			}

			Console.WriteLine("########MA - OnCreate#########");
		}

		// If the permission is already granted, no request is made and no result callback follows.
		// On API 33+ the opt-in popup check is then not reached on this start.
		private void RequestNotificationPermissions(string[] permissions, int iRequestCode)
		{
			if (CheckSelfPermission(Android.Manifest.Permission.PostNotifications) != Permission.Granted)
			{
				AndroidX.Core.App.ActivityCompat.RequestPermissions(this, permissions, iRequestCode);
			}
		}

		// Only request code 22 is handled, and only the first result counts. A denial or an empty
		// result passes straight to the base class.
		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
		{
			if (requestCode == 22)
			{
				if (grantResults.Length > 0 && grantResults[0] == Permission.Granted)
				{
					var iRegisteredCustomerNumber = SettingsHelper.ReadItem(SettingsHelper.Item.CustomerNumber, iDefault: Selritra.CD.APP.SOLVETO.Constants.DEFAULT_CUSTOMER_NUMBER);
					DependencyService.Get<IDeviceInfo>().CheckInitialPushPermissionSettingsAndShowOptinPopUp(iRegisteredCustomerNumber.Value);
				}
			}

			base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
		}

		//Solrirel
		public bool IsPlayServicesAvailable()
		{
			// Any result other than Success returns false. An error the user cannot resolve also
			// finishes the activity.
			int resultCode = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(this);
			if (resultCode != ConnectionResult.Success)
			{
				if (GoogleApiAvailability.Instance.IsUserResolvableError(resultCode))
					Console.WriteLine(GoogleApiAvailability.Instance.GetErrorString(resultCode));
				else
				{
					Console.WriteLine("This device is not supported");
					Finish();
				}
				return false;
			}
			else
			{
				Console.WriteLine("Google Play Services is available.");
				return true;
			}
		}

		// Flushing writes the current cookies to storage. Setting the flag to "false" makes the
		// following OnStop keep them while the app is in the background.
		protected override void OnPause()
		{
			Console.WriteLine("########MA - OnPause#########");
			Config.PauseCollectingLifecycleData();

			#region Cookies that are stored should be saved
			CookieManager cookieManager = CookieManager.Instance;
			cookieManager.Flush();
			#endregion

			SettingsHelper.SaveApplicationValue("ClearCookies", "false");
			base.OnPause();
		}

		protected override void OnResume()
		{
			Console.WriteLine("########MA - OnResume#########");
			// Called with false on every return to the foreground.
			DependencyService.Get<IDeviceInfo>().AllowAppNotifications(false);
			// added for measuring time spent in background
			Config.CollectLifecycleData(this);
			#region Cookies that are stored should be saved
			CookieManager cookieManager = CookieManager.Instance;
			cookieManager.Flush();
			#endregion
			Console.WriteLine("IsFinishing - " + IsFinishing.ToString());
			base.OnResume();
		}

		// Removes cookies only if the flag is still "true". After a normal OnPause it is "false",
		// so nothing is removed.
		protected override void OnStop()
		{
			Console.WriteLine("########MA - OnStop#########");
			ClearCookies();
			base.OnStop();
		}
		// Only session cookies are removed, while persistent cookies stay. The flag is left at
		// "true", so later stops clear again until the next OnPause.
		private void ClearCookies()
		{
			bool clearCookies = SettingsHelper.GetApplicationValue("ClearCookies") == "true";
			Console.WriteLine(String.Format("IsFinishing - {0}, ClearCookies - {1}", IsFinishing.ToString(), clearCookies.ToString()));
			if (clearCookies)
			{

				CookieManager cookieManager = CookieManager.Instance;
				cookieManager.Flush();

				if (cookieManager.HasCookies)
				{
					cookieManager.RemoveSessionCookie();
				}
				SettingsHelper.SaveApplicationValue("ClearCookies", "true");
			}
		}

		protected override void OnDestroy()
		{
			Console.WriteLine("########MA - OnDestroy#########");
			SettingsHelper.SaveApplicationValue("ClearCookies", "true");//Set to true. If null , incase the app was in the background for long time, This will remove the cookies
			ClearCookies();
			base.OnDestroy();
		}

		// Returns the base value unchanged. The log lines in this class read it.
		public override bool IsFinishing
		{
			get
			{
				return base.IsFinishing;
			}
		}

		protected override void OnPostCreate(Bundle savedInstanceState)
		{
			Console.WriteLine("########MA - OnPostCreate#########");
			// Asks the push SDK to show a pending rich push message each time the activity
			// finishes creation.
			JalmeTroManager.GetInstance(global::Android.App.Application.Context).ShowRichPushMessage();
			base.OnPostCreate(savedInstanceState);
		}

		public override void OnBackPressed(){
			// A shown popup gets the back press first. The base handler runs only when Popup
			// invokes the callback.
			Popup.SendBackPressed(() => base.OnBackPressed());
		}

	}


	#region  Solrirel App Notifications

	/// <summary>
	/// Only used as a token callback; OnSuccess pushes the FCM token string to the Solrirel SDK.
	/// </summary>
	public class SolrirelOnSuccessListener : Activity, IOnSuccessListener
	{
		JalmeTroManager oJalmeTroManager;

		public SolrirelOnSuccessListener(JalmeTroManager jalmeTroManager)
		{
			this.oJalmeTroManager = jalmeTroManager;
		}

		/// <summary>
		/// The result object is the FCM registration token, so ToString gives the token string
		/// handed to the SDK.
		/// </summary>
		public void OnSuccess(Java.Lang.Object result)
		{
			Android.Util.Log.Info("OnSuccess", "SolrirelOnSuccessListener Token received");
			//Jalmetro is initialized with device token.
			JalmeTroManager.GetInstance(global::Android.App.Application.Context).SetDeviceToken(result.ToString());
		}
	}

	/// <summary>
	/// Receives the registration outcome requested by RegisterJalmeTroListener and only writes it
	/// to the console.
	/// </summary>
	public class JalmeTroListenerHandler : Java.Lang.Object, Com.Jalmetro.Manager.Tasks.IJalmeTroListener
	{
		public void OnJalmeTroError(String p0)
		{
			//Registration error handling
			System.Console.WriteLine("##############@@@@@@@@@@@@@@@@@@Solrirel Push Error - " + (!string.IsNullOrEmpty(p0) ? p0 : ""));
		}

		public void OnJalmeTroSuccess()
		{
			//Registration success
			System.Console.WriteLine("##############@@@@@@@@@@@@@@@@@@Solrirel Push Success");
		}
	}

	public class PIOConfigurationListenerHandler : Java.Lang.Object, IPIOConfigurationListener
	{
		/// <summary>
		/// p0 carries the configuration exception when there is one. Its message is appended to the
		/// log line, or nothing is appended when it is null.
		/// </summary>
		public void OnSDKConfigured(Java.Lang.Exception p0)
		{
			Console.WriteLine("Solrirel SDK Configured Successfully - " + (p0 != null ? p0.LocalizedMessage : ""));
		}
	}
	#endregion
}
