// Not an Android API: the device program's command that prints what the services outside the app were handed: Adobe
// (states, actions, lifecycle calls), AppCenter (events, errors), the push SDK (token, events, preferences, notifications,
// rich push messages) and what FCM's base service received.
using System;
using System.Collections.Generic;
using System.Linq;
using com.jalmetro.manager;

namespace StandIn.Device
{
	public static class RecordsCommands
	{
		static void Show<T>(string title, IEnumerable<T> items, Func<T, string> text)
		{
			var list = items.ToList();
			Console.WriteLine($"  {title} ({list.Count}):" + string.Concat(list.Select(i => "\n    " + text(i))));
		}

		[Command("records", "what Adobe, AppCenter, the push SDK and FCM's base service were handed")]
		static void Records(string arg)
		{
			Show("Adobe states", Com.Adobe.Mobile.Analytics.States.ToList(), c => c.ToString());
			Show("Adobe actions", Com.Adobe.Mobile.Analytics.Actions.ToList(), c => c.ToString());
			Show("Adobe lifecycle", Com.Adobe.Mobile.Config.LifecycleCalls.ToList(), c => c.ToString());
			Show("AppCenter events", Microsoft.AppCenter.Analytics.Analytics.TrackedEvents.ToList(), e => e.Key + " " + (e.Value != null && e.Value.TryGetValue("Message", out var m) ? m : ""));
			Show("AppCenter errors", Microsoft.AppCenter.Crashes.Crashes.TrackedErrors.ToList(), e => e.Key?.Message);
			Show("FCM base service messages", Firebase.Messaging.FirebaseMessagingService.BaseReceived.ToList(), m => string.Join(" ", m.Data.Select(kv => kv.Key + "=" + kv.Value)));
			var sdk = JalmeTroManager.Instance;
			if (sdk == null) { Console.WriteLine("  push SDK: not started"); return; }
			Console.WriteLine("  push SDK device token: " + sdk.DeviceToken);
			Show("push SDK events", sdk.Events.ToList(), e => e);
			Show("push SDK preferences", sdk.DeclaredPreferences.Keys.ToList(), k => k + " = " + sdk.getPreference(k)?.getValue());
			Show("push SDK notifications", sdk.Notifications.ToList(), n => string.Join(" ", n.Select(kv => kv.Key + "=" + kv.Value)));
			Show("push SDK rich pushes shown", sdk.ShownRichPushes.ToList(), u => u);
		}
	}
}
