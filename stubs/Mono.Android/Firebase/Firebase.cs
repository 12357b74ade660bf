// Stand-in for Firebase (FirebaseApp, Firebase Cloud Messaging): the device's FCM token is StandIn.DeviceState.FcmToken;
// messages and tokens are delivered to a FirebaseMessagingService by the device program. What reaches the base
// service (messages nobody handled, new tokens) is kept in FirebaseMessagingService.BaseReceived / BaseNewTokens.
using System;
using System.Collections.Generic;
using StandIn;

namespace Firebase
{
	public partial class FirebaseApp : Java.Lang.Object
	{
		/// <summary>The app initialised by InitializeApp (null before).</summary>
		public static FirebaseApp Instance { get; private set; }
		public static FirebaseApp InitializeApp(Android.Content.Context context) => Instance ?? (Instance = new FirebaseApp());
	}
}

namespace Firebase.Messaging
{
	public partial class FirebaseMessaging : Java.Lang.Object
	{
		public static FirebaseMessaging Instance { get; } = new FirebaseMessaging();

		/// <summary>A task that succeeds with the device's token (fails without Firebase initialised or without a token).</summary>
		public Android.Gms.Tasks.Task GetToken() => FirebaseApp.Instance == null || DeviceState.FcmToken == null
			? Android.Gms.Tasks.Task.Failed(new Java.Lang.Exception())
			: Android.Gms.Tasks.Task.Succeeded(new Java.Lang.String(DeviceState.FcmToken));
	}

	public partial class FirebaseMessagingService : Android.App.Service
	{
		public static readonly List<RemoteMessage> BaseReceived = new List<RemoteMessage>();
		public static readonly List<string> BaseNewTokens = new List<string>();

		public virtual void OnMessageReceived(RemoteMessage message) { lock (BaseReceived) BaseReceived.Add(message); }
		public virtual void OnNewToken(string token) { lock (BaseNewTokens) BaseNewTokens.Add(token); }
		public virtual void OnDeletedMessages() { }
	}
}
