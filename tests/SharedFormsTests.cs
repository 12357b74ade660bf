// Tests of the shared Forms code (002): deep-link parsing (job 8).
using System;
using System.Threading.Tasks;
using Selritra.CD.APP.SOLVETO;
using StandIn;
using StandIn.Device;
using Xunit;
using URLS = Selritra.CD.APP.SOLVETO.WebNavigationManager.URLS;

/// <summary>
/// xUnit makes a new instance for each test, so the constructor and Dispose give each test a fresh
/// device with the app launched.
/// </summary>
public class SharedFormsTests : IDisposable
{
	const string SCHEME = "com.selritra.homeservices://";
	/// <summary>
	/// The field initializer runs before the constructor body, so the device is reset before
	/// Phone.Launch.
	/// </summary>
	readonly TestDevice m_oDevice = new TestDevice();

	public SharedFormsTests()
	{
		Phone.Launch();
	}

	public void Dispose()
	{
		m_oDevice.Dispose();
	}

	[Fact]
	public void DeepLink_CommandAndTargetParsed_BadOnesRejected()
	{
		Assert.Equal(NavigationManager.DeepLinkCommand.webnav, NavigationManager.ParseDeepLink(new Uri(SCHEME + "webnav?url=/s/app/categories")));
		Assert.Equal(NavigationManager.DeepLinkCommand.view, NavigationManager.ParseDeepLink(new Uri(SCHEME + "view?name=SettingsPageView")));
		Assert.Equal(NavigationManager.DeepLinkCommand.urllink, NavigationManager.ParseDeepLink(new Uri("https://emails.shop.example/225/")));
		Assert.Equal(NavigationManager.DeepLinkCommand.invalid, NavigationManager.ParseDeepLink(new Uri(SCHEME + "format-disk?url=/s/")));

		// The url's /s/ prefix is dropped and its own query kept: "/s/app/categories?a=1" becomes
		// HOST_SECURE plus "app/categories?a=1".
		Assert.Equal(new Uri(URLS.HOST_SECURE + "app/categories?a=1"), URLS.ParseDeepLinkUri("?url=/s/app/categories?a=1"));
		// With no url parameter the home page comes back with IDL=4; a foreign host gives IDL=6.
		Assert.Equal(new Uri(URLS.HOME + "?IDL=4"), URLS.ParseDeepLinkUri("?next=/s/app"));
		Assert.Equal(new Uri(URLS.HOME + "?IDL=6"), URLS.ParseDeepLinkUri("?url=https://elsewhere.example/"));
	}
}
