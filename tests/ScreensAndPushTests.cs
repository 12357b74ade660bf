// Jobs 5, 6, 7, 11 and 13 through the device program's classes: the footer, the settings page, the push permission opt-in,
// push messages, and analytics and logging reaching the Adobe, AppCenter and push SDK stand-ins.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using com.jalmetro.manager;
using Selritra.CD.APP.SOLVETO;
using StandIn;
using StandIn.Device;
using Xamarin.Forms;
using Xunit;
using Adobe = Com.Adobe.Mobile;
using URLS = Selritra.CD.APP.SOLVETO.WebNavigationManager.URLS;

public class ScreensAndPushTests
{
	// A footer tap within half a second of the last one is dropped as a double tap (NavigationManager.IsBusy).
	static void Tap(string text) { Thread.Sleep(600); Assert.True(Screen.Tap(text), text); }
	/// <summary>
	/// Reads the raw stored string, so booleans come back as "True" or "False".
	/// </summary>
	static string Local(string name) => DependencyService.Get<ILocalSettings>().ReadItem(name);
	static bool Started(string action) => DeviceState.StartedActivities.Any(i => i.Action == action);
	/// <summary>How many handlers an app singleton's event holds: a closed page's view model holds none.</summary>
	internal static int Handlers(object source, string name) =>
		((System.Delegate)source.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(source))?.GetInvocationList().Length ?? 0;

	[Fact]
	public void Footer_NavigatesWebView_AndSettingsPageFooterClosesIt()
	{
		using (new TestDevice())
		{
			Phone.Launch();
			Tap("Shop"); Assert.Equal(URLS.SHOP, Screen.WebUrl);
			Tap("Account"); Assert.Equal(URLS.ACCOUNT, Screen.WebUrl);
			Tap("Home"); Assert.Equal(URLS.HOME, Screen.WebUrl);
			// Tapping a footer item on the settings page closes it and navigates the web view.
			Tap("Settings"); Assert.IsType<SettingsPageView>(Screen.Top);
			Tap("Shop");
			Assert.IsType<MainPageView>(Screen.Top);
			Assert.Equal(URLS.SHOP, Screen.WebUrl);
		}
	}

	[Fact]
	public void SettingsPage_SwitchesSaved_BiometricTracked_LinksAndBackClose()
	{
		using (new TestDevice())
		{
			Phone.Launch();
			WebCommands.Bridge("hybridAppData", "{\"cid\":5}");
			// Handler counts taken before the settings page opens are compared at the end, after
			// it has been closed twice, so its view model must unsubscribe each time.
			var handlers = (Handlers(NavigationManager.Instance, "AppResumed"), Handlers(WebNavigationManager.Instance, "ConnectivityChanged"));
			Tap("Settings");
			Assert.Contains("\"Service and Delivery\"", Screen.Text());
			// Turning both push switches off saves "False" locally and passes the promotion value
			// on to the push SDK preference.
			Screen.Flip("Service and Delivery"); Screen.Flip("Promotions");
			Assert.Equal(new[] { "False", "False" }, new[] { Local("PushServiceDelivery"), Local("PushPromotion") });
			Assert.Equal("False", JalmeTroManager.Instance.getPreference("PushPromotion").getValue());
			// Flipping on and then off tracks the two Adobe actions in that order.
			Screen.Flip("Fingerprint"); Screen.Flip("Fingerprint");
			Assert.Equal(new[] { "BioAuthToggleOn", "BioAuthToggleOff" }, Adobe.Analytics.Actions.Select(a => a.Name).TakeLast(2));
			DeviceState.FingerprintEnrolled = false;
			// A null answer leaves the next alert open for the test to tap.
			Alerts.Answer = null;
			// With no fingerprint enrolled, turning the switch on raises an alert; Go to Settings
			// leaves the setting off and opens the system settings.
			Screen.Flip("Fingerprint");
			Assert.True(Screen.Tap("Go to Settings")); Assert.Equal("False", Local("EnableBiometricAppLevel"));
			Assert.True(Started(Android.Provider.Settings.ActionSettings));
			// A link on the settings page closes it and loads the page in the web view.
			Tap("Privacy Policy"); Assert.Equal(URLS.PRIVACY_POLICIES, Screen.WebUrl);
			DeviceState.NotificationsEnabled = false;
			// With notifications off, the settings page shows a button that opens the app's
			// details in the system settings.
			Tap("Settings"); Tap("TURN ON NOTIFICATIONS");
			Assert.True(Started(Android.Provider.Settings.ActionApplicationDetailsSettings));
			Tap("Terms and Conditions"); Assert.Equal(URLS.TERMS_AND_CONDITIONS, Screen.WebUrl);
			Tap("Settings"); Tap("Back Link"); Assert.IsType<MainPageView>(Screen.Top);
			Tap("Settings"); Thread.Sleep(600); Phone.Back(); Assert.IsType<MainPageView>(Screen.Top);
			Assert.Equal(handlers, (Handlers(NavigationManager.Instance, "AppResumed"), Handlers(WebNavigationManager.Instance, "ConnectivityChanged")));
		}
	}

