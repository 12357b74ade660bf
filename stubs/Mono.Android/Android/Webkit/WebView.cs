// Stand-in for Android.Webkit.WebView, WebViewClient, WebSettings, IValueCallback and JavascriptInterfaceAttribute.
// The shop's pages can't be had, so the WebView fetches nothing: it records what it is asked to load (URL, headers,
// the cookies the CookieManager holds for it) and the scripts it is asked to run, keeps a back history, and reports
// page start and finish to its client. What the page itself does (follow a link, call a JavaScript interface) comes
// in through FollowLink and CallJavascriptInterface, which the device program and tests use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;

namespace Android.Webkit
{
	public partial class WebView : Android.Views.View
	{
		/// <summary>Not Android API: one page load as the stand-in saw it.</summary>
		public sealed class PageLoad
		{
			public string Url, How, Cookies;
			public IDictionary<string, string> Headers;
			public override string ToString() { return How + " " + Url; }
		}

		WebViewClient client;
		readonly List<string> backStack = new List<string>();
		/// <summary>Not Android API: every load, reload and back navigation, oldest first.</summary>
		public readonly List<PageLoad> Loads = new List<PageLoad>();
		/// <summary>Not Android API: every script handed to EvaluateJavascript, oldest first.</summary>
		public readonly List<string> Scripts = new List<string>();
		/// <summary>Not Android API: the objects added with AddJavascriptInterface, by their JavaScript name.</summary>
		public readonly Dictionary<string, Java.Lang.Object> JavascriptInterfaces = new Dictionary<string, Java.Lang.Object>();

		public WebView(Context context) : base(context) { }

		public WebSettings Settings { get; } = new WebSettings();
		public string Url { get; private set; }

		public void SetWebViewClient(WebViewClient client) { this.client = client; }

		public void LoadUrl(string url, IDictionary<string, string> additionalHttpHeaders)
		{
			backStack.Add(url);
			Show(url, "load", additionalHttpHeaders == null ? null : new Dictionary<string, string>(additionalHttpHeaders));
		}

		public bool CanGoBack() { return backStack.Count > 1; }
		public void GoBack()
		{
			if (!CanGoBack()) return;
			backStack.RemoveAt(backStack.Count - 1);
			Show(backStack[backStack.Count - 1], "back", null);
		}

		/// <summary>Reloads the current page with the headers of its last load.</summary>
		public void Reload()
		{
			if (Url == null) return;
			PageLoad last = Loads.LastOrDefault(l => l.Url == Url && l.Headers != null);
			Show(Url, "reload", last?.Headers);
		}

		/// <summary>No script engine here: the script is recorded and answers "null", as a script with no value does.</summary>
		public void EvaluateJavascript(string script, IValueCallback resultCallback)
		{
			lock (Scripts) Scripts.Add(script);
			resultCallback?.OnReceiveValue(new Java.Lang.String("null"));
		}

		public void AddJavascriptInterface(Java.Lang.Object obj, string interfaceName)
		{
			JavascriptInterfaces[interfaceName] = obj;
		}

		void Show(string url, string how, IDictionary<string, string> headers)
		{
			Url = url;
			lock (Loads) Loads.Add(new PageLoad { Url = url, How = how, Headers = headers, Cookies = CookieManager.Instance.GetCookie(url) });
			client?.OnPageStarted(this, url, null);
			client?.OnPageFinished(this, url);
		}

		/// <summary>Not Android API: the page navigates to a URL (a link or a script). As on Android the client is asked
		/// first; when it does not take the load over, the view loads the URL itself, without extra headers.</summary>
		public void FollowLink(string url)
		{
			if (client != null && client.ShouldOverrideUrlLoading(this, url)) return;
			backStack.Add(url);
			Show(url, "link", null);
		}

		/// <summary>Not Android API: the page's script calls a method of an added interface. As on Android only methods
		/// marked [JavascriptInterface] are reachable, by their Java name ([Export]) or else their own name.</summary>
		public void CallJavascriptInterface(string interfaceName, string method, params object[] args)
		{
			if (!JavascriptInterfaces.TryGetValue(interfaceName, out Java.Lang.Object obj))
				throw new InvalidOperationException("The page has no JavaScript interface '" + interfaceName + "'.");
			MethodInfo target = obj.GetType().GetMethods().FirstOrDefault(m => m.GetCustomAttribute<JavascriptInterfaceAttribute>() != null
				&& (m.GetCustomAttribute<Java.Interop.ExportAttribute>()?.Name ?? m.Name) == method && m.GetParameters().Length == args.Length);
			if (target == null)
				throw new InvalidOperationException("'" + interfaceName + "' has no JavaScript method '" + method + "' taking " + args.Length + " arguments.");
			target.Invoke(obj, args);
		}
	}

	public partial class WebViewClient : Java.Lang.Object
	{
		public virtual bool ShouldOverrideUrlLoading(WebView view, string url) { return false; }
		public virtual void OnPageStarted(WebView view, string url, Android.Graphics.Bitmap favicon) { }
		public virtual void OnPageFinished(WebView view, string url) { }
	}

	public partial class WebSettings : Java.Lang.Object
	{
		public bool JavaScriptEnabled { get; set; }
		public bool DomStorageEnabled { get; set; }
	}

	public partial interface IValueCallback
	{
		void OnReceiveValue(Java.Lang.Object value);
	}

	[AttributeUsage(AttributeTargets.Method)]
	public partial class JavascriptInterfaceAttribute : Attribute { }
}
