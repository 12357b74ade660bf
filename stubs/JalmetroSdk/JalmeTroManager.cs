// Stand-in for the push SDK's Java side, com.jalmetro.manager.JalmeTroManager, played by a C# class behind the JNI
// stand-in (StandIn.Jvm): the binding (001) reaches it by JNI ids "name.(descriptor)", so its methods keep their Java
// names. It keeps, for real: the configuration read from the app's config asset (a JSON object with "apiKey" and
// "accountToken"), registration, the device token, a device id and the registered user id (both kept in the "jalmetro"
// shared preferences, like the preference values), declared and set preferences, tracked events and conversion events;
// and it calls back the listeners it is given. Push messages: a message is the SDK's own when its data carries
// "jalmetro_event_type"; one that also carries "jalmetro_uri" is a rich push message (shown at once, or kept for
// showRichPushMessage while display is delayed), any other becomes a notification of its "alert" text.
// Tests and the device program read the state through JalmeTroManager.Instance.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Android.Content;
using com.jalmetro.manager.preferences;
using Firebase.Messaging;
using StandIn;

namespace com.jalmetro.manager
{
	public class JalmeTroManager
	{
		const string PushKeyEventType = "jalmetro_event_type", PushKeyUri = "jalmetro_uri", PushKeyAlert = "alert";
		static readonly object gate = new object();

		/// <summary>The instance sharedInstance made (null before). Reset forgets it, as the end of the app's process does.</summary>
		public static JalmeTroManager Instance { get; private set; }
		public static void Reset() { lock (gate) Instance = null; }

		Context context;
		object jalmeTroListener;
		readonly Dictionary<string, string> memory = new Dictionary<string, string>();

		public string ConfigFileName { get; private set; }
		public string ConfigContent { get; private set; }
		public string ApiKey { get; private set; }
		public string AccountToken { get; private set; }
		public bool Configured { get; private set; }
		public bool Registered { get; private set; }
		public bool UseLocation { get; private set; }
		public bool InAppFetchEnabled { get; private set; }
		public bool RichPushDisplayDelayed { get; private set; }
		public int DefaultSmallIcon { get; private set; }
		public string DeviceToken { get; private set; }
		/// <summary>Declared preferences: key to (label, type).</summary>
		public readonly Dictionary<string, (string Label, JalmeTroPreference.Type Type)> DeclaredPreferences = new Dictionary<string, (string, JalmeTroPreference.Type)>();
		public readonly List<string> Events = new List<string>();
		public readonly List<PIOConversionEvent> ConversionEvents = new List<PIOConversionEvent>();
		/// <summary>Notifications posted (the message data), and rich push messages (their URIs) shown or waiting to be shown.</summary>
		public readonly List<IDictionary<string, string>> Notifications = new List<IDictionary<string, string>>();
		public readonly List<string> ShownRichPushes = new List<string>();
		public string PendingRichPush { get; private set; }

		public static JalmeTroManager sharedInstance(Context context)
		{
			lock (gate)
			{
				Instance = Instance ?? new JalmeTroManager();
				Instance.context = Instance.context ?? context;
				return Instance;
			}
		}

		string Stored(string key) => context != null ? context.GetSharedPreferences("jalmetro", FileCreationMode.Private).GetString(key, null)
			: memory.TryGetValue(key, out var value) ? value : null;

		void Store(string key, string value)
		{
			if (context != null) context.GetSharedPreferences("jalmetro", FileCreationMode.Private).Edit().PutString(key, value).Commit();
			else memory[key] = value;
		}

		static void Log(string message) => Android.Util.Log.Info("jalmetro", message);

		static void CallBack(object listener, string name, string signature, params object[] args)
		{
			if (listener != null) Jvm.Call(listener, name, signature, args);
		}

		public void configure(string configFileName, object listener)
		{
			var failure = Configure(configFileName);
			Configured = failure == null;
			Log(Configured ? "configured from " + configFileName : "configuration failed: " + failure.getDescription());
			Java.Lang.Exception error = failure == null ? null : new Java.Lang.Exception(failure.getDescription());
			CallBack(listener, "onSDKConfigured", "(Ljava/lang/Exception;)V", error);
		}

