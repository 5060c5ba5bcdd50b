// Stand-in for ManagedWifi (the Native Wi-Fi API wrapper), which only Windows has. The Wi-Fi adapter
// is a device; the program only names these types in a method nothing calls, so this plain stand-in
// holds just the adapter it wraps.
using System.Net.NetworkInformation;

namespace ManagedWifi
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
