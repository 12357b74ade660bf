// Jobs 2, 3, 8, 12 and 14 through the device program's classes: the upgrade check against a config served on 127.0.0.1,
// connectivity, deep links through view intents, the activity's lifecycle, and the upgrade from the legacy app.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Android.Webkit;
using Selritra.CD.APP.SOLVETO;
using StandIn;
using StandIn.Device;
using Xunit;
using Platform = Xamarin.Forms.Platform.Android.Platform;
using URLS = Selritra.CD.APP.SOLVETO.WebNavigationManager.URLS;

public class LifecycleAndLinksTests
{
	/// <summary>Serves Json as the app config (AppConfig.JSON) on a free port of 127.0.0.1, named by SOLVETO_CONFIG_URL.</summary>
	sealed class ConfigServer : IDisposable
	{
		readonly HttpListener listener = new HttpListener();
		public volatile string Json;

		public ConfigServer(string minVersion)
		{
			Json = Config(minVersion);
			// Binding port 0 lets the system pick a free port; the probe is stopped at once so the
			// HttpListener can take that port.
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			string url = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
			probe.Stop();
			listener.Prefixes.Add(url);
			listener.Start();
			Environment.SetEnvironmentVariable("SOLVETO_CONFIG_URL", url);
			// The serving loop answers each request with the current Json, so a test changes the
			// config between launches just by assigning it.
			Task.Run(async () =>
			{
				// When Dispose closes the listener, GetContextAsync throws and the empty catch
				// ends the loop.
				try { while (true) { var c = await listener.GetContextAsync(); c.Response.Close(Encoding.UTF8.GetBytes(Json), false); } }
				catch (Exception) { }
			});
		}

		/// <summary>
		/// For example Config("1.1") yields one VersionsSupported entry for client key SOLVETO_1
		/// with MinVersion "1.1".
		/// </summary>
		public static string Config(string minVersion) => "{\"VersionsSupported\":[{\"ClientKey\":\"SOLVETO_1\",\"MinVersion\":\"" + minVersion + "\"}]}";

		public void Dispose() { Environment.SetEnvironmentVariable("SOLVETO_CONFIG_URL", null); listener.Close(); }
	}

	[Fact]
	public void UpgradeCheck_RetiredVersionShowsUpgradeScreen_LowerBrokenOrUnreachableConfigRunsOn()
	{
		using (new TestDevice())
		using (var config = new ConfigServer("1.1"))
		{
			Phone.Launch();
			// The check runs in the background, so the main loop is pumped, with a limit of 5,
			// until the upgrade screen is on top; a minimum of 1.1 retires the installed build,
			// while 1.0 below does not.
			Assert.True(MainLoop.RunUntil(() => Screen.Top is UpgradeRequiredView, 5));
			// Back does not dismiss the upgrade screen: its Play Store button is still there to
			// tap.
			Phone.Back();
			Assert.True(Screen.Tap("get-it-on-google-play.png"));
			Assert.Equal("https://play.google.com/store/apps/details?id=com.selritra.homeservices", DeviceState.StartedActivities.Single().Data.ToString());

			// Each case gives the served Json and whether the app should fall back to default
			// config: a passing minimum, unparsable text, and no reachable server.
			foreach (var (json, defaulted) in new[] { (ConfigServer.Config("1.0"), false), ("{ broken", true), (null, true) })
			{
				Phone.Quit();
				config.Json = json;
				// For the unreachable case the app is pointed at port 1 on loopback instead, where
				// nothing here listens.
				if (json == null) Environment.SetEnvironmentVariable("SOLVETO_CONFIG_URL", "http://127.0.0.1:1/");
				Phone.Launch();
				Assert.False(MainLoop.RunUntil(() => Screen.Top is UpgradeRequiredView, 1.5));
				Assert.IsType<MainPageView>(Screen.Top);
				Assert.Equal(defaulted, AppInfoHelper.Instance.ConfigInfo.AreDefaulted);
			}
		}
	}

