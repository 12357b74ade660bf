using Selritra.CD.APP.SOLVETO;
using Selritra.CD.APP.SOLVETO.Droid;


[assembly: Xamarin.Forms.Dependency(typeof(Connectivity))]
namespace Selritra.CD.APP.SOLVETO.Droid
{
    public class Connectivity : IConnectivity
    {
        /// <summary>
        /// Determine whether the device running this app has any form of connectivity.
        /// </summary>
        /// <returns>the current connectivity state</returns>
        public eConnectivityState CheckNow()
        {
            bool hasConnection = false;

            Android.Net.ConnectivityManager cm = (Android.Net.ConnectivityManager)Android.App.Application.Context.GetSystemService(Android.Content.Context.ConnectivityService);

            int version = (int)Android.OS.Build.VERSION.SdkInt;
            // Level 21 is checked at run time so the older GetAllNetworkInfo path still runs on
            // earlier devices.
            if (version >= 21)  // Lollipop (5.0.0) = First version that supports NetworkCapabilities
            {
                Android.Net.NetworkCapabilities netCpb = null;
                Android.Net.NetworkInfo n = null;
                Android.Net.Network[] networks = cm.GetAllNetworks();

                foreach (Android.Net.Network ntwk in networks)
                {
                    netCpb = cm.GetNetworkCapabilities(ntwk);
                    if (netCpb != null)
                    {
                        if (netCpb.HasCapability(Android.Net.NetCapability.Internet))  // Indicates this network should be able to reach the internet.
                        {
                            // Below level 23 the Validated capability is not required, so any
                            // network that claims Internet counts.
                            if ((version < 23) ||  // Marshmallow (6.0.0)
                                                   // Indicates that connectivity on this network was successfully validated
                                (netCpb.HasCapability(Android.Net.NetCapability.Validated)))
                            {
                                n = cm.GetNetworkInfo(ntwk);
                                if (n != null)
                                {
                                    if (n.IsAvailable)
                                    {
                                        // Keeps looping while the result is false, so one
                                        // available but unconnected network does not end the
                                        // search.
                                        hasConnection = n.IsConnected;

                                        if (hasConnection) break;  // No need to iterate the rest of the Networks
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else  // Code for pre-Lollipop devices
            {
                Android.Net.NetworkInfo[] niList = cm.GetAllNetworkInfo();

                foreach (Android.Net.NetworkInfo ni in niList)
                {
                    if (ni != null)
                    {
                        if (ni.IsAvailable)
                        {
                            hasConnection = ni.IsConnected;

                            if (hasConnection) break;  // No need to iterate the rest of the Networks
                        }
                    }
                }
            }


            // Any failure to find a connected network, including an empty network list, reports
            // Disconnnected.
            if (hasConnection == false)
            {
                return eConnectivityState.Disconnnected;
            }
            else
            {
                return eConnectivityState.Connected;
            }
        }
    }
}
