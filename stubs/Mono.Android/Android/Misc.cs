// Stand-in for Android.Provider.Settings (intent actions, Secure.ANDROID_ID kept in the device's data folder),
// Android.Util.Log (lines into StandIn.DeviceState.Log and the console), Android.Manifest.Permission and
// Android.Resource.Attribute (the platform's ids).
using System;
using System.IO;
using StandIn;

namespace Android.Provider
{
	public static partial class Settings
	{
		public const string ActionSettings = "android.settings.SETTINGS";
		public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";

		public static partial class Secure
		{
			public const string AndroidId = "android_id";

			public static string GetString(Android.Content.ContentResolver resolver, string name)
			{
				// Only android_id is answered here and any other setting name gives null, whereas
				// Android looks each name up in the secure settings.
				if (name != AndroidId) return null;
				if (DeviceState.AndroidId == null)
				{
					string path = Path.Combine(DeviceState.DataFolder, "android_id");
					if (!File.Exists(path))
					{
						Directory.CreateDirectory(DeviceState.DataFolder);
						File.WriteAllText(path, Guid.NewGuid().ToString("N").Substring(0, 16));
					}
					DeviceState.AndroidId = File.ReadAllText(path).Trim();
				}
				return DeviceState.AndroidId;
			}
		}
	}
}

namespace Android.Util
{
	public static partial class Log
	{
		static int Write(char level, string tag, string msg)
		{
			string line = level + "/" + tag + ": " + msg;
			lock (DeviceState.Log) DeviceState.Log.Add(line);
			Console.WriteLine(line);
			return line.Length;
		}

		public static int Info(string tag, string msg) => Write('I', tag, msg);
		public static int Warn(string tag, string msg) => Write('W', tag, msg);
		public static int Error(string tag, string msg) => Write('E', tag, msg);
	}
}

namespace Android
{
	public partial class Manifest
	{
		public partial class Permission
		{
			public const string PostNotifications = "android.permission.POST_NOTIFICATIONS";
		}
	}

	public partial class Resource
	{
		public partial class Attribute
		{
			public const int StatePressed = 16842919;
			public const int ColorControlHighlight = 16843820;
		}
	}
}