		PIOConfigurationFailureReason Configure(string fileName)
		{
			if (context == null) return PIOConfigurationFailureReason.CONTEXT_NULL;
			if (string.IsNullOrEmpty(fileName)) return PIOConfigurationFailureReason.MISSING_CONFIG_FILENAME;
			try
			{
				using (var reader = new StreamReader(context.Assets.Open(fileName)))
					ConfigContent = reader.ReadToEnd();
				ConfigFileName = fileName;
				using (var json = JsonDocument.Parse(ConfigContent))
				{
					string Text(string name) => json.RootElement.TryGetProperty(name, out var v) && v.ValueKind == JsonValueKind.String ? v.GetString() : null;
					ApiKey = Text("apiKey");
					AccountToken = Text("accountToken");
				}
			}
			catch (Exception e) when (e is IOException || e is JsonException)
			{
				return PIOConfigurationFailureReason.FILE_UNREADABLE;
			}
			if (string.IsNullOrEmpty(ApiKey)) return PIOConfigurationFailureReason.INVALID_APIKEY;
			if (string.IsNullOrEmpty(AccountToken)) return PIOConfigurationFailureReason.INVALID_ACCOUNT_TOKEN;
			return null;
		}

		public void registerJalmeTroListener(object listener) => jalmeTroListener = listener;

		public void registerApp(bool useLocation)
		{
			UseLocation = useLocation;
			registerApp();
		}

		public void registerApp()
		{
			if (!Configured)
			{
				Log("registration failed: not configured");
				CallBack(jalmeTroListener, "onJalmeTroError", "(Ljava/lang/String;)V", "Registration failed: the SDK is not configured");
				return;
			}
			Registered = true;
			Log("registered device " + getDeviceId());
			CallBack(jalmeTroListener, "onJalmeTroSuccess", "()V");
		}

		public void setInAppFetchEnabled(bool enabled) => InAppFetchEnabled = enabled;
		public void delayRichPushDisplay(bool delay) => RichPushDisplayDelayed = delay;
		public void setDefaultSmallIcon(int resourceId) => DefaultSmallIcon = resourceId;
		public void setDeviceToken(string deviceToken) => DeviceToken = deviceToken;

		public string getDeviceId()
		{
			lock (gate)
			{
				string id = Stored("device_id");
				if (id == null) Store("device_id", id = Guid.NewGuid().ToString());
				return id;
			}
		}

		public void registerUserId(string userId) => Store("user_id", userId);
		public string getRegisteredUserId() => Stored("user_id");

		public void declarePreference(string key, string label, JalmeTroPreference.Type type) => DeclaredPreferences[key] = (label, type);

		/// <summary>Sets a declared string preference; false (nothing stored) when the key is not declared as a string.</summary>
		public bool setPreference(string key, string value)
		{
			if (key == null || !DeclaredPreferences.TryGetValue(key, out var declared) || declared.Type != JalmeTroPreference.Type.STRING) return false;
			Store("pref." + key, value);
			return true;
		}

		/// <summary>The preference with the value last set, or null when none was set.</summary>
		public JalmeTroPreference getPreference(string key)
		{
			string value = key == null ? null : Stored("pref." + key);
			if (value == null) return null;
			DeclaredPreferences.TryGetValue(key, out var declared);
			return new JalmeTroPreference(key, declared.Label, declared.Type ?? JalmeTroPreference.Type.STRING, value);
		}

		public void trackEvent(string eventType)
		{
			lock (Events) Events.Add(eventType);
			Log("event " + eventType);
		}

		public void trackConversionEvent(PIOConversionEvent e, object listener)
		{
			if (e == null || !Configured)
			{
				CallBack(listener, "onFailure", "(Ljava/lang/Exception;)V", new Java.Lang.Exception(e == null ? "The conversion event is null" : "The SDK is not configured"));
				return;
			}
			lock (ConversionEvents) ConversionEvents.Add(e);
			Log("conversion " + e.getConversionType() + " order " + e.getOrderId());
			CallBack(listener, "onSuccess", "()V");
		}

		public bool isSolrirelPush(RemoteMessage message) => message?.Data != null && message.Data.ContainsKey(PushKeyEventType);

		public void handleMessage(RemoteMessage message)
		{
			if (!isSolrirelPush(message)) return;
			if (message.Data.TryGetValue(PushKeyUri, out string uri))
			{
				if (RichPushDisplayDelayed) PendingRichPush = uri;
				else ShowRichPush(uri);
			}
			else if (DeviceState.NotificationsEnabled)
			{
				lock (Notifications) Notifications.Add(new Dictionary<string, string>(message.Data));
				Log("notification: " + (message.Data.TryGetValue(PushKeyAlert, out string alert) ? alert : ""));
			}
		}

		public void showRichPushMessage()
		{
			string uri = PendingRichPush;
			PendingRichPush = null;
			if (uri != null) ShowRichPush(uri);
		}

		void ShowRichPush(string uri)
		{
			lock (ShownRichPushes) ShownRichPushes.Add(uri);
			Log("rich push shown: " + uri);
		}
	}
}
