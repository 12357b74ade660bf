// Stand-in for AndroidX.Core.App's NotificationManagerCompat (notifications on/off from StandIn.DeviceState) and
// ActivityCompat.RequestPermissions (the prompt is queued in StandIn.DeviceState.PermissionRequests; the user's answer,
// PermissionRequest.Answer, updates the device and calls the activity back as Android does).
using System;
using System.Linq;
using Android.Content.PM;
using StandIn;

namespace AndroidX.Core.App
{
	public partial class NotificationManagerCompat : Java.Lang.Object
	{
		public static NotificationManagerCompat From(Android.Content.Context context) => new NotificationManagerCompat();
		public bool AreNotificationsEnabled() => DeviceState.NotificationsEnabled;
	}

	public partial class ActivityCompat : Java.Lang.Object
	{
		public static void RequestPermissions(Android.App.Activity activity, string[] permissions, int requestCode)
		{
			lock (DeviceState.PermissionRequests) DeviceState.PermissionRequests.Add(new PermissionRequest(activity, permissions, requestCode));
		}
	}
}

namespace StandIn
{
	/// <summary>A system permission prompt waiting for the user.</summary>
	public class PermissionRequest
	{
		public PermissionRequest(Android.App.Activity activity, string[] permissions, int requestCode) { Activity = activity; Permissions = permissions; RequestCode = requestCode; }
		public Android.App.Activity Activity { get; }
		public string[] Permissions { get; }
		public int RequestCode { get; }

		/// <summary>The user allows or denies: the device records it and the activity gets OnRequestPermissionsResult.</summary>
		public void Answer(bool allow)
		{
			lock (DeviceState.PermissionRequests) DeviceState.PermissionRequests.Remove(this);
			foreach (var p in Permissions)
			{
				lock (DeviceState.GrantedPermissions) { if (allow) DeviceState.GrantedPermissions.Add(p); else DeviceState.GrantedPermissions.Remove(p); }
				if (p == Android.Manifest.Permission.PostNotifications) DeviceState.NotificationsEnabled = allow;
			}
			Activity.OnRequestPermissionsResult(RequestCode, Permissions, Permissions.Select(p => allow ? Permission.Granted : Permission.Denied).ToArray());
		}
	}
}
