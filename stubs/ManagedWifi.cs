// Stand-in for ManagedWifi (the Managed Wifi API, namespace NativeWifi, a wrapper of the Native Wi-Fi
// API), which only Windows has. The Wi-Fi adapter is a device; the program only names these types in
// code nothing calls, so this plain stand-in holds just the adapter it wraps.
using System.Net.NetworkInformation;

namespace NativeWifi
{
    public static class Wlan
    {
    }

    public class WlanClient
    {
        public class WlanInterface
        {
            public WlanInterface(NetworkInterface networkInterface)
            {
                NetworkInterface = networkInterface;
            }

            public NetworkInterface NetworkInterface { get; }
        }
    }
}
