// Not an Android API: the device program's OS side. It plays Android for the app: it makes the process's Application and
// the MainActivity and calls their lifecycle as Android does, hands intents (launch, view links) to the activity, delivers
// FCM messages and tokens to FirebaseMessagingServiceProxy, switches the network, and answers system prompts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Runtime;
using Firebase.Messaging;
using Selritra.CD.APP.SOLVETO.Droid;

namespace StandIn.Device
{
	public static class Phone
	{
		public enum AppState { NotRunning, Resumed, Stopped }

		/// <summary>The app's process (its Application object); null when not running.</summary>
		public static LocalyticsAutoIntegrateApplication Application { get; private set; }
		public static MainActivity Activity { get; private set; }
		public static AppState State { get; private set; }
		/// <summary>The user's answer to a permission prompt: true allow, false deny, null leave it on screen (Screen.Tap answers).</summary>
		public static Func<PermissionRequest, bool?> AnswerPermission = r => true;
		static int killsSeen;

		/// <summary>Starts the app as the launcher does, or with a view intent for the link; then runs until idle.</summary>
		public static void Launch(string link = null)
		{
			if (Activity != null) { if (link != null) Open(link); else BringToFront(); return; }
			Intent intent = link == null
				? new Intent(Intent.ActionMain).AddCategory("android.intent.category.LAUNCHER")
				: new Intent(Intent.ActionView, Android.Net.Uri.Parse(link));
			killsSeen = DeviceState.KilledProcesses.Count;
			if (Application == null)
			{
				Application = new LocalyticsAutoIntegrateApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
				MainLoop.Run(Application.OnCreate);
			}
			Activity = new MainActivity { Intent = intent };
			State = AppState.Resumed;
			Drive(() => Activity.PerformCreate(null), Activity.PerformStart, () => Activity.PerformPostCreate(null), Activity.PerformResume);
			Settle();
		}

		/// <summary>Home key: the app goes to the background.</summary>
		public static void Home()
		{
			if (State != AppState.Resumed) return;
			Drive(Activity.PerformPause, Activity.PerformStop);
			State = AppState.Stopped;
			Settle();
		}

		/// <summary>Back to the app from the recent apps.</summary>
		public static void BringToFront()
		{
			if (State != AppState.Stopped) return;
			Drive(Activity.PerformStart, Activity.PerformResume);
			State = AppState.Resumed;
			Settle();
		}

		/// <summary>The back key: the app handles it; an activity that finishes is paused, stopped and destroyed.</summary>
		public static void Back()
		{
			if (State != AppState.Resumed) return;
			MainLoop.Run(Activity.OnBackPressed);
			Settle();
		}

		/// <summary>A view intent for the link (an app link, a tapped notification or web link): to the running activity
		/// (launch mode SingleInstance: OnNewIntent) or a new launch.</summary>
		public static void Open(string link)
		{
			if (Activity == null) { Launch(link); return; }
			var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(link));
			if (State == AppState.Resumed)
				Drive(Activity.PerformPause, () => Activity.PerformNewIntent(intent), Activity.PerformResume);
			else
				Drive(() => Activity.PerformNewIntent(intent), Activity.PerformStart, Activity.PerformResume);
			State = AppState.Resumed;
			Settle();
		}

		/// <summary>The user closes the app (swipes it away): the activity is destroyed and the process ends.</summary>
		public static void Quit()
		{
			if (Activity != null)
			{
				Destroy();
			}
			Activity = null;
			EndProcess();
		}

		/// <summary>Pauses and stops a resumed activity, then destroys it.</summary>
		static void Destroy()
		{
			var activity = Activity;
			Drive(State == AppState.Resumed ? new Action[] { activity.PerformPause, activity.PerformStop, activity.PerformDestroy } : new Action[] { activity.PerformDestroy });
		}

		/// <summary>Lifecycle calls in a row on the main thread, as Android makes them; none once the app has killed its process.</summary>
		static void Drive(params Action[] calls) => MainLoop.Run(() =>
		{
			foreach (var call in calls)
				if (DeviceState.KilledProcesses.Count == killsSeen) call();
		});

		/// <summary>The app's process ends: its Application and the push SDK's Java-side state go with it.</summary>
		static void EndProcess()
		{
			WindowGone();
			MainLoop.Clear();
			Application = null;
			State = AppState.NotRunning;
			com.jalmetro.manager.JalmeTroManager.Reset();
		}

		public static void Network(bool on) => MainLoop.Run(() => DeviceState.NetworkOn = on);

		/// <summary>FCM hands the app a new registration token (on a worker thread, as FCM does).</summary>
		public static void Token(string token)
		{
			DeviceState.FcmToken = token;
			ToService(s => s.OnNewToken(token));
		}

		/// <summary>An FCM data message arrives for the app.</summary>
		public static void Push(IDictionary<string, string> data) => ToService(s => s.OnMessageReceived(new RemoteMessage(data)));

		static void ToService(Action<FirebaseMessagingService> deliver)
		{
			if (Application == null)
			{
				// FCM starts the app's process for the message; no activity is shown.
				Application = new LocalyticsAutoIntegrateApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
				MainLoop.Run(Application.OnCreate);
			}
			var service = new FirebaseMessagingServiceProxy();
			try { Task.Run(() => deliver(service)).Wait(); }
			catch (AggregateException e) { Android.Util.Log.Error("FirebaseMessaging", e.InnerException.ToString()); }
			Settle();
		}

		/// <summary>Runs until idle, answering prompts as the user's answer functions say, and notices a killed process.</summary>
		public static void Settle()
		{
			MainLoop.RunUntilIdle();
			foreach (var request in DeviceState.PermissionRequests.ToList())
			{
				bool? allow = AnswerPermission?.Invoke(request);
				if (allow.HasValue) MainLoop.Run(() => request.Answer(allow.Value));
			}
			if (DeviceState.KilledProcesses.Count > killsSeen)
			{
				killsSeen = DeviceState.KilledProcesses.Count;
				Activity = null;
				EndProcess();
				return;
			}
			if (Activity != null && Activity.IsFinishing)
			{
				Destroy();
				Activity = null;
				State = AppState.NotRunning;
				WindowGone();
			}
		}

		/// <summary>The activity's window is gone, and with it its dialogs and popups.</summary>
		static void WindowGone()
		{
			Alerts.DismissAll();
			var popups = Rg.Plugins.Popup.Services.PopupNavigation.Instance;
			foreach (var popup in popups.PopupStack) popups.RemovePageAsync(popup, false);
		}
	}
}
