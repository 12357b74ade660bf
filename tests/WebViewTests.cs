// The web view through HybridFormsWebViewRenderer, with the device acting as the shop's page: browsing (job 4), the
// JavaScript bridge (job 9), biometric sign-in (job 10) and saving push settings through the page (ServiceCalls).
using System.Linq;
using com.jalmetro.manager;
using Selritra.CD.APP.SOLVETO;
using StandIn;
using StandIn.Device;
using Xamarin.Forms;
using Xunit;
using URLS = Selritra.CD.APP.SOLVETO.WebNavigationManager.URLS;

public class WebViewTests
{
	[Fact]
	public void Browsing_PolicyFooterBackAndHeaders()
	{
		using (new TestDevice())
		{
			Phone.Launch();
			var page = WebCommands.Page;
			// The footer's view model is the main page's binding context; its box views mark the
			// selected tab.
			var footer = (CustomFooterBarViewModel)Screen.Top.BindingContext;

			WebCommands.FollowLink(URLS.SHOP);
			Assert.Equal(URLS.SHOP, page.Url);
			Assert.True(footer.BoxViewShopIsVisible);

			// A link to the bare secure host becomes the home page, with st=1 changed to st=m, and
			// the footer marks Home.
			WebCommands.FollowLink(URLS.HOST_SECURE + "?st=1");
			Assert.Equal(URLS.HOME + "?st=m", page.Url);
			Assert.True(footer.BoxViewHomeIsVisible);
			Assert.False(footer.BoxViewShopIsVisible);

			// A link to a foreign host that is not in AllowedExternalLinks loads nothing in the
			// web view.
			int iLoads = page.Loads.Count;
			WebCommands.FollowLink("https://elsewhere.example/page");
			Assert.Equal(iLoads, page.Loads.Count);

			Phone.Back();
			Assert.Equal(URLS.SHOP, page.Url);
			Assert.True(footer.BoxViewShopIsVisible);
			// Every load except back navigations carries exactly the three SHS-BA headers.
			Assert.All(page.Loads.Where(l => l.How != "back"), l => Assert.Equal(new[] { "SHS-BA-APP", "SHS-BA-DEVICE", "SHS-BA-OS" }, l.Headers.Keys.OrderBy(k => k)));

			// AllowedExternalLinks is static, so the finally below clears it for later tests; a
			// false entry asks before leaving the app.
			SettingsHelper.AllowedExternalLinks["homedelivery.example"] = true;
			SettingsHelper.AllowedExternalLinks["maps.example"] = false;
			try
			{
				// A null answer leaves the Wait! alert open for the test to tap.
				Alerts.Answer = null;
				WebCommands.FollowLink("https://maps.example/route");
				Assert.Equal("Wait!", Alerts.Showing.Single().Title);
				Alerts.Tap("No");
				Phone.Settle();
				WebCommands.FollowLink("https://maps.example/route");
				Alerts.Tap("Yes");
				Phone.Settle();
				// Only the Yes opened the route outside the app; the web view stays on the shop
				// page.
				Assert.Equal(new[] { "https://maps.example/route" }, DeviceState.StartedActivities.Select(i => i.Data?.ToString()));
				Assert.Equal(URLS.SHOP, page.Url);
			}
			finally { SettingsHelper.AllowedExternalLinks.Clear(); }
		}
	}

	[Fact]
	public void Bridge_HybridAppDataAndLegacyIds()
	{
		using (new TestDevice())
		{
			Phone.Launch();
			var page = WebCommands.Page;
			var view = (MainPageView)Screen.Top;

			// One payload drives several effects: cid sets the push user ID and customer number
			// and logs the user in, the token is stored under SHS-BA-TOKEN, orderDetails becomes a
			// conversion event and bHideAppNav hides the footer.
			WebCommands.Bridge("hybridAppData", "{\"cid\":4711,\"SHS_BA_TOKEN\":\"tok-9\",\"bHideAppNav\":true,\"orderDetails\":{\"orderId\":\"A-1\",\"orderQuantity\":2,\"orderTotal\":19.5}}");
			Assert.Equal("4711", JalmeTroManager.Instance.getRegisteredUserId());
			Assert.Equal(4711, UserInfoHelper.CustomerNumber);
			Assert.True(UserInfoHelper.IsUserLoggedIn);
			Assert.Equal("tok-9", DependencyService.Get<BiometricHelper>().ReadValueFromSecureStorage("SHS-BA-TOKEN"));
			var order = JalmeTroManager.Instance.ConversionEvents.Single();
			Assert.Equal(("A-1", 2, 19.5), (order.getOrderId(), order.getOrderQuantity(), order.getOrderAmount()));
			Assert.False(view.ShowAppNav);
			WebCommands.Bridge("hybridAppData", "{\"cid\":4711,\"bHideAppNav\":false}");
			Assert.True(view.ShowAppNav);

			// Unparsable data changes nothing and is logged as an error.
			WebCommands.Bridge("hybridAppData", "not json");
			Assert.Equal(4711, UserInfoHelper.CustomerNumber);
			Assert.Contains(DeviceState.Log.ToList(), l => l.Contains("Error Loading Hybrid App Data"));

			AppInfoHelper.Instance.LegacyClearTextAppID = null;
			WebCommands.Bridge("RawAppID", "app-77");
			WebCommands.Bridge("RawIAGUID", "iaguid-88");
			WebCommands.Bridge("AntiCSRFToken", "csrf-99");
			WebCommands.FollowLink(URLS.SHOP);
			// Splitting each cookie only on its first equals sign keeps any equals sign inside a
			// value intact.
			var cookies = page.Loads.Last().Cookies.Split("; ").Select(c => c.Split('=', 2)).ToDictionary(c => c[0], c => c[1]);
			Assert.Equal("iaguid-88", cookies["NA_IAGUID"]);
			Assert.True(cookies["NA_DEVICE_ID"].Length > 100);
			Assert.Equal("1", cookies["NA_DEVICE_ID_KEY"]);
			Assert.Equal("csrf-99", AppInfoHelper.Instance.AntiCSRFToken);
		}
	}

