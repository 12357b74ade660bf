// Job 1, launch: the device program starts the app as Android does; the first run merges the deployed settings, the push
// SDK is configured and registered with its preferences declared and the launch tracked, and the main page shows the
// home page (with visitor info) in the web view above the footer.
using System.Linq;
using com.jalmetro.manager;
using Selritra.CD.APP.SOLVETO;
using StandIn.Device;
using Xamarin.Forms;
using Xunit;

public class LaunchTests
{
	[Fact]
	public void Launch_ShowsHomePageWithFooter_AndSetsUpPush()
	{
		using (new TestDevice())
		{
			Phone.Launch();

			Assert.Equal("1", DependencyService.Get<ILocalSettings>().ReadItem("PublicEncryptionKeyID"));
			var sdk = JalmeTroManager.Instance;
			Assert.True(sdk.Configured);
			Assert.True(sdk.Registered);
			Assert.Subset(sdk.DeclaredPreferences.Keys.ToHashSet(), new[] { "PUSHSERVICEDELIVERY", "PUSHPROMOTION", "CUSTOMERNUMBER" }.ToHashSet());
			Assert.Contains("SOLVETO_LAUNCH", sdk.Events);

			Assert.IsType<MainPageView>(Screen.Top);
			Assert.StartsWith(WebNavigationManager.URLS.HOME, Screen.WebUrl);
			Assert.Contains("adobe_mc=", Screen.WebUrl);
			string screen = Screen.Text();
			foreach (string item in new[] { "Home", "Shop", "Settings", "Account" })
				Assert.Contains("\"" + item + "\" (tap)", screen);
		}
	}

	[Fact]
	public void SecondLaunch_DoesNotMergeDeployedSettingsAgain()
	{
		using (new TestDevice())
		{
			Phone.Launch();
			DependencyService.Get<ILocalSettings>().WriteItem("PublicEncryptionKeyID", "2");
			Phone.Quit();

			Phone.Launch();

			Assert.Equal("2", DependencyService.Get<ILocalSettings>().ReadItem("PublicEncryptionKeyID"));
		}
	}
}
