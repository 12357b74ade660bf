// Stand-in for Microsoft.AppCenter, Microsoft.AppCenter.Analytics and Microsoft.AppCenter.Crashes (not served by NuGet
// here): nothing leaves the device; the started services, tracked events and tracked errors are kept in lists that the
// device program and tests read (AppCenter.StartedServices, Analytics.TrackedEvents, Crashes.TrackedErrors).
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Microsoft.AppCenter
{
	public static class AppCenter
	{
		public static readonly List<Type> StartedServices = new List<Type>();

		public static bool Configured { get; private set; }

		/// <summary>
		/// The appSecret is ignored here and nothing is sent anywhere, whereas the real SDK uses
		/// the secret to reach its backend.
		/// </summary>
		public static void Start(string appSecret, params Type[] services)
		{
			lock (StartedServices)
			{
				Configured = true;
				foreach (Type oService in services)
					if (!StartedServices.Contains(oService))
						StartedServices.Add(oService);
			}
		}

		internal static bool IsStarted(Type oService)
		{
			lock (StartedServices)
				return StartedServices.Contains(oService);
		}
	}
}

namespace Microsoft.AppCenter.Analytics
{
	public static class Analytics
	{
		public static readonly List<KeyValuePair<string, IDictionary<string, string>>> TrackedEvents = new List<KeyValuePair<string, IDictionary<string, string>>>();

		static bool s_bEnabled = true;

		/// <summary>
		/// The enabled flag lives only in this process here, while the real SDK keeps it across
		/// launches.
		/// </summary>
		public static Task SetEnabledAsync(bool enabled)
		{
			s_bEnabled = enabled;
			return Task.CompletedTask;
		}

		public static void TrackEvent(string name, IDictionary<string, string> properties = null)
		{
			if (!s_bEnabled || !AppCenter.IsStarted(typeof(Analytics)))
				return;
			lock (TrackedEvents)
				TrackedEvents.Add(new KeyValuePair<string, IDictionary<string, string>>(name, properties));
		}
	}
}

namespace Microsoft.AppCenter.Crashes
{
	public static class Crashes
	{
		public static readonly List<KeyValuePair<Exception, IDictionary<string, string>>> TrackedErrors = new List<KeyValuePair<Exception, IDictionary<string, string>>>();

		static bool s_bEnabled = true;

		public static Task SetEnabledAsync(bool enabled)
		{
			s_bEnabled = enabled;
			return Task.CompletedTask;
		}

		public static Task<bool> IsEnabledAsync()
		{
			return Task.FromResult(s_bEnabled && AppCenter.IsStarted(typeof(Crashes)));
		}

		public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
		{
			if (!s_bEnabled || !AppCenter.IsStarted(typeof(Crashes)))
				return;
			lock (TrackedErrors)
				TrackedErrors.Add(new KeyValuePair<Exception, IDictionary<string, string>>(exception, properties));
		}
	}
}