	[Fact]
	public void BiometricSignIn_ReloadsWithTokenOnlyWhenRecognised()
	{
		using (new TestDevice())
		{
			DeviceState.FingerprintSensor = DeviceState.FingerprintEnrolled = true;
			Phone.Launch();
			SettingsHelper.WriteItem(SettingsHelper.Item.EnableBiometricAppLevel, true);
			var page = WebCommands.Page;
			const string DATA = "{\"cid\":4711,\"SHS_BA_TOKEN\":\"tok-10\",\"bDisplayBioMetriclogin\":true}";
			bool bRecognised = false;
			int iPrompts = 0;
			DeviceState.FingerprintPrompt = (title, reason) => { iPrompts++; return bRecognised; };
			try
			{
				int iLoads = page.Loads.Count;
				// bDisplayBioMetriclogin, with the app-level setting on, makes the app prompt for
				// a fingerprint.
				WebCommands.Bridge("hybridAppData", DATA, URLS.ACCOUNT);
				MainLoop.RunUntil(() => iPrompts == 1, 5);
				Phone.Settle();
				Assert.Equal(1, iPrompts);
				// An unrecognised finger leaves the page unreloaded.
				Assert.Equal(iLoads, page.Loads.Count);

				bRecognised = true;
				WebCommands.Bridge("hybridAppData", DATA, URLS.ACCOUNT);
				MainLoop.RunUntil(() => page.Loads.Count > iLoads, 5);
				Assert.Equal(2, iPrompts);
				Assert.Equal(URLS.ACCOUNT, page.Loads.Last().Url);
				// Once the finger is recognised, the page is reloaded with the stored token sent
				// as a header.
				Assert.Equal("tok-10", page.Loads.Last().Headers["SHS-BA-TOKEN"]);
			}
			finally { DeviceState.FingerprintPrompt = null; }
		}
	}

	[Fact]
	public void PushSettingsThroughPage_ScriptCarriesValues_OfflineAlertInstead()
	{
		using (new TestDevice())
		{
			Phone.Launch();
			SettingsHelper.WriteItem(SettingsHelper.Item.PushPromotion, false);
			SettingsHelper.WriteItem(SettingsHelper.Item.PushServiceDelivery, true);
			var page = WebCommands.Page;

			// The first customer number on this device sends the push settings to the server through the page.
			WebCommands.Bridge("hybridAppData", "{\"cid\":5150}");
			// The script's arguments are the device ID, the push SDK's device ID, then promotion
			// and service delivery as "False" and "True", and a fixed "RSP".
			string szExpected = $"callService(\"{DependencyService.Get<IDeviceInfo>().GetDeviceId()}\", \"{JalmeTroManager.Instance.getDeviceId()}\", \"False\", \"True\", \"RSP\");";
			Assert.Equal(szExpected, page.Scripts.Last());
			// The script defining callService is run just before the call.
			Assert.StartsWith("function callService(", page.Scripts[page.Scripts.Count - 2]);

			Alerts.Answer = null;
			Phone.Network(false);
			int iScripts = page.Scripts.Count;
			// Offline, no script runs and a No Network alert shows instead.
			WebCommands.Bridge("hybridAppData", "{\"cid\":6160}");
			Assert.Equal(iScripts, page.Scripts.Count);
			Assert.Contains(Alerts.Showing, a => a.Title == "No Network");

			// Back online, the same customer's settings go out after all.
			Phone.Network(true);
			WebCommands.Bridge("hybridAppData", "{\"cid\":6160}");
			// The count rises by two, the definition and the call, as on the first send.
			Assert.Equal(iScripts + 2, page.Scripts.Count);
		}
	}
}