	[Fact]
	public void Connectivity_OfflineScreen_RetryFailsOffline_BackOnlineClosesAndRefreshes()
	{
		using (new TestDevice())
		{
			Phone.Launch();
			DeviceState.TalkBackOn = true;
			var web = WebNavigationManager.Instance;
			// Handler counts taken before going offline are compared at the end, so showing and
			// closing the offline view must leave no extra subscriptions.
			var handlers = (ScreensAndPushTests.Handlers(web, "ConnectivityChanged"), ScreensAndPushTests.Handlers(web, "NavigationObserved"));

			Phone.Network(false);
			Assert.IsType<NoConnectivityView>(Screen.Top);
			Assert.Null(Screen.Find("Heading"));
			Assert.True(Screen.Tap("TRY AGAIN"));
			Assert.Equal("Retry failed. No Connection", DeviceState.Announcements.Single());

			Phone.Network(true);
			Phone.Settle();
			Assert.IsType<MainPageView>(Screen.Top);
			Assert.Equal("reload", WebCommands.Page.Loads.Last().How);
			Assert.Equal(handlers, (ScreensAndPushTests.Handlers(web, "ConnectivityChanged"), ScreensAndPushTests.Handlers(web, "NavigationObserved")));
		}
	}

	[Fact]
	public void DeepLinks_EachCommandThroughAViewIntent_SleepingAppOpensOnResume()
	{
		const string APP = "com.selritra.homeservices://";
		using (new TestDevice())
		{
			Phone.Launch();
			var page = WebCommands.Page;

			// A webnav target under /s/ maps onto the shop's secure host; one on a foreign host
			// falls back to the home page with IDL=6.
			Phone.Open(APP + "webnav?url=/s/app/categories");
			Assert.Equal(URLS.SHOP, page.Url);
			Phone.Open(APP + "webnav?url=https://elsewhere.example/x");
			Assert.Equal(URLS.HOME + "?IDL=6", page.Url);
			// A plain https link opens in the app's browser rather than in the web view.
			Phone.Open("https://emails.shop.example/225/");
			Assert.Equal("https://emails.shop.example/225/", WebNavigationManager.Instance.Browser.Uri);

			Phone.Open(APP + "view?x=SettingsPageView");
			Phone.Open(APP + "view?x=SettingsPageView");
			Assert.IsType<SettingsPageView>(Platform.Current.ModalStack.Single());
			Phone.Back();

			// Neither an unknown command nor spawnurl loads anything in the web view; spawnurl
			// starts an outside activity instead, with /s/ dropped from the path.
			int iLoads = page.Loads.Count;
			Phone.Open(APP + "bogus?url=/s/app");
			Phone.Open(APP + "spawnurl?url=/s/app/x");
			Assert.Equal(iLoads, page.Loads.Count);
			Assert.Equal("https://www.homedelivery.example/app/x", DeviceState.StartedActivities.Single().Data.ToString());

			// With the app in the background, the link is taken when it comes back, and the page
			// gains the adobe_mc visitor parameter.
			Phone.Home();
			Phone.Open(APP + "webnav?url=/s/account/refer");
			Assert.StartsWith(URLS.REFER + "?adobe_mc=", page.Url);

			// exittourl opens the target outside the app and then closes the activity.
			Phone.Open(APP + "exittourl?url=/s/app/y");
			Assert.Equal("https://www.homedelivery.example/app/y", DeviceState.StartedActivities.Last().Data.ToString());
			Assert.Null(Phone.Activity);
		}
	}

