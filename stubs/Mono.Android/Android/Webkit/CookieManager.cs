// Stand-in for Android.Webkit.CookieManager: the web views' cookie store. Cookies set with an expiry are persistent and
// Flush writes them to cookies.txt in the device's data folder, where the next launch finds them; session cookies
// live only as long as the process.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Android.Webkit
{
	public partial class CookieManager : Java.Lang.Object
	{
		sealed class Entry { public string Name, Value, Domain, Path; public DateTime? Expires; public bool HostOnly; }

		static CookieManager instance;
		string folder;
		readonly List<Entry> cookies = new List<Entry>();
		bool accept = true;

		static string FilePath { get { return Path.Combine(StandIn.DeviceState.DataFolder, "cookies.txt"); } }

		public static CookieManager Instance
		{
			get
			{
				lock (typeof(CookieManager))
				{
					// A new data folder is another device (a test's fresh one): nothing carries over.
					if (instance == null || instance.folder != StandIn.DeviceState.DataFolder)
					{
						instance = new CookieManager { folder = StandIn.DeviceState.DataFolder };
						if (File.Exists(FilePath))
							foreach (string[] f in File.ReadAllLines(FilePath).Select(l => l.Split('\t')).Where(f => f.Length == 6))
								instance.cookies.Add(new Entry { Domain = f[0], HostOnly = f[1] == "1", Path = f[2], Expires = new DateTime(long.Parse(f[3]), DateTimeKind.Utc), Name = f[4], Value = f[5] });
					}
					return instance;
				}
			}
		}

		public void SetAcceptCookie(bool accept) { this.accept = accept; }

		/// <summary>Takes a Set-Cookie value ("name=value; domain=…; path=…; expires=…; max-age=…") for the URL.</summary>
		public void SetCookie(string url, string value)
		{
			if (!accept || string.IsNullOrEmpty(value)) return;
			Uri uri = new Uri(url);
			string[] parts = value.Split(';');
			int eq = parts[0].IndexOf('=');
			if (eq <= 0) return;
			Entry e = new Entry { Name = parts[0].Substring(0, eq).Trim(), Value = parts[0].Substring(eq + 1).Trim(), Domain = uri.Host.ToLowerInvariant(), HostOnly = true, Path = "/" };
			foreach (string p in parts.Skip(1))
			{
				string[] kv = p.Split(new[] { '=' }, 2);
				string key = kv[0].Trim().ToLowerInvariant(), val = kv.Length > 1 ? kv[1].Trim() : "";
				if (key == "domain" && val != "") { e.Domain = val.TrimStart('.').ToLowerInvariant(); e.HostOnly = false; }
				else if (key == "path" && val.StartsWith("/")) e.Path = val;
				else if (key == "expires" && DateTime.TryParse(val, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out DateTime when)) e.Expires = e.Expires ?? when;
				else if (key == "max-age" && int.TryParse(val, out int secs)) e.Expires = DateTime.UtcNow.AddSeconds(secs);
			}
			lock (cookies)
			{
				cookies.RemoveAll(c => c.Name == e.Name && c.Domain == e.Domain && c.Path == e.Path);
				if (e.Expires == null || e.Expires > DateTime.UtcNow) cookies.Add(e);
			}
		}

		/// <summary>The "name=value; …" Cookie header the URL would be sent with, or null when none applies.</summary>
		public string GetCookie(string url)
		{
			if (!Uri.TryCreate(url, UriKind.Absolute, out Uri uri)) return null;
			string host = uri.Host.ToLowerInvariant();
			lock (cookies)
			{
				var sent = cookies.Where(c => (c.Expires == null || c.Expires > DateTime.UtcNow)
					&& (host == c.Domain || (!c.HostOnly && host.EndsWith("." + c.Domain)))
					&& uri.AbsolutePath.StartsWith(c.Path)).Select(c => c.Name + "=" + c.Value).ToList();
				return sent.Count == 0 ? null : string.Join("; ", sent);
			}
		}

		public bool HasCookies { get { lock (cookies) return cookies.Count > 0; } }

		public void RemoveSessionCookie() { lock (cookies) cookies.RemoveAll(c => c.Expires == null); }

		public void Flush()
		{
			Directory.CreateDirectory(StandIn.DeviceState.DataFolder);
			lock (cookies)
				File.WriteAllLines(FilePath, cookies.Where(c => c.Expires > DateTime.UtcNow).Select(c =>
					string.Join("\t", c.Domain, c.HostOnly ? "1" : "0", c.Path, c.Expires.Value.Ticks.ToString(), c.Name, c.Value)));
		}
	}
}
