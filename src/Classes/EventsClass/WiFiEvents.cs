using System.Threading.Tasks;
using NativeWifi;

namespace appEP4_IoT.Classes.EventsClass
{
    /// <summary>
    /// Wi-Fi events of the first adapter (InitializeFirstAdapter, which nothing calls).
    /// </summary>
    public class WiFiEvents
    {
        public Task UpdateNetworkDataGridViewAsync(WlanClient.WlanInterface adapter)
        {
            return Task.CompletedTask;
        }
    }
}
