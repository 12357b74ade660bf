// Test helper: tests run one at a time (the app keeps statics, as on a phone); each TestDevice is a fresh device with its
// own data folder and default answers, and ends the app's process when disposed.
using System;
using System.IO;
using StandIn;
using StandIn.Device;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class TestDevice : IDisposable
{
	public TestDevice()
	{
		Phone.Quit();
		DeviceState.DataFolder = Path.Combine(Path.GetTempPath(), "solveto-test-" + Guid.NewGuid().ToString("N"));
		lock (DeviceState.Log) DeviceState.Log.Clear();
		lock (DeviceState.StartedActivities) DeviceState.StartedActivities.Clear();
		lock (DeviceState.PermissionRequests) DeviceState.PermissionRequests.Clear();
		lock (DeviceState.GrantedPermissions) DeviceState.GrantedPermissions.Clear();
		DeviceState.NotificationsEnabled = true;
		DeviceState.SdkInt = 33; DeviceState.FingerprintSensor = DeviceState.FingerprintEnrolled = true;
		DeviceState.NetworkOn = true;
		DeviceState.TalkBackOn = false;
		lock (DeviceState.Announcements) DeviceState.Announcements.Clear();
		Alerts.Answer = Alerts.DefaultAnswer;
		Phone.AnswerPermission = r => true;
	}

	public void Dispose()
	{
		Phone.Quit();
		try { Directory.Delete(DeviceState.DataFolder, true); } catch (IOException) { }
	}
}
