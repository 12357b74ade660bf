// Not an Android API: the state of the stand-in device that the Android, plugin and library stand-ins read and the
// device program (stubs/Device) or a test sets: where app data is kept, the network, the OS level, the user's answers.
using System;
using System.Collections.Generic;
using System.IO;

namespace StandIn
{
	public static class DeviceState
	{
		/// <summary>Folder that plays the app's private storage (shared preferences, files); kept across launches.</summary>
		public static string DataFolder = Path.Combine(Path.GetTempPath(), "solveto-device");

		/// <summary>Folder holding the app's Assets/ (jalmetro_config.json, solveto_deployed_settings.xml).</summary>
		public static string AssetsFolder = Path.Combine(AppContext.BaseDirectory, "Assets");

		/// <summary>Android API level the device reports (Build.VERSION.SdkInt).</summary>
		public static int SdkInt = 33;

		static bool networkOn = true;
		/// <summary>Raised after NetworkOn changes.</summary>
		public static event Action<bool> NetworkChanged;
		public static bool NetworkOn
		{
			get { return networkOn; }
			set { if (networkOn == value) return; networkOn = value; NetworkChanged?.Invoke(value); }
		}

		/// <summary>Fingerprint sensor (read by the Plugin.Fingerprint stand-in): present, and a finger enrolled in the OS.</summary>
		public static bool FingerprintSensor = true;
		public static bool FingerprintEnrolled = true;
		/// <summary>The user's answer to the fingerprint prompt (title, reason): true recognised, false not, null cancelled.
		/// Runs off the main thread; unset means the user cancels.</summary>
		public static Func<string, string, bool?> FingerprintPrompt;

		/// <summary>Lines of the app's log (Android.Util.Log, console), newest last.</summary>
		public static readonly List<string> Log = new List<string>();

		// Android stand-in (helper C1): what the OS was asked, and the user's and device's answers.
		/// <summary>The app's AndroidManifest.xml (package, versionName for PackageManager).</summary>
		public static string ManifestPath = Path.Combine(AppContext.BaseDirectory, "AndroidManifest.xml");
		/// <summary>Intents the app asked to start (Context.StartActivity), oldest first.</summary>
		public static readonly List<Android.Content.Intent> StartedActivities = new List<Android.Content.Intent>();
		/// <summary>Runtime permissions granted (CheckSelfPermission); notifications on/off (NotificationManagerCompat, and POST_NOTIFICATIONS).</summary>
		public static readonly HashSet<string> GrantedPermissions = new HashSet<string>();
		public static bool NotificationsEnabled = true;
		/// <summary>Permission prompts the app raised (ActivityCompat.RequestPermissions), unanswered first; Answer() replies.</summary>
		public static readonly List<PermissionRequest> PermissionRequests = new List<PermissionRequest>();
		/// <summary>Google Play Services' state as a ConnectionResult code (0 = Success); the device's FCM token.</summary>
		public static int PlayServicesStatus = 0;
		public static string FcmToken = "fcm-" + Guid.NewGuid().ToString("N");
		/// <summary>Settings.Secure ANDROID_ID; null = made on first read and kept in DataFolder.</summary>
		public static string AndroidId;
		/// <summary>Process ids the app killed (Android.OS.Process.KillProcess).</summary>
		public static readonly List<int> KilledProcesses = new List<int>();
		/// <summary>TalkBack (accessibility) on; what it was asked to speak.</summary>
		public static bool TalkBackOn;
		public static readonly List<string> Announcements = new List<string>();
	}
}