	[Fact]
	public void Lifecycle_CookiesKeptWhilePausedClearedOnDestroy_ResumeRechecksVersionAndPush()
	{
		using (new TestDevice())
		using (var config = new ConfigServer("1.0"))
		{
			// Notifications are off and every permission is refused, so the push promotion setting
			// starts out false.
			DeviceState.NotificationsEnabled = false;
			Phone.AnswerPermission = r => false;
			Phone.Launch();
			Assert.True(MainLoop.RunUntil(() => !AppInfoHelper.Instance.ConfigInfo.AreDefaulted, 5));
			// A session cookie and one with max-age show what is dropped on destroy: pausing keeps
			// both, quitting keeps only the persistent one.
			CookieManager.Instance.SetCookie(URLS.HOME, "session=1");
			CookieManager.Instance.SetCookie(URLS.HOME, "kept=2; max-age=3600");
			Assert.False(SettingsHelper.ReadItem(SettingsHelper.Item.PushPromotion));

			Phone.Home();
			Assert.Equal("false", SettingsHelper.GetApplicationValue("ClearCookies"));
			Assert.Equal("session=1; kept=2", CookieManager.Instance.GetCookie(URLS.HOME));

			// Raising the minimum to 2.0 and enabling notifications before resuming checks that
			// the version and push settings are read again on resume.
			config.Json = ConfigServer.Config("2.0");
			DeviceState.NotificationsEnabled = true;
			Phone.BringToFront();
			Assert.True(MainLoop.RunUntil(() => Screen.Top is UpgradeRequiredView, 5));
			Assert.True(SettingsHelper.ReadItem(SettingsHelper.Item.PushPromotion));
			Assert.True(SettingsHelper.ReadItem(SettingsHelper.Item.PushServiceDelivery));

			Phone.Quit();
			Assert.Equal("true", SettingsHelper.GetApplicationValue("ClearCookies"));
			Assert.Equal("kept=2", CookieManager.Instance.GetCookie(URLS.HOME));
		}
	}

	[Fact]
	public void LegacyUpgrade_IdsReadAndTransitionLoadedWithLegacyCookies_WithoutDataUserMarkedUpgraded()
	{
		using (new TestDevice())
		{
			string prefs = Path.Combine(DeviceState.DataFolder, "shared_prefs", "titanium.xml"), db = Path.Combine(DeviceState.DataFolder, "databases", "SelritraDb");
			Directory.CreateDirectory(Path.GetDirectoryName(prefs));
			Directory.CreateDirectory(Path.GetDirectoryName(db));
			File.WriteAllText(prefs, "<map><string name=\"acsDeviceToken\">enc-app-id</string><string name=\"responseHeaders\">{\"IAGUID\":\"enc-iaguid\"}</string></map>");
			// The database file is left empty; the test only checks that the second launch deletes
			// it.
			File.WriteAllText(db, "");
			// The app's statics outlive a process here: start them as a new process would.
			AppInfoHelper.Instance.LegacyClearTextAppID = null;
			WebNavigationManager.Instance.TransitionPageStartLoadCount = 0;

			Phone.Launch();
			Assert.Equal(("enc-app-id", "enc-iaguid"), (AppInfoHelper.Instance.LegacyEncryptedAppID, AppInfoHelper.Instance.LegacyEncryptedIAGUID));
			Assert.StartsWith(URLS.TRANSITION + "?adobe_mc=", WebCommands.Page.Url);
			// The page reports the raw IDs over the bridge; following a link then loads the
			// transition page again with the legacy cookies built from them.
			WebCommands.Bridge("RawAppID", "app-1");
			WebCommands.Bridge("RawIAGUID", "iaguid-2");
			WebCommands.FollowLink(URLS.HOME);
			var load = WebCommands.Page.Loads.Last();
			Assert.Equal(URLS.TRANSITION, load.Url);
			Assert.Matches("^NA_DEVICE_ID=.{100,}; NA_DEVICE_ID_KEY=1; NA_IAGUID=iaguid-2$", load.Cookies);
			Assert.True(UserInfoHelper.UserIsUpgrading);

			Phone.Quit();
			// Without the legacy preferences file the app no longer treats the user as upgrading,
			// removes the old database and opens the home page.
			File.Delete(prefs);
			Phone.Launch();
			Assert.False(UserInfoHelper.UserIsUpgrading);
			Assert.False(File.Exists(db));
			Assert.StartsWith(URLS.HOME, WebCommands.Page.Url);
		}
	}
}
