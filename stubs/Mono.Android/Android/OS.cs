// Stand-in for Android.OS: Bundle, Build.VERSION (the level in StandIn.DeviceState.SdkInt) and Process (a kill is
// recorded in StandIn.DeviceState.KilledProcesses; this process goes on so the device can show what followed).
using System;
using StandIn;

namespace Android.OS
{
	public enum BuildVersionCodes { JellyBean = 16 }

	public partial class Bundle : Java.Lang.Object { }

	public static partial class Build
	{
		public static partial class VERSION
		{
			public static BuildVersionCodes SdkInt => (BuildVersionCodes)DeviceState.SdkInt;
		}
	}

	public static partial class Process
	{
		public static int MyPid() => Environment.ProcessId;

		public static void KillProcess(int pid)
		{
			lock (DeviceState.KilledProcesses) DeviceState.KilledProcesses.Add(pid);
			Android.Util.Log.Info("ActivityManager", "Killing " + pid);
		}
	}
}
