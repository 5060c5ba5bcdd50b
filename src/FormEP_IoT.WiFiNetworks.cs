/*
 * Finds the machine's first Wi-Fi adapter through the Windows Runtime Wi-Fi API and lists the
 * networks it can see. fn_Init requests access and stores that adapter in the form's WiFiAdapter
 * member, throwing if access is refused or none exists. The update button's handler repeats the
 * check and lookup itself, scans with its own local adapter object and fills the network combo
 * box, logging failures instead of throwing.
 */
using Microsoft.Management.Infrastructure;
using Microsoft.Management.Infrastructure.Options;
using System;
using System.Windows.Forms;
using System.Timers;
using NativeWifi;
using Windows.Devices.WiFi;
using System.Threading.Tasks;
using Windows.Devices.Enumeration;
using System.Linq;


namespace appEP4_IoT
{
    partial class FormEP_IoT
    {
        private async Task fn_Init()
        {
            // Access must be granted before an adapter can be opened; any status other than
            // Allowed ends initialisation here.
            var accessStatus = await WiFiAdapter.RequestAccessAsync();
            if (accessStatus != WiFiAccessStatus.Allowed)
            {
                throw new Exception("WiFiAccessStatus not allowed");
            }
            var wifiAdapterResults = await DeviceInformation.FindAllAsync(WiFiAdapter.GetDeviceSelector());
            // Only the first adapter in the list is used; a second adapter would be ignored.
            if (wifiAdapterResults.Count >= 1)
            {
                WiFiAdapter = await WiFiAdapter.FromIdAsync(wifiAdapterResults[0].Id);
            }
            else
            {
                throw new Exception("WiFi Adapter not found.");
            }
        }

        private async void btnUpdate2_Click(object sender, EventArgs e)
        {
            try
            {
                var accessStatus = await WiFiAdapter.RequestAccessAsync();
                if (accessStatus != WiFiAccessStatus.Allowed)
                {
                    // Returning here still runs the finally block, so the button is re-enabled
                    // although no scan took place.
                    return;
                }

                var wifiAdapterResults = await DeviceInformation.FindAllAsync(WiFiAdapter.GetDeviceSelector());
                if (wifiAdapterResults.Count >= 1)
                {
                    pnlUpdateNetworks.Invoke(new Action(() => { pnlUpdateNetworks.Enabled = true; }));
                    // Create a WiFi object from the first Wi-Fi adapter found on the device
                    var wifiAdapter = await WiFiAdapter.FromIdAsync(wifiAdapterResults[0].Id);

                    // Ensure the Button isn't enabled while doing a network scan
                    btnUpdate2.Invoke(new Action(() => { btnUpdate2.Enabled = false; }));

                    // Scan for networks
                    await wifiAdapter.ScanAsync();

                    // Clear and repopulate our combobox with the available Wi-Fi networks
                    cmbAvailableNetworks.Items.Clear();
                    // One SSID can appear in several report entries, for instance when several
                    // access points share it, so the Contains check keeps each name once; entries
                    // with an empty SSID are skipped.
                    foreach (var AvailableNetwork in wifiAdapter.NetworkReport.AvailableNetworks)
                    {
                        if (AvailableNetwork.Ssid != "")
                        {
                            if (!cmbAvailableNetworks.Items.Contains(AvailableNetwork.Ssid))
                                cmbAvailableNetworks.Items.Add(AvailableNetwork.Ssid);
                        }
                    }
                }
                else
                {
                    // With no adapter the panel is disabled instead, marshalled to the UI thread
                    // when the handler is not on it.
                    if (InvokeRequired)
                    {
                        this.Invoke(new Action(() =>
                        {
                            pnlUpdateNetworks.Invoke(new Action(() => { pnlUpdateNetworks.Enabled = false; }));
                        }));
                        return;
                    }
                    pnlUpdateNetworks.Invoke(new Action(() => { pnlUpdateNetworks.Enabled = false; }));
                }
            }
            catch (Exception ex)
            {
                // The error goes to the log through cm and is not rethrown, since a caller cannot
                // await an async void handler to catch it.
                cm.Make_Exception_Log_Save(sender, ex.ToString());
                isException = false;
            }
            finally
            {
                // The button disabled for the scan is enabled again, whether the scan ended or threw.
                btnUpdate2.Invoke(new Action(() => { btnUpdate2.Enabled = true; }));
            }
        }
    }
}
