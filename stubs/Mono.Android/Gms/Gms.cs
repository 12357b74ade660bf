// Stand-in for Google Play Services: Android.Gms.Common (availability answered from StandIn.DeviceState.PlayServicesStatus)
// and Android.Gms.Tasks (a completed task that calls its success listener).
using System;
using StandIn;

namespace Android.Gms.Common
{
	public partial class ConnectionResult : Java.Lang.Object
	{
		public const int Success = 0;
		public const int ServiceMissing = 1;
		public const int ServiceVersionUpdateRequired = 2;
		public const int ServiceDisabled = 3;
		public const int ServiceInvalid = 9;
	}

	public partial class GoogleApiAvailability : Java.Lang.Object
	{
		public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability();

		public int IsGooglePlayServicesAvailable(Android.Content.Context context) => DeviceState.PlayServicesStatus;

		public bool IsUserResolvableError(int errorCode) => errorCode == ConnectionResult.ServiceMissing || errorCode == ConnectionResult.ServiceVersionUpdateRequired
			|| errorCode == ConnectionResult.ServiceDisabled || errorCode == ConnectionResult.ServiceInvalid;

		public string GetErrorString(int errorCode)
		{
			// Only these five codes get a name here. Others, such as 4, give
			// UNKNOWN_ERROR_CODE(4), whereas Play Services names them (SIGN_IN_REQUIRED).
			switch (errorCode)
			{
				case ConnectionResult.Success: return "SUCCESS";
				case ConnectionResult.ServiceMissing: return "SERVICE_MISSING";
				case ConnectionResult.ServiceVersionUpdateRequired: return "SERVICE_VERSION_UPDATE_REQUIRED";
				case ConnectionResult.ServiceDisabled: return "SERVICE_DISABLED";
				case ConnectionResult.ServiceInvalid: return "SERVICE_INVALID";
			}
			return "UNKNOWN_ERROR_CODE(" + errorCode + ")";
		}
	}
}

namespace Android.Gms.Tasks
{
	public interface IOnSuccessListener
	{
		void OnSuccess(Java.Lang.Object result);
	}

	/// <summary>A task that has already completed; a success listener added to a successful one is called at once.</summary>
	public partial class Task : Java.Lang.Object
	{
		public bool IsSuccessful { get; private set; }
		public Java.Lang.Object Result { get; private set; }
		public Java.Lang.Exception Exception { get; private set; }

		internal static Task Succeeded(Java.Lang.Object result) => new Task { IsSuccessful = true, Result = result };
		internal static Task Failed(Java.Lang.Exception exception) => new Task { Exception = exception };

		public Task AddOnSuccessListener(IOnSuccessListener listener)
		{
			// Runs the listener at once on the calling thread, where Play Services posts it to the
			// main thread.
			if (IsSuccessful) listener.OnSuccess(Result);
			return this;
		}
	}
}
