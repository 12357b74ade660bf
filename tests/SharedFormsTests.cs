// Tests of the shared Forms code (002): deep links (job 8), the URL policy (job 4), settings reads, popups.
using System;
using System.Threading.Tasks;
using Selritra.CD.APP.SOLVETO;
using StandIn;
using StandIn.Device;
using Xunit;
using URLS = Selritra.CD.APP.SOLVETO.WebNavigationManager.URLS;

public class SharedFormsTests : IDisposable
{
	const string SCHEME = "com.selritra.homeservices://";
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

		Assert.Equal(new Uri(URLS.HOST_SECURE + "app/categories?a=1"), URLS.ParseDeepLinkUri("?url=/s/app/categories?a=1"));
		Assert.Equal(new Uri(URLS.HOME + "?IDL=4"), URLS.ParseDeepLinkUri("?next=/s/app"));
		Assert.Equal(new Uri(URLS.HOME + "?IDL=6"), URLS.ParseDeepLinkUri("?url=https://elsewhere.example/"));
	}

	[Fact]
	public void UrlPolicy_ForeignHostBlocked_StartPageRewritten()
	{
		Assert.True(WebNavigationManager.Instance.ShouldOverrideURLLoading("https://elsewhere.example/page", out string szOverride, out bool bBlocked));
		Assert.True(bBlocked);
		Assert.Null(szOverride);

		Assert.True(WebNavigationManager.Instance.ShouldOverrideURLLoading(URLS.HOST_SECURE + "?st=1", out szOverride, out bBlocked));
		Assert.Equal(URLS.HOME + "?st=m", szOverride);
	}

	[Fact]
	public void SettingsRead_DefaultUntilWritten()
	{
		SettingsHelper.RemoveItem(SettingsHelper.Item.EnableBiometricAppLevel);
		Assert.False(SettingsHelper.ReadItem<bool>(SettingsHelper.Item.EnableBiometricAppLevel, false).Value);
		Assert.Null(SettingsHelper.ReadItem<bool?>(SettingsHelper.Item.EnableBiometricAppLevel, (bool?)null));

		SettingsHelper.WriteItem(SettingsHelper.Item.EnableBiometricAppLevel, true);
		Assert.True(SettingsHelper.ReadItem<bool?>(SettingsHelper.Item.EnableBiometricAppLevel, (bool?)null));
		Assert.True(SettingsHelper.ReadItem<bool>(SettingsHelper.Item.EnableBiometricAppLevel, false).Value);
	}

	[Fact]
	public void ConfirmPopup_AnswerReturnedAndPopupClosed()
	{
		Task<bool> tAnswer = null;
		MainLoop.Run(() => tAnswer = new PopupService().ShowConfirmationDialogAsync("Wait!", "Leave the app?", "Leave", "Stay"));
		Assert.IsType<ConfirmPopup>(Screen.Top);

		Assert.True(Screen.Tap("Stay"));
		Assert.True(tAnswer.IsCompleted);
		Assert.False(tAnswer.Result);
		Assert.IsNotType<ConfirmPopup>(Screen.Top);
	}
}
