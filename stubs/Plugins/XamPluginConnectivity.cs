// Stand-in for Xam.Plugin.Connectivity (not served by NuGet here): CrossConnectivity.Current raises ConnectivityChanged and
// ConnectivityTypeChanged when the stand-in device's network (StandIn.DeviceState.NetworkOn) goes on or off.
using System;
using Plugin.Connectivity.Abstractions;

namespace Plugin.Connectivity.Abstractions
{
	public class ConnectivityChangedEventArgs : EventArgs
	{
		public bool IsConnected { get; set; }
	}

	public class ConnectivityTypeChangedEventArgs : EventArgs
	{
		public bool IsConnected { get; set; }
	}

	public delegate void ConnectivityChangedEventHandler(object sender, ConnectivityChangedEventArgs e);
	public delegate void ConnectivityTypeChangedEventHandler(object sender, ConnectivityTypeChangedEventArgs e);

	/// <summary>
	/// The plugin's IConnectivity also reports state, such as IsConnected and the connection types;
	/// this stub offers only the two events.
	/// </summary>
	public interface IConnectivity
	{
		event ConnectivityChangedEventHandler ConnectivityChanged;
		event ConnectivityTypeChangedEventHandler ConnectivityTypeChanged;
	}
}

namespace Plugin.Connectivity
{
	public static class CrossConnectivity
	{
		public static IConnectivity Current { get; } = new DeviceConnectivity();

		class DeviceConnectivity : IConnectivity
		{
			public event ConnectivityChangedEventHandler ConnectivityChanged;
			public event ConnectivityTypeChangedEventHandler ConnectivityTypeChanged;

			public DeviceConnectivity()
			{
				StandIn.DeviceState.NetworkChanged += (bOn) =>
				{
					ConnectivityChanged?.Invoke(this, new ConnectivityChangedEventArgs { IsConnected = bOn });
					ConnectivityTypeChanged?.Invoke(this, new ConnectivityTypeChangedEventArgs { IsConnected = bOn });
				};
			}
		}
	}
}
