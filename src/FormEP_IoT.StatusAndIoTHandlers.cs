/*
 * Starts and stops live status polling by flipping the shared isOnTheStatus flag, and locks the
 * controls that must not be used while polling runs. It also sends a reset command for the stored
 * temperature extremes over the serial port, saves the txtResult log to a file the user picks, and
 * opens a map dialog to edit coordinates. The first digit of the product code, 3 or 4, picks the
 * folder, file extension and equipment name used by the save and map handlers. Smaller handlers
 * show and hide the temperature color legend, copy the MAC address while blinking a border, toggle
 * the DNS fields, refresh translated texts after a language change, and select the text of a
 * numeric box on click or focus.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;
using Microsoft.Win32;
using appEP4_IoT.Forms;
using System.Deployment.Application;
using System.Management;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace appEP4_IoT
{
	public partial class FormEP_IoT : Form
	{
        /// <summary>
        /// Toggles live status polling. isOnTheStatus holds the polling state, and this handler
        /// changes it only inside Task.Run, after the wait loop sees the expected value. The
        /// controls are only updated after that await, through SafeInvoke.
        /// </summary>
        private async void btnStatusRun_MouseClick(object sender, MouseEventArgs e)
        {
            // The current flag value picks the branch: true means polling is running and this
            // click stops it, false means this click starts it.
            if (isOnTheStatus)
            {
                // The wait runs on a pool thread so the UI thread is not blocked. It exits at once
                // when the flag still reads true, otherwise it checks every 100 ms until the flag
                // does, and then it clears the flag.
                await Task.Run(async () => 
                {
                    while (!isOnTheStatus)
                    {
                        await Task.Delay(100);
                    }

                    isOnTheStatus = false;
                });

                // Restores the idle look, a blue Run button with the play icon. Both temperature
                // reset buttons are enabled again, whatever the firmware version.
                SafeInvoke(() => {

                    btnStatusRun.BackColor = Color.FromArgb(0, 153, 204);

                    btnStatusRun.Text = mTR("Executar");
                    btnStatusRun.Image = global::appEP4_IoT.Properties.Resources.icons8_reproduzir_30;
                    btnStatusResetMinimumTemperatures.Enabled = true;
                    btnStatusResetMaximumTemperatures.Enabled = true;

                    // Saving is offered only when the log box has text, so a run that logged
                    // nothing leaves the save button disabled.
                    if (txtResult.Text != "")
                        btnStatusFileSave.Enabled = true;
                    else
                        btnStatusFileSave.Enabled = false;

                    // The sensor-mode picture box is unlocked again here, after being locked while
                    // polling ran.
                    pbxSensorsMode.Enabled = true;
                });
            }
            else
            {
                // This mirrors the stop path. It waits, checking every 100 ms, until the flag
                // reads false, and then sets it so polling starts.
                await Task.Run(async () =>
                {
                    while(isOnTheStatus)
                    {
                        await Task.Delay(100);
                    }

                    isOnTheStatus = true;
                });

                SafeInvoke(() => {
                    
                    // While polling runs, the button turns red and shows the Stop text and icon.
                    btnStatusRun.BackColor = Color.FromArgb(255, 90, 90);

                    btnStatusRun.Text = mTR("Parar");
                    btnStatusRun.Image = global::appEP4_IoT.Properties.Resources.icons8_parar_30;

                    /*
						No Firmware 3.02 o reset de temperaturas foi descontinuado, e o método usado tokem utilizado
						para poder armazenar as temperaturas da máquina caso ela seja desligada.
                     */

                    if (ftFirmwareVersion >= 3.02f) btnStatusResetMinimumTemperatures.Enabled = false;

                    // While polling runs, the maximum reset, the save and the sensor-mode controls
                    // are locked unconditionally. The minimum reset is locked only for firmware
                    // 3.02 or later; otherwise it keeps its current state.
                    btnStatusResetMaximumTemperatures.Enabled = false;
                    btnStatusFileSave.Enabled = false;
                    pbxSensorsMode.Enabled = false;
                });
            }

        }

        #region Global Trigger

        /// <summary>
        /// Both temperature reset buttons share this handler. The sender's name picks the position
        /// byte, which is sent with command 0x6A and a 1000 ms timeout.
        /// </summary>
        private void btnStatusResetMaximumTemperatures_MouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {

            // BYTES USADOS PARA ESSA TRANSMISSÃO

            iTimeout = 1000;

            iCommand = 0x6A;
            int level = 0;

            cm.IEquipment = EQUIPMENT;

            // If the sender is neither button, iPosition keeps whatever value it last held.
            if (sender.GetType() == typeof(Button) && ((Button)sender).Name.ToString() == "btnStatusResetMaximumTemperatures")
                iPosition = 0x02;

            if (sender.GetType() == typeof(Button) && ((Button)sender).Name.ToString() == "btnStatusResetMinimumTemperatures")
                iPosition = 0x01;

            // Makes up to three attempts, and a return of 1 counts as success: the received bytes
            // are copied and retrying stops. Example: fail, fail, success gives level 1 on the
            // third try, while three failures leave level 0.
            for (int i = 0; i < 3; i++)
            {
                if (cm.TriggerRX_WithReturn_2ByteContent(mySerialPort, iTimeout, iCommand, iPosition, iB2B) == 1)
                {
                    bReceivedData = cm.BReceivedData;
                    level = 1;
                    break;
                }
            }

            //  EM CASO DE SUCESSO
            if (level == 1)
            {
                sMsg = mTR("TransmissaoSucesso");
                MessageBox.Show("     " + sMsg, mTR("Informacao"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // isReseted records whether this reset attempt succeeded; the failure path below
                // sets it to false.
                isReseted = true;
            }

            //  EM CASO DE INSUCESSO
            if (level == 0)
            {
                string s = mTR("OAplicativoTentouVariasTransmissoes");
                s = s + "\n\n     " + mTR("NenhumSucesso");
                // The failure box title carries the code E6 after the translated warning word.
                MessageBox.Show("     " + s, mTR("Atencao") + " - E6", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                isReseted = false;
            }
        }
        #endregion

        #region WEBLOG (Data Log)
        /// <summary>
        /// Writes each line of txtResult to a file the user picks, starting in a model folder under
        /// the directory stored in the registry value "Path".
        /// </summary>
        private void btnStatusFileSave_MouseClick(object sender, MouseEventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = mTR("SalvaConfiguracao");
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;
            // The name becomes "AD" + yyMMdd, whatever the current culture's date format.
            string sDiaMesAno = DateTime.Now.ToString("yyMMdd");

            // The first character of sProductCode must be a digit: Substring throws on an empty
            // code and Convert.ToInt16 throws on a non-digit. Only 3 and 4 set a filter, folder
            // and name; any other digit opens the dialog without them.
            int iModel = Convert.ToInt16(sProductCode.Substring(0, 1));
            if (iModel == 3)
            {
                sfd.Filter = mTR("ArquivosEP3_IoT");
                // The model folder is created when it is missing so the dialog can open in it.
                // Example: model 4 gives the folder Path\EP4_IoT and the name "AD" + yyMMdd +
                // ".E4I".
                if (!System.IO.Directory.Exists(readRegistry("Path") + "\\EP3_IoT"))
                    System.IO.Directory.CreateDirectory(readRegistry("Path") + "\\EP3_IoT");
                sfd.InitialDirectory = readRegistry("Path") + "\\EP3_IoT";
                sfd.FileName = "AD" + sDiaMesAno + ".E3I";
            }
            if (iModel == 4)
            {
                sfd.Filter = mTR("ArquivosEP4_IoT");
                if (!System.IO.Directory.Exists(readRegistry("Path") + "\\EP4_IoT"))
                    System.IO.Directory.CreateDirectory(readRegistry("Path") + "\\EP4_IoT");
                sfd.InitialDirectory = readRegistry("Path") + "\\EP4_IoT";
                sfd.FileName = "AD" + sDiaMesAno + ".E4I";
            }

            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (sfd.FileName != string.Empty)
                {
                    // The file is emptied first and then opened for append, so an existing file is
                    // overwritten, not extended.
                    System.IO.File.WriteAllText(sfd.FileName, string.Empty);
                    System.IO.StreamWriter SW;
                    SW = new System.IO.StreamWriter(sfd.FileName, true);
                    // Each line gets "\r\n" after it, so the file ends with a line break even when
                    // the text box does not.
                    for (int i = 0; i < txtResult.Lines.Count(); i++)
                    {
                        SW.Write(txtResult.Lines[i] + "\r\n");
                    }
                    SW.Close();
                    // The message shows the file name, taken as the last part of the full path
                    // split on backslashes, and then shows the full path on a second line.
                    string[] sPathParts = sfd.FileName.Split('\\');
                    sMsg = "     " + mTR("OArquivo") + " '" + sPathParts[sPathParts.Length - 1] + "' " + mTR("FoiGravado") + "... \r\n \r\n";
                    sMsg = sMsg + "     O caminho: " + sfd.FileName;
                    MessageBox.Show(sMsg, mTR("Informacao"),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        #endregion

        /// <summary>
        /// Places the legend panel at a fixed point and shows it once per hover. isOnTop stops
        /// repeated hover events from showing it again until a leave or a click clears the flag.
        /// </summary>
        private void pbxScalaTC_MouseHover(object sender, EventArgs e)
        {
            if (!isOnTop)
            {
                pnlTemperaturesXColors.Location = new System.Drawing.Point(1060, 108);
                pnlTemperaturesXColors.BringToFront();
                pnlTemperaturesXColors.Visible = true;
                isOnTop = true;
            }
        }

        private void pbxScalaTC_MouseLeave(object sender, EventArgs e)
        {
            pnlTemperaturesXColors.Visible = false;
            isOnTop = false;
        }

        private void pbxScalaTC_MouseEnter(object sender, EventArgs e)
        {
            
        }

        #region Copy Characters to Clipboard and Animation
        /// <summary>
        /// Copies the MAC label text to the clipboard and then blinks the surrounding border as
        /// visible feedback.
        /// </summary>
        private async void pbxCPY_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(lblMACAddress.Text);
            // Blinks the border three times, 500 ms on and 500 ms off. The waits are awaited, so
            // the window keeps painting meanwhile.
            for (int i = 0; i < 3; i++)
            {
                pnlBorder.BorderStyle = BorderStyle.FixedSingle;
                await System.Threading.Tasks.Task.Delay(500);
                pnlBorder.BorderStyle = BorderStyle.None;
                await System.Threading.Tasks.Task.Delay(500);
            }
            // A new border style makes the panel anew over the address (Mono): the address goes back on top.
            lblMACAddress.BringToFront();
        }
        #endregion

        #region DNS - Clique do radiobutton ON / OFF
        /// <summary>
        /// Enables all eight DNS fields, primary P01 to P04 and secondary S01 to S04. If the WLAN
        /// IP option is off, it is checked and its own click handler runs with the same arguments,
        /// so choosing DNS also applies the WLAN IP choice.
        /// </summary>
        private void rdbDNS_On_MouseClick(object sender, MouseEventArgs e)
        {
            nudDNS_P01.Enabled = true;
            nudDNS_P02.Enabled = true;
            nudDNS_P03.Enabled = true;
            nudDNS_P04.Enabled = true;
            nudDNS_S01.Enabled = true;
            nudDNS_S02.Enabled = true;
            nudDNS_S03.Enabled = true;
            nudDNS_S04.Enabled = true;

            if (rdbIPWLAN_On.Checked == false)
            {
                rdbIPWLAN_On.Checked = true;
                rdbIPWLAN_On_MouseClick(sender, e);
            }
        }
        private void rdbDNS_Off_MouseClick(object sender, MouseEventArgs e)
        {
            nudDNS_P01.Enabled = false;
            nudDNS_P02.Enabled = false;
            nudDNS_P03.Enabled = false;
            nudDNS_P04.Enabled = false;
            nudDNS_S01.Enabled = false;
            nudDNS_S02.Enabled = false;
            nudDNS_S03.Enabled = false;
            nudDNS_S04.Enabled = false;

            nudDNS_P01.Value = 8;
            nudDNS_P02.Value = 8;
            nudDNS_P03.Value = 8;
            nudDNS_P04.Value = 8;
            nudDNS_S01.Value = 8;
            nudDNS_S02.Value = 8;
            nudDNS_S03.Value = 4;
            nudDNS_S04.Value = 4;
        }
        #endregion

        #region Map Select
        private void picButtonMap_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog after it closes, once its results have been
            // read.
            using (FormWebView2 frmWebView2 = new FormWebView2())
            {
                // These parse with the current culture; a field that is empty or not a number
                // opens the map at 0.
                frmWebView2.DLatitude = double.TryParse(txtLatitude.Text, out double dLatitudeTyped) ? dLatitudeTyped : 0;
                frmWebView2.DLongitude = double.TryParse(txtLongitude.Text, out double dLongitudeTyped) ? dLongitudeTyped : 0;
                // The equipment name follows the first character of the product code; for any
                // character other than 3 or 4 it is left unset.
                if (sProductCode.Substring(0,1) == "3")
                    frmWebView2.SEquipmentName = "EP3 IoT";
                if (sProductCode.Substring(0, 1) == "4")
                    frmWebView2.SEquipmentName = "EP4 IoT";
                frmWebView2.SSerialNumber = lblNumeroSerie.Text;
                frmWebView2.SMACAddress = lblMACAddress.Text;
                frmWebView2.IWidth = this.Width;
                frmWebView2.IHeight = this.Height;
                frmWebView2.ShowDialog();

                // Only OK copies the result back: the numbers go to dLatitude and dLongitude, and
                // the dialog's text forms go to the boxes. Cancel leaves both unchanged.
                if (frmWebView2.DialogResult == DialogResult.OK)
                {
                    dLatitude = frmWebView2.DLatitude;
                    dLongitude = frmWebView2.DLongitude;
                    txtLatitude.Text = frmWebView2.SLatitude;
                    txtLongitude.Text = frmWebView2.SLongitude;
                }
            }
        }
        #endregion
        private void pbxScalaTC_MouseClick(object sender, MouseEventArgs e)
        {
            // A click on the scale or on the legend closes the legend.
            pnlTemperaturesXColors.Visible = false;
            isOnTop = false;
        }

        #region Versão do Aplicativo
        public string PublishVersion 
        {
            get
            {
                string sWindowsBit = Environment.Is64BitOperatingSystem ? "64bit" : "32bit";

                int dir64 = 0;
                int dir86 = 0;

                IEnumerable<string> SysWOW64 = Directory.GetDirectories(Environment.GetEnvironmentVariable("SystemRoot")).Where(s => s.Equals(@"C:\Windows\SysWOW64"));
                IEnumerable<string> System32 = Directory.GetDirectories(Environment.GetEnvironmentVariable("SystemRoot")).Where(s => s.Equals(@"C:\Windows\System32"));
                
                dir64 = System32.Count();
                dir86 = SysWOW64.Count();

                if (ApplicationDeployment.IsNetworkDeployed)
                {
                    Version v = ApplicationDeployment.CurrentDeployment.CurrentVersion;
                    return string.Format("{0}.{1}.{2}.{3}", v.Major, v.Minor, v.Build, v.Revision);
                    
                }
                else
                {
                    return mTR("NaoPublicado") + " [ " + sWindowsBit +  " ]";
                }
            }
        }
        #endregion

        //  SEVERAL TRANSLATIONS USED AT THE STARTUP AND ON EVERY CHANGE OF LANGUAGE
        private void SeveralTranslations()
        {
            myToolTip.SetToolTip(pnlFlagBrazil, mTR("LanguageToolTipBrazil"));
            myToolTip.SetToolTip(pnlFlagSpain, mTR("LanguageToolTipSpain"));
            myToolTip.SetToolTip(pnlFlagUSA, mTR("LanguageToolTipUSA"));
            // PublishVersion can return translated text, so the version label is rebuilt here on
            // each language change.
            tsslblVersion.Text = mTR("VersaoSoftware") + PublishVersion;
            // ChangeCulture applies properties only: the paper list and this help come from the
            // form's resources in the new culture here.
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEP_IoT));
            // Each combo item is replaced in place from a resource key: index 0 uses
            // "cmbAgingPaper.Items", index 1 uses "cmbAgingPaper.Items1", index 2 uses
            // "cmbAgingPaper.Items2", and so on. The item count stays the same.
            for (int i = 0; i < cmbAgingPaper.Items.Count; i++) cmbAgingPaper.Items[i] = resources.GetString("cmbAgingPaper.Items" + (i > 0 ? i.ToString() : ""));
            myToolTip.SetToolTip(pbxHOT, resources.GetString("pbxHOT.ToolTip"));
            
        }

        #region Resets
        private void makeReset(int iEscolha)
        {

            iTimeout = 1000;
        }
        #endregion

        #region NUD Tweaks
        /// <summary>
        /// sender must be a NumericUpDown, since the as cast gives null otherwise and the call then
        /// throws. Select(0, 10) highlights up to the first ten characters, so typing replaces
        /// them.
        /// </summary>
        private void makeSelectionAllNud(object sender)
        {
            (sender as NumericUpDown).Select(0, 10);
        }

        #region Textbox TC Thermal Color
        /// <summary>
        /// Click and focus both select the text, so the box behaves the same whether it is reached
        /// by mouse or by keyboard.
        /// </summary>
        private void nudOF7TemperatureS1_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudOF7TemperatureS1_Enter(object sender, EventArgs e)
        {
            makeSelectionAllNud(sender);
        }
        #endregion
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer's component container only on an explicit dispose, not on the
            // finalizer path, and then lets the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
