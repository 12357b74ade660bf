// Not an Android API: the device program's commands for what the shop's web page does (its pages can't be had): the page
// follows a link, the page's script calls the app's JavaScript bridge, and the user's finger on the fingerprint prompt.
// Also prints what the stand-in WebView was asked to load.
using System;
using System.Linq;
using System.Threading.Tasks;
using Selritra.CD.APP.SOLVETO;
using Selritra.CD.APP.SOLVETO.Droid;
using Platform = Xamarin.Forms.Platform.Android.Platform;

namespace StandIn.Device
{
	public static class WebCommands
	{
		/// <summary>The Android WebView showing the app's browser (WebNavigationManager.Browser); null before it is shown.</summary>
		public static Android.Webkit.WebView Page => WebNavigationManager.Instance.Browser == null ? null
			: Platform.GetRenderer(WebNavigationManager.Instance.Browser)?.NativeView as Android.Webkit.WebView;

		static Android.Webkit.WebView Shown => Page ?? throw new InvalidOperationException("no web page is shown");

		/// <summary>The page navigates to the URL (a link or a script), on the main thread as WebView's callbacks run.</summary>
		public static void FollowLink(string url)
		{
			var page = Shown;
			MainLoop.Run(() => page.FollowLink(url));
			Phone.Settle();
		}

		/// <summary>The page's script calls invokeBridgeAction(item, value, url); Android runs it on a background thread.</summary>
		public static void Bridge(string item, string value, string url = null)
		{
			var page = Shown;
			Task.Run(() => page.CallJavascriptInterface(HybridFormsWebViewRenderer.JSBridgeName, "invokeBridgeAction", item, value, url ?? page.Url)).Wait();
			Phone.Settle();
		}

		[Command("follow <url>", "the web page follows a link to the url")]
		static void Follow(string arg) { FollowLink(arg); Console.Write(Screen.Text()); }

		[Command("bridge <item> <value> [url]", "the web page calls the app's bridge, e.g. bridge hybridAppData {\"cid\":5}")]
		static void BridgeCommand(string arg)
		{
			string[] words = arg.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length < 2) { Console.WriteLine("usage: bridge <item> <value> [url]"); return; }
			bool hasUrl = words.Length > 2 && words[words.Length - 1].Contains("://");
			string value = string.Join(" ", words.Skip(1).Take(words.Length - (hasUrl ? 2 : 1)));
			Bridge(words[0], value, hasUrl ? words[words.Length - 1] : null);
			Console.Write(Screen.Text());
		}

		[Command("finger yes|no|cancel", "how the fingerprint prompt is answered: a known finger, an unknown one, or cancel")]
		static void Finger(string arg)
		{
			bool? answer = arg == "yes" ? true : arg == "no" ? false : (bool?)null;
			DeviceState.FingerprintPrompt = (title, reason) => { Console.WriteLine($"(fingerprint prompt '{title}: {reason}' answered {arg})"); return answer; };
		}

		[Command("cookie [name=value; …]", "the page sets a cookie (a session one without expires or max-age); then the page's cookies")]
		static void Cookie(string arg)
		{
			var page = Shown;
			if (arg.Length > 0) MainLoop.Run(() => Android.Webkit.CookieManager.Instance.SetCookie(page.Url, arg));
			Console.WriteLine("  cookies: " + Android.Webkit.CookieManager.Instance.GetCookie(page.Url));
		}

		[Command("web", "what the web view was asked to load (URL, headers, cookies) and the scripts it ran")]
		static void Web(string arg)
		{
			var page = Shown;
			foreach (var load in page.Loads.ToList())
				Console.WriteLine($"  {load.How} {load.Url}" + (load.Headers == null ? "" : " headers: " + string.Join(", ", load.Headers.Select(h => h.Key + "=" + h.Value)))
					+ (load.Cookies == null ? "" : " cookies: " + load.Cookies));
			foreach (var script in page.Scripts.ToList()) Console.WriteLine("  script: " + script);
		}
	}
}
