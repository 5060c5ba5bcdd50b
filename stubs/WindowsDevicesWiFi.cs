// Stand-in for the Windows Runtime Wi-Fi API (Windows.Devices.WiFi, Windows.Devices.Enumeration),
// which only Windows has. The Wi-Fi adapter is a device: this plain stand-in has one adapter when the
// file named by the environment variable EP4_IOT_WIFI_NETWORKS exists, and its scan reports the
// SSIDs listed in that file, one per line. With no such file there is no adapter.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Windows.Devices.Enumeration;

namespace Windows.Devices.WiFi
{
    public enum WiFiAccessStatus { Unspecified, Allowed, DeniedByUser, DeniedBySystem }

    public class WiFiAvailableNetwork
    {
        public string Ssid { get; internal set; }
    }

    public class WiFiNetworkReport
    {
        public IReadOnlyList<WiFiAvailableNetwork> AvailableNetworks { get; internal set; } = new List<WiFiAvailableNetwork>();
    }

    public class WiFiAdapter
    {
        internal const string NetworksVariable = "EP4_IOT_WIFI_NETWORKS";
        internal static string NetworksFile => Environment.GetEnvironmentVariable(NetworksVariable);

        public WiFiNetworkReport NetworkReport { get; private set; } = new WiFiNetworkReport();

        public static Task<WiFiAccessStatus> RequestAccessAsync() => Task.FromResult(WiFiAccessStatus.Allowed);

        public static string GetDeviceSelector() => "WiFiAdapter";

        public static Task<WiFiAdapter> FromIdAsync(string deviceId) => Task.FromResult(new WiFiAdapter());

        public Task ScanAsync()
        {
            return Task.Run(() =>
            {
                NetworkReport = new WiFiNetworkReport
                {
                    AvailableNetworks = File.ReadAllLines(NetworksFile)
                        .Select(line => new WiFiAvailableNetwork { Ssid = line.Trim() })
                        .ToList()
                };
            });
        }
    }
}

namespace Windows.Devices.Enumeration
{
    public class DeviceInformation
    {
        public string Id { get; private set; }

        public static Task<IReadOnlyList<DeviceInformation>> FindAllAsync(string selector)
        {
            var found = new List<DeviceInformation>();
            string file = Windows.Devices.WiFi.WiFiAdapter.NetworksFile;
            if (selector == Windows.Devices.WiFi.WiFiAdapter.GetDeviceSelector() && !string.IsNullOrEmpty(file) && File.Exists(file))
                found.Add(new DeviceInformation { Id = file });
            return Task.FromResult<IReadOnlyList<DeviceInformation>>(found);
        }
    }
}
