// Stand-in for Adobe Mobile Services (Com.Adobe.Mobile): Config's lifecycle calls, Analytics' states and actions are
// kept in inspectable lists; Visitor.AppendToURL appends the visitor's Marketing Cloud id (made once, kept in the
// device's data folder) and a timestamp as the adobe_mc query parameter, as the SDK does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using StandIn;

namespace Com.Adobe.Mobile
{
	/// <summary>One call recorded by the stand-in: its name and its context data as strings.</summary>
	public class AdobeCall
	{
		public AdobeCall(string name, IDictionary<string, Java.Lang.Object> data)
		{
			Name = name;
			Data = data?.ToDictionary(kv => kv.Key, kv => kv.Value?.ToString());
		}
		public string Name { get; }
		public IDictionary<string, string> Data { get; }
		public override string ToString() => Name + (Data == null ? "" : " {" + string.Join(", ", Data.Select(kv => kv.Key + "=" + kv.Value)) + "}");
	}

	public static partial class Config
	{
		public static Android.Content.Context Context { get; private set; }
		/// <summary>True between CollectLifecycleData and PauseCollectingLifecycleData.</summary>
		public static bool CollectingLifecycle { get; private set; }
		/// <summary>"CollectLifecycleData" and "PauseCollectingLifecycleData" calls, in order.</summary>
		public static readonly List<AdobeCall> LifecycleCalls = new List<AdobeCall>();

		public static void SetContext(Android.Content.Context context) { Context = context; }
		public static void CollectLifecycleData(Android.App.Activity activity) => CollectLifecycleData(activity, null);
		public static void CollectLifecycleData(Android.App.Activity activity, IDictionary<string, Java.Lang.Object> contextData)
		{
			CollectingLifecycle = true;
			lock (LifecycleCalls) LifecycleCalls.Add(new AdobeCall("CollectLifecycleData", contextData));
		}
		public static void PauseCollectingLifecycleData()
		{
			CollectingLifecycle = false;
			lock (LifecycleCalls) LifecycleCalls.Add(new AdobeCall("PauseCollectingLifecycleData", null));
		}
	}

	public static partial class Analytics
	{
		public static readonly List<AdobeCall> States = new List<AdobeCall>();
		public static readonly List<AdobeCall> Actions = new List<AdobeCall>();

		public static void TrackState(string state, IDictionary<string, Java.Lang.Object> contextData) { lock (States) States.Add(new AdobeCall(state, contextData)); }
		public static void TrackAction(string action, IDictionary<string, Java.Lang.Object> contextData) { lock (Actions) Actions.Add(new AdobeCall(action, contextData)); }
	}

	public static partial class Visitor
	{
		static string marketingCloudId;

		/// <summary>The visitor's Marketing Cloud id: 38 digits, made on first use and kept in DataFolder.</summary>
		public static string MarketingCloudId
		{
			get
			{
				if (marketingCloudId == null)
				{
					string path = Path.Combine(DeviceState.DataFolder, "adobe_mcid");
					if (!File.Exists(path))
					{
						var random = new Random();
						Directory.CreateDirectory(DeviceState.DataFolder);
						File.WriteAllText(path, string.Concat(Enumerable.Range(0, 38).Select(i => random.Next(i == 0 ? 1 : 0, 10))));
					}
					marketingCloudId = File.ReadAllText(path).Trim();
				}
				return marketingCloudId;
			}
		}

		public static string AppendToURL(string url)
		{
			if (string.IsNullOrEmpty(url)) return url;
			string visitor = "adobe_mc=" + Uri.EscapeDataString("MCMID=" + MarketingCloudId + "|TS=" + DateTimeOffset.UtcNow.ToUnixTimeSeconds());
			int hash = url.IndexOf('#');
			string fragment = hash < 0 ? "" : url.Substring(hash);
			string path = hash < 0 ? url : url.Substring(0, hash);
			return path + (path.Contains("?") ? "&" : "?") + visitor + fragment;
		}
	}
}
