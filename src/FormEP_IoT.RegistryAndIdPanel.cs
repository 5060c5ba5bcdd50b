using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Microsoft.Win32;
using NativeWifi;
using appEP4_IoT.Classes.EventsClass;

namespace appEP4_IoT
{
    public partial class FormEP_IoT : System.Windows.Forms.Form
    {
        #region Registry
        // The program's settings live under HKEY_CURRENT_USER\Software\appEP4_IoT.
        private const string sRegistryKey = "Software\\appEP4_IoT";

        public string readRegistry(string sKey)
        {
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(sRegistryKey))
                return rk?.GetValue(sKey)?.ToString() ?? "";
        }

        public void saveRegistry(string sKey, string sValue)
        {
            using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(sRegistryKey))
                rk.SetValue(sKey, sValue);
        }

        /// <summary>
        /// Creates the keys that the start reads when they are missing: the working folder and
        /// the language (1 Portuguese).
        /// </summary>
        public void existRegistry()
        {
            if (readRegistry("Path") == "")
                saveRegistry("Path", System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "appEP4_IoT"));
            if (readRegistry("LanguageNumberEP4_IoT") == "")
                saveRegistry("LanguageNumberEP4_IoT", "1");
        }
        #endregion

        #region Identification panel
        /// <summary>
        /// Shows the identity of the device (or of the opened file) in the identification panel
        /// once bAlreadyIdentified is set, and clears it otherwise.
        /// </summary>
        public void makeIdentificationPanel()
        {
            SafeInvoke(() =>
            {
                if (bAlreadyIdentified)
                {
                    lblHardware.Text = EQUIPMENT == 121 ? "EP3 IoT" : "EP4 IoT";
                    lblNumeroSerie.Text = iNumeroSerie.ToString();
                    lblDataCalibragem.Text = dCalibragem.ToShortDateString();
                    lblVersaoFirmware.Text = sFirmwareVersion;
                    lblVersaoHardware.Text = sHardwareVersion;
                    lblVersaoSoftware.Text = sSoftwareVersion;
                    // The status page needs a relay (mode 1); Make_Update_Layout turns it off in mode 0.
                    btnPage06.Enabled = iModoExecucao == 1;
                    Make_Update_Layout();
                    miFilePrint.Enabled = true;
                }
                else
                {
                    lblHardware.Text = lblNumeroSerie.Text = lblDataCalibragem.Text = "";
                    lblVersaoFirmware.Text = lblVersaoHardware.Text = lblVersaoSoftware.Text = lblCodigoProduto.Text = "";
                }
            });
        }
        #endregion

        #region Wi-Fi (ManagedWifi)
        private NetworkInterface[] wirelessAdapters;
        private WlanClient.WlanInterface mAdapter;
        private readonly WiFiEvents wifiEvents = new WiFiEvents();

        private NetworkInterface[] GetLocalAdapters()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(nic => nic.NetworkInterfaceType == NetworkInterfaceType.Wireless80211).ToArray();
        }
        #endregion
    }
}
