// Stand-in for Android.Net: Uri, and ConnectivityManager answering from StandIn.DeviceState.NetworkOn (one network,
// connected and validated while the network is on; none while it is off).
using System;
using System.Collections.Generic;
using StandIn;

namespace Android.Net
{
	public enum NetCapability { Internet = 12, Validated = 16 }

	public partial class Uri : Java.Lang.Object
	{
		readonly string uriString;
		Uri(string uriString) { this.uriString = uriString; }
		public static Uri Parse(string uriString) => new Uri(uriString);
		public override string ToString() => uriString;
	}

	public partial class Network : Java.Lang.Object { }

	public partial class NetworkCapabilities : Java.Lang.Object
	{
		readonly bool on;
		internal NetworkCapabilities(bool on) { this.on = on; }
		/// <summary>
		/// Every capability answers the same network-on flag here, whereas Android reports each
		/// capability separately.
		/// </summary>
		public bool HasCapability(NetCapability capability) => on;
	}

	public partial class NetworkInfo : Java.Lang.Object
	{
		readonly bool on;
		internal NetworkInfo(bool on) { this.on = on; }
		public bool IsAvailable => on;
		public bool IsConnected => on;
	}

	public partial class ConnectivityManager : Java.Lang.Object
	{
		public Network[] GetAllNetworks() => DeviceState.NetworkOn ? new[] { new Network() } : new Network[0];
		public NetworkCapabilities GetNetworkCapabilities(Network network) => new NetworkCapabilities(DeviceState.NetworkOn);
		public NetworkInfo GetNetworkInfo(Network network) => new NetworkInfo(DeviceState.NetworkOn);
		public NetworkInfo[] GetAllNetworkInfo() => DeviceState.NetworkOn ? new[] { new NetworkInfo(true) } : new NetworkInfo[0];
	}
}