	[Fact]
	public void PushOptIn_AskedOnApi33_PopupOnceBelow_ItsButtonOpensSettings()
	{
		using (new TestDevice())
		{
			DeviceState.NotificationsEnabled = false;
			Phone.AnswerPermission = r => null;
			Phone.Launch();
			// API 33, the TestDevice default, has the runtime POST_NOTIFICATIONS permission, so
			// the app asks for it.
			Assert.Contains(DeviceState.PermissionRequests, r => r.Permissions.Contains(Android.Manifest.Permission.PostNotifications));
		}
		using (new TestDevice())
		{
			// Below API 33 there is no such permission, so the app shows its own opt-in popup
			// instead, and only on the first launch.
			DeviceState.SdkInt = 32;
			DeviceState.NotificationsEnabled = false;
			Phone.Launch();
			Assert.True(MainLoop.RunUntil(() => Screen.Top is PermissionOptInPopup, 5));
			Tap("TURN ON NOTIFICATIONS");
			Assert.True(Started(Android.Provider.Settings.ActionApplicationDetailsSettings));
			Assert.Equal("MA:Popup: Turn on Notifications", Adobe.Analytics.States.Last().Data["prop19"]);
			Phone.Quit(); Phone.Launch();
			Assert.IsType<MainPageView>(Screen.Top);
		}
	}

	[Fact]
	public void Push_TokenReachesSdk_SdkMessagesHandledByIt_OthersByBaseService()
	{
		using (new TestDevice())
		{
			Phone.Launch();
			Phone.Token("token-1");
			Assert.Equal("token-1", JalmeTroManager.Instance.DeviceToken);
			// A message carrying jalmetro_event_type is handled by the push SDK; any other goes to
			// the base Firebase service.
			Phone.Push(new Dictionary<string, string> { ["jalmetro_event_type"] = "m", ["alert"] = "Hi" });
			Assert.Equal("Hi", JalmeTroManager.Instance.Notifications.Last()["alert"]);
			Phone.Push(new Dictionary<string, string> { ["other"] = "x" });
			Assert.Equal("x", Firebase.Messaging.FirebaseMessagingService.BaseReceived.Last().Data["other"]);
			// A rich push that arrives while the app is not running is shown only after the next
			// launch.
			Phone.Quit();
			Phone.Push(new Dictionary<string, string> { ["jalmetro_event_type"] = "m", ["jalmetro_uri"] = "https://rich.example/1" });
			Assert.Empty(JalmeTroManager.Instance.ShownRichPushes);
			Phone.Launch();
			Assert.Equal(new[] { "https://rich.example/1" }, JalmeTroManager.Instance.ShownRichPushes);
		}
	}

	[Fact]
	public void Analytics_ReachAdobe_LogsReachAppCenter_EventsReachPushSdk()
	{
		using (new TestDevice())
		{
			var errors = Microsoft.AppCenter.Crashes.Crashes.TrackedErrors;
			lock (errors) errors.Clear();
			lock (Adobe.Config.LifecycleCalls) Adobe.Config.LifecycleCalls.Clear();
			Phone.Launch();
			Assert.Contains(Adobe.Config.LifecycleCalls, c => c.Data != null && c.Data.ContainsKey("IsAppBioAuthEnabled"));
			Tap("Settings");
			Assert.Equal("MA:NativeFooter:Settings", Adobe.Analytics.States.Last().Data["prop15"]);
			Assert.Contains("SOLVETO_SETTINGS", JalmeTroManager.Instance.Events);
			// One footer tap reaches all three: an Adobe state, a push SDK event and an AppCenter
			// event whose message names the command.
			Assert.Contains("CMD_PRM_SETTINGS", Microsoft.AppCenter.Analytics.Analytics.TrackedEvents.Last().Value["Message"]);
			// Malformed hybrid data is reported to AppCenter Crashes as an error naming
			// ManageHybridAppData.
			Tap("Home"); WebCommands.Bridge("hybridAppData", "{");
			Assert.Contains(errors, e => e.Value["Message"].Contains("ManageHybridAppData"));
			// A null value in the context data reaches Adobe as null rather than being dropped.
			DependencyService.Get<IAnalytics>().TrackState("MA:Cart", new Dictionary<string, object> { ["eVar1"] = null, ["prop15"] = "MA:Cart" });
			Assert.Equal(new[] { null, "MA:Cart" }, new[] { Adobe.Analytics.States.Last().Data["eVar1"], Adobe.Analytics.States.Last().Data["prop15"] });
			// Going to the background stops Adobe lifecycle collection.
			Phone.Home();
			Assert.False(Adobe.Config.CollectingLifecycle);
		}
	}
}
