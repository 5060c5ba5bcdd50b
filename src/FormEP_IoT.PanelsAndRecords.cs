using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net.Sockets;
using System.Runtime.InteropServices.ComTypes;
using System.Timers;
using System.Windows.Forms;
using NativeWifi;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace appEP4_IoT
{
    public partial class FormEP_IoT : System.Windows.Forms.Form
    {

        #region Action Commands

        private void makeTheLimitsVariables()
        {
            if (sSoftwareVersion == "2.0")
            {
            }

            if (sSoftwareVersion == "2.0")
            {
            }
        }

        #endregion


        #region Events


        /// <summary>
        /// The method that corrects the icons next to the names of the parameter definition options menus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void makeUpdateMultiPanel(object sender, MouseEventArgs e)
        {
            // Only the page button matching iWhatButton is highlighted and its panel raised. Each
            // page's indicator boxes sit about 42 pixels below the previous one, in step with the
            // button spacing further down. An iWhatButton outside 1 to 8 raises no panel.
            if (iWhatButton == 1)
            {
                btnPage01.Image = null;
                btnPage01.Size = new System.Drawing.Size(181, 40);
                btnPage01.BackColor = Color.FromArgb(255, 240, 240, 240);
                pnlSetupSensorsDisplay.BringToFront();

                pbxButtonSideTopFix.Location = new System.Drawing.Point(12, 111);
                pbxButtonSideLeftFix.Location = new System.Drawing.Point(9, 111);
                pbxButtonSideBottomFix.Location = new System.Drawing.Point(12, 151);
            }
            if (iWhatButton == 2)
            {
                btnPage02.Image = null;
                btnPage02.Size = new System.Drawing.Size(181, 40);
                btnPage02.BackColor = Color.FromArgb(255, 240, 240, 240);
                pnlSetupCurrent.BringToFront();

                pbxButtonSideTopFix.Location = new System.Drawing.Point(12, 152);
                pbxButtonSideLeftFix.Location = new System.Drawing.Point(9, 153);
                pbxButtonSideBottomFix.Location = new System.Drawing.Point(12, 193);
            }
            if (iWhatButton == 3)
            {
                btnPage03.Image = null;
                btnPage03.Size = new System.Drawing.Size(181, 40);
                btnPage03.BackColor = Color.FromArgb(255, 240, 240, 240);
                pnlSetupActivation.BringToFront();

                pbxButtonSideTopFix.Location = new System.Drawing.Point(12, 194);
                pbxButtonSideLeftFix.Location = new System.Drawing.Point(9, 195);
                pbxButtonSideBottomFix.Location = new System.Drawing.Point(12, 235);
            }
            if (iWhatButton == 4)
            {
                btnPage04.Image = null;
                btnPage04.Size = new System.Drawing.Size(181, 40);
                btnPage04.BackColor = Color.FromArgb(255, 240, 240, 240);
                pnlSetupRS485.BringToFront();

                pbxButtonSideTopFix.Location = new System.Drawing.Point(12, 236);
                pbxButtonSideLeftFix.Location = new System.Drawing.Point(9, 237);
                pbxButtonSideBottomFix.Location = new System.Drawing.Point(12, 277);
            }
            if (iWhatButton == 5)
            {
                btnPage05.Image = null;
                btnPage05.Size = new System.Drawing.Size(181, 40);
                btnPage05.BackColor = Color.FromArgb(255, 240, 240, 240);
                pnlSetupIoT.BringToFront();

                pbxButtonSideTopFix.Location = new System.Drawing.Point(12, 278);
                pbxButtonSideLeftFix.Location = new System.Drawing.Point(9, 279);
                pbxButtonSideBottomFix.Location = new System.Drawing.Point(12, 319);
            }
            if (iWhatButton == 6)
            {
                btnPage06.Image = null;
                btnPage06.Size = new System.Drawing.Size(181, 40);
                btnPage06.BackColor = Color.FromArgb(255, 240, 240, 240);
                pnlStatus.BringToFront();

                pbxButtonSideTopFix.Location = new System.Drawing.Point(12, 320);
                pbxButtonSideLeftFix.Location = new System.Drawing.Point(9, 321);
                pbxButtonSideBottomFix.Location = new System.Drawing.Point(12, 361);
            }
            if (iWhatButton == 7)
            {
                btnPage07.Image = null;
                btnPage07.Size = new System.Drawing.Size(181, 40);
                btnPage07.BackColor = Color.FromArgb(255, 240, 240, 240);
                pnlNetworks.BringToFront();

                pbxButtonSideTopFix.Location = new System.Drawing.Point(12, 362);
                pbxButtonSideLeftFix.Location = new System.Drawing.Point(9, 363);
                pbxButtonSideBottomFix.Location = new System.Drawing.Point(12, 403);
            }
            if (iWhatButton == 8)
            {
                btnPage08.Image = null;
                btnPage08.Size = new System.Drawing.Size(181, 40);
                btnPage08.BackColor = Color.FromArgb(255, 240, 240, 240);
                pnlTransformer.BringToFront();

                pbxButtonSideTopFix.Location = new System.Drawing.Point(12, 404);
                pbxButtonSideLeftFix.Location = new System.Drawing.Point(9, 405);
                pbxButtonSideBottomFix.Location = new System.Drawing.Point(12, 445);
            }

            //sets PBXs to the front (over everything else), for the correct display of the elements
            pbxButtonSideTopFix.BringToFront();
            pbxButtonSideLeftFix.BringToFront();
            pbxButtonSideBottomFix.BringToFront();

            //makes the real PBXs visible or not
            pbxButtonSideTop.Visible = false;
            pbxButtonSideLeft.Visible = false;
            pbxButtonSideBottom.Visible = false;

            //brings the real PBXs to the front as well, as it is a debug function
            pbxButtonSideTop.BringToFront();
            pbxButtonSideLeft.BringToFront();
            pbxButtonSideBottom.BringToFront();

            //restores the menu buttons to their original positions
            btnPage01.Location = new System.Drawing.Point(13, 111);
            btnPage02.Location = new System.Drawing.Point(13, 153);
            btnPage03.Location = new System.Drawing.Point(13, 195);
            btnPage04.Location = new System.Drawing.Point(13, 237);
            btnPage05.Location = new System.Drawing.Point(13, 279);
            btnPage06.Location = new System.Drawing.Point(13, 321);
            btnPage07.Location = new System.Drawing.Point(13, 363);
            btnPage08.Location = new System.Drawing.Point(13, 405);
            btnPage09.Location = new System.Drawing.Point(13, 447);

            //restores the menu buttons' panels to their original positions
            pnlSetupSensorsDisplay.Location = new System.Drawing.Point(194, 112);
            pnlSetupCurrent.Location = new System.Drawing.Point(194, 112);
            pnlSetupActivation.Location = new System.Drawing.Point(194, 112);
            pnlSetupRS485.Location = new System.Drawing.Point(194, 112);
            pnlSetupIoT.Location = new System.Drawing.Point(194, 112);
            pnlStatus.Location = new System.Drawing.Point(194, 112);
            pnlNetworks.Location = new System.Drawing.Point(194, 112);
            pnlTransformer.Location = new System.Drawing.Point(194, 112);

            //still a detail, to avoid possibly displayed bugs, 'undock' all panels
            pnlSetupSensorsDisplay.Dock = DockStyle.None;
            pnlSetupCurrent.Dock = DockStyle.None;
            pnlSetupActivation.Dock = DockStyle.None;
            pnlSetupRS485.Dock = DockStyle.None;
            pnlSetupIoT.Dock = DockStyle.None;
            pnlStatus.Dock = DockStyle.None;
            pnlNetworks.Dock = DockStyle.None;
            pnlTransformer.Dock = DockStyle.None;

            //restores the panel size to their original size
            pnlSetupSensorsDisplay.Size = new System.Drawing.Size(1056, 544);
            pnlSetupCurrent.Size = new System.Drawing.Size(1056, 544);
            pnlSetupActivation.Size = new System.Drawing.Size(1056, 544);
            pnlSetupRS485.Size = new System.Drawing.Size(1056, 544);
            pnlSetupIoT.Size = new System.Drawing.Size(1056, 544);
            pnlStatus.Size = new System.Drawing.Size(1056, 544);
            pnlNetworks.Size = new System.Drawing.Size(1056, 544);
            pnlTransformer.Size = new System.Drawing.Size(1056, 544);

            //brings the identification panel to the front
            pnlID.BringToFront();
        }

        private void makeSettingPortCOM(object sender, EventArgs e)
        {
            try
            {
                // Once a port has been identified and is still attached, no rescan is needed. If
                // that port disappears, the scan runs again.
                if (bAlreadyIdentified && SerialPort.GetPortNames().Contains(sPort)) return;

                string info = sender.GetType().ToString();

                // A rescan happens only when the number of ports changes or the button named
                // "btnRX" is clicked. A port swapped for another between calls leaves the count
                // unchanged and is not noticed here.
                if (iNrPorts != SerialPort.GetPortNames().Length || (sender.GetType() == typeof(System.Windows.Forms.ToolStripButton)) && ((ToolStripButton)sender).Name.ToString() == "btnRX")
                {
                    iNrPorts = SerialPort.GetPortNames().Length;

                    // With no ports attached, the identified state and the port map are reset, so
                    // the next port that appears starts from scratch.
                    if (iNrPorts == 0)
                    {
                        bAlreadyIdentified = false;

                        makeIdentificationPanel();

                        dicPortID.Clear();
                        return;
                    }

                    // New ports are added with the value 0, and existing entries keep their value.
                    if (iNrPorts > dicPortID.Count)
                    {
                        foreach (string sPortName in SerialPort.GetPortNames())
                        {
                            if (!dicPortID.ContainsKey(sPortName)) dicPortID.Add(sPortName, 0);
                        }
                    }

                    // Removed ports are collected into lstRemovedPorts first and deleted afterwards, because
                    // removing keys while enumerating dicPortID.Keys would throw.
                    if (iNrPorts < dicPortID.Count)
                    {
                        List<string> lstCurrentPorts = new List<string>();
                        List<string> lstRemovedPorts = new List<string>();

                        foreach (string sPortName in SerialPort.GetPortNames()) lstCurrentPorts.Add(sPortName);

                        foreach (string key in dicPortID.Keys)
                        {
                            if (!lstCurrentPorts.Contains(key))
                            {
                                lstRemovedPorts.Add(key);
                            }
                        }

                        for (int i = 0; i < lstRemovedPorts.Count; i++) dicPortID.Remove(lstRemovedPorts[i]);
                    }

                    if ((sender.GetType() == typeof(System.Windows.Forms.ToolStripButton)) && ((ToolStripButton)sender).Name.ToString() == "btnRX")
                    {

                    }

                    SafeInvoke(() =>
                    {
                        Cursor.Current = Cursors.WaitCursor;
                    });

                    // Each pass overwrites sPort, so afterwards sPort holds the last name returned
                    // by GetPortNames.
                    foreach (string sPortName in SerialPort.GetPortNames())
                    {
                        iCommand = 0;

                        sPort = sPortName;

                    }

                    SafeInvoke(() =>
                    {
                        Cursor.Current = Cursors.Default;
                    });
                }
            }
            catch (Exception ex)
            {
                // The log call and the flag reset are marshalled to the UI thread when this runs
                // on another thread, such as a timer.
                if (this.InvokeRequired)
                {
                    this.Invoke(new System.Action(() =>
                    {
                        cm.Make_Exception_Log_Save("MakeConnectionTX()", ex.ToString());
                        isException = false;
                    }));
                }
                else
                {
                    cm.Make_Exception_Log_Save("MakeConnectionTX()", ex.ToString());
                    isException = false;
                }
            }
        }
        #endregion


        #region Exchange

        private void mySerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
        }
        #endregion


        #region Actions

        /// <summary>
        /// Sets the control's text to a prefix, a translated middle part and a suffix, marshalling
        /// to the control's thread when needed, because controls must only be touched from the
        /// thread that created them.
        /// </summary>
        private void mTS(Control ctrl, string sAdd01, string sAdd02, string sAdd03)
        {
            var i = ctrl.ToString();
            if (ctrl.InvokeRequired)
                ctrl.Invoke(new Action(() => ctrl.Text = sAdd01 + mTR(sAdd02) + sAdd03));
            else
                ctrl.Text = sAdd01 + mTR(sAdd02) + sAdd03;
        }

        private string mTR(string sStr)
        {
            return ClassLanguages.RetornaMensagem(sStr);
        }

        /// <summary>
        /// Sets all eight bit fields to "0" and empties uniByte.
        /// </summary>
        private void ResetVariavel()
        {
            b07 = "0";
            b06 = "0";
            b05 = "0";
            b04 = "0";
            b03 = "0";
            b02 = "0";
            b01 = "0";
            b00 = "0";
            uniByte = string.Empty;
        }

        /// <summary>
        /// This method generates a new row for data inclusion in the report.
        /// </summary>
        /// <param name="dValue"> Value to be recorded in the report. </param>
        /// <param name="iDecimalPlaces"> How many decimal places for this value. </param>
        /// <param name="iPlus1000"> Value if it is positive or negative in relation to the 1000 increment (Voltage = +1000, Current = +1000, others = 0). </param>
        /// <param name="iNumberBytesForExtraction"> How many bytes the value takes (iNumberBytesForExtraction = 1, 2, 3 or 4). </param>
        /// <param name="dt"> The Data Table that originated this command. </param>
        /// <param name="iPart"> The command table whose "VL" column receives the value. </param>
        /// <returns> Returns the new Data Row created. </returns>
        public DataRow makeLogRecordToTX(decimal dValue, int iDecimalPlaces, int iPlus1000, int iNumberBytesForExtraction, DataTable dt, int iPart)
        {
            string sSeries = String.Empty;

            // The new row is created from dt's schema but never added to dt, so dt.Rows.Count is
            // unchanged here and the caller decides whether to add it.
            DataRow dtRow = dt.NewRow();

            // The value is scaled to an integer and then offset. Example: 12.34 with 2 decimal
            // places and iPlus1000 = 1000 gives 1234 + 1000 = 2234. Convert.ToInt32 rounds to the
            // nearest integer, with halves going to even, so 2.345 at 2 places can become 234
            // rather than 235.
            int iValue = System.Convert.ToInt32(System.Convert.ToDouble(dValue) * Math.Pow(10, iDecimalPlaces)) + iPlus1000;

            // The binary text is padded to 8, 16, 24 or 32 bits for 1 to 4 bytes. PadLeft never
            // truncates, so a value wider than the chosen width keeps all its bits. A negative
            // iValue gives the 32-bit two's complement form. Any other iNumberBytesForExtraction
            // leaves sSeries empty.
            if (iNumberBytesForExtraction == 1)
                sSeries = Convert.ToString(iValue, 2).PadLeft(8, '0');

            if (iNumberBytesForExtraction == 2)
                sSeries = Convert.ToString(iValue, 2).PadLeft(16, '0');

            if (iNumberBytesForExtraction == 3)
                sSeries = Convert.ToString(iValue, 2).PadLeft(24, '0');

            if (iNumberBytesForExtraction == 4)
                sSeries = Convert.ToString(iValue, 2).PadLeft(32, '0');

            // The row number is one more than the rows already in dt, so it is 1-based and matches
            // the position this row takes once the caller adds it.
            dtRow[0] = System.Convert.ToInt16(dt.Rows.Count) + 1;
            dtRow[1] = dValue.ToString();
            dtRow[2] = iPlus1000;
            dtRow[3] = iDecimalPlaces;
            dtRow[4] = iValue.ToString();
            dtRow[5] = sSeries;

            // The same 1-based row number minus one selects the row in the command table, so that
            // table needs at least as many rows as dt will hold. Otherwise the indexer throws. The
            // value is stored as Int32, so a 2- or 4-byte value above 32767 fits. Any iPart not
            // listed writes to no table.
            if (iPart == 01) ds.Tables["dtCMD01_02"].Rows[Convert.ToInt16(dtRow[0]) - 1]["VL"] = Convert.ToInt32(dtRow[4]);
            if (iPart == 11) ds.Tables["dtCMD11_21"].Rows[Convert.ToInt16(dtRow[0]) - 1]["VL"] = Convert.ToInt32(dtRow[4]);
            if (iPart == 12) ds.Tables["dtCMD12_22"].Rows[Convert.ToInt16(dtRow[0]) - 1]["VL"] = Convert.ToInt32(dtRow[4]);
            if (iPart == 13) ds.Tables["dtCMD13_23"].Rows[Convert.ToInt16(dtRow[0]) - 1]["VL"] = Convert.ToInt32(dtRow[4]);
            if (iPart == 14) ds.Tables["dtCMD14_24"].Rows[Convert.ToInt16(dtRow[0]) - 1]["VL"] = Convert.ToInt32(dtRow[4]);
            if (iPart == 15) ds.Tables["dtCMD15_25"].Rows[Convert.ToInt16(dtRow[0]) - 1]["VL"] = Convert.ToInt32(dtRow[4]);
            if (iPart == 16) ds.Tables["dtCMD16_26"].Rows[Convert.ToInt16(dtRow[0]) - 1]["VL"] = Convert.ToInt32(dtRow[4]);
            if (iPart == 17) ds.Tables["dtCMD17_27"].Rows[Convert.ToInt16(dtRow[0]) - 1]["VL"] = Convert.ToInt32(dtRow[4]);
            if (iPart == 209) ds.Tables["dtCMD208_209"].Rows[Convert.ToInt16(dtRow[0]) - 1]["VL"] = Convert.ToInt32(dtRow[4]);

            return dtRow;
        }

        #endregion
    }
}
