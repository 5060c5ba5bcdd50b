/*
 * Polls the connected equipment for its status and turns the reply into a formatted text report,
 * per-sensor icons and coloured temperature panels on this form. Control runs from a serial
 * request made through cm, to a scan of the reply for its end byte, to a packet check, and then
 * through one long block. That block reads cm.IArrayStatus by fixed index, splits flag words into
 * bits and turns raw values into degrees. The method shares state with the rest of the form: the
 * serial port, the reply buffer and the copy of the last status words that lets unchanged polls
 * skip the redraw. It also reads labels, the product code, the equipment number and the firmware
 * version to decide what to print. Sections are rebuilt in a fixed order, and a later section can
 * change icons an earlier one set; for example, the countdown section decides the countdown icons
 * after the shutdown section has hidden them.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Action = System.Action;
using Point = System.Drawing.Point;

namespace appEP4_IoT
{
    public partial class FormEP_IoT : System.Windows.Forms.Form
    {
        /// <summary>
        /// Polls the device once for its status with command 104, validates the reply, and rebuilds
        /// the report text and sensor indicator icons only when the status words differ from the
        /// last ones shown. Any exception is logged and swallowed, and the method always waits 2000
        /// ms before returning, which spaces out repeated polls.
        /// </summary>
        private void Make_Status_Async()
        {
            // The timeout and command are stored in fields rather than locals, so other code
            // reading iTimeout or iCommand sees the values from this poll.
            iTimeout = 1000;
            // 104 is both the command sent to the device and the value tested later to choose the
            // report branch, so changing it here alone would also skip the whole report.
            iCommand = 104;
            // The parameter sent with command 104 is 0, while iB2B is passed to the exchange as
            // the form currently holds it.
            int iParameter = 0;

            // Stays 0 when no end byte is found in the reply, and that 0 is what suppresses the
            // warning box further down.
            int bytes = 0;
            // The return statements inside the lambda below end only the delegate, not this
            // method, so control still reaches the finally block and its pause after every early
            // exit inside the delegate.
            try
            {
                // All the work runs inside SafeInvoke, so the serial exchange and the report
                // building happen together in one delegate and the text box is written directly.
                SafeInvoke(() =>
                {


                    // Only a return of 1 counts as a captured reply; any other result leaves the
                    // report and icons unchanged.
                    if (cm.TriggerRX_WithReturn_ManualCapture(mySerialPort, iTimeout, iCommand, iParameter, iB2B) == 1)
                    {
                        // The reply is stored in the form field bReceivedData rather than a local,
                        // and both the end-byte scan and VerificaPacote read that field below.
                        bReceivedData = cm.BReceivedData;
                        // An empty buffer returns before the port is closed, so the port stays
                        // open in that case.
                        if (bReceivedData.Length == 0) return;
                        // The port is closed once the reply is in hand and before the 100 ms pause
                        // and the parsing that follow.
                        mySerialPort.Close();

                        // This 100 ms pause comes on top of the 2000 ms in the finally block, so a
                        // poll that gets a reply takes at least about 2.1 seconds plus the time of
                        // the exchange itself.
                        Thread.Sleep(100);
                        // Scans for the first byte equal to 128 and takes its position plus one as
                        // the packet length. For example, an end byte at index 41 gives bytes =
                        // 42. If none is found, bytes stays 0.
                        for (int x = 0; x < bReceivedData.Length; x++)
                        {
                            // Only the first byte equal to 128 counts, so the length covers
                            // everything up to and including that byte, whatever follows it in the
                            // buffer.
                            if (bReceivedData[x] == 128)
                            {
                                // Adding one makes the length include the end byte itself; an end
                                // byte at index 0 gives a length of 1.
                                bytes = x + 1;
                                break;
                            }
                        }
                        // Result 1 means the packet passed validation, and cm.IArrayStatus then
                        // holds the decoded status words that everything below reads.
                        int iPacketCheck = cm.VerificaPacote(bReceivedData, 210, bytes);

                        // Any result other than 1 skips the whole report and falls to the else-if
                        // at the end of this block.
                        if (iPacketCheck == 1)
                        {
                            // The loop runs over the reminder's length, so cm.IArrayStatus needs
                            // at least as many entries as iArrayStatusReminder, and words past
                            // that length are never compared and cannot trigger a redraw.
                            bool bStatusChanged = false;

                            // Compares the new status words with the copy kept from the last
                            // redraw. The first difference copies 50 words into the reminder and
                            // allows a redraw. If nothing changed, the method returns early, so
                            // the report and icons stay as they were.
                            for (int x = 0; x < iArrayStatusReminder.Length; x++)
                                if (iArrayStatusReminder[x] != cm.IArrayStatus[x])
                                {
                                    bStatusChanged = true;
                                    // The copy length is fixed at 50 no matter how long either
                                    // array is, so both arrays must hold at least 50 entries.
                                    Array.Copy(cm.IArrayStatus, iArrayStatusReminder, 50);
                                    break;
                                }

                            // Returning here also leaves the enabled state of the two toolbar
                            // buttons as it was, and the pause in the finally block still runs
                            // because this return only leaves the delegate.
                            if (!bStatusChanged) return;

                            // iCommand was set to 104 at the start of this method, so this branch
                            // is always taken here.
                            if (iCommand == 104)
                            {
                                // The report is rebuilt from scratch on each change; the identity
                                // section is copied from the labels already on the form, not from
                                // this reply.
                                txtResult.Text = "";
                                // Headings are padded with '=' to 100 characters and each detail
                                // label with '.' to 70, so the ': ' separators line up in a
                                // fixed-width font. For example, a label of 20 characters gets 50
                                // dots.
                                txtResult.Text += (mTR("IdentificacaoEquipamento") + " ").PadRight(100, '=') + Environment.NewLine;
                                // PadRight never shortens text, so a label from mTR longer than 70
                                // characters pushes its ': ' and value to the right of the column
                                // used by the other lines.
                                txtResult.Text += (" - " + mTR("ModeloEquipamento") + " ").PadRight(70, '.') + ": " + lblHardware.Text + Environment.NewLine;
                                // Each value is the label's current Text, so the report carries
                                // whatever those labels showed at the moment this runs; an empty
                                // label leaves nothing after the ': '.
                                txtResult.Text += (" - " + mTR("DataCalibragem") + " ").PadRight(70, '.') + ": " + lblDataCalibragem.Text + Environment.NewLine;
                                txtResult.Text += (" - " + mTR("VersaoFirmware") + " ").PadRight(70, '.') + ": " + lblVersaoFirmware.Text + Environment.NewLine;
                                txtResult.Text += (" - " + mTR("VersaoHardware") + " ").PadRight(70, '.') + ": " + lblVersaoHardware.Text + Environment.NewLine;
                                txtResult.Text += (" - " + mTR("VersaoSoftware1") + " ").PadRight(70, '.') + ": " + lblVersaoSoftware.Text + Environment.NewLine;
                                txtResult.Text += (" - " + mTR("NumeroSerie") + " ").PadRight(70, '.') + ": " + lblNumeroSerie.Text + Environment.NewLine;
                                txtResult.Text += (" - " + mTR("CodigoProduto") + " ").PadRight(70, '.') + ": " + lblCodigoProduto.Text + Environment.NewLine;
                                // The empty line separates the identity section from the status
                                // heading that follows.
                                txtResult.Text += Environment.NewLine;

                                // The status heading follows the same 100-character '=' rule as
                                // the identity heading, so both rules have the same width.
                                txtResult.Text += (mTR("Status") + " ").PadRight(100, '=') + Environment.NewLine;
                                // A second empty line leaves a gap between the status heading and
                                // the first flag line.
                                txtResult.Text += Environment.NewLine;

                                // Word 2 holds the sensor fault flags. It is padded to 16 binary
                                // digits so that index 0 is bit 15 and index 15 is bit 0. For
                                // example, 0x8005 gives "1000000000000101", meaning faults on
                                // sensors 1 and 3.
                                int iStatusWord = cm.IArrayStatus[2];
                                // The indexing assumes a value from 0 to 65535. A larger value
                                // gives more than 16 binary digits and moves every position, so
                                // character 0 would no longer be bit 15.
                                string strFaultStatus = Convert.ToString(iStatusWord, 2).PadLeft(16, '0');
                                // The ?? "" guard turns a null from mTR into 70 dots instead of an
                                // exception from PadRight. The detail lines do not need it,
                                // because concatenating null with a string gives the string.
                                txtResult.Text += (mTR("StatusDeFalhaDosSensores") ?? "").PadRight(70, '.') + ": ";
                                // Bit 15 (the leftmost character) acts as a summary flag. When it
                                // is clear, all four fault icons are hidden, even if any lower
                                // bits are set.
                                if (strFaultStatus.Substring(0, 1) == "0")
                                {
                                    // While the summary bit is clear, the line shows only the
                                    // no-fault text, even if bits 0 to 3 are set; for example,
                                    // 0x0005 still prints the no-fault text.
                                    this.txtResult.Text += mTR("SemFalha") + Environment.NewLine;
                                    // Each icon change goes through that picture box's own Invoke
                                    // with a new Action, one property per call, so the change runs
                                    // on the thread that owns the control.
                                    pbxFault_S01.Invoke(new Action(() => pbxFault_S01.Visible = false));
                                    pbxFault_S02.Invoke(new Action(() => pbxFault_S02.Visible = false));
                                    pbxFault_S03.Invoke(new Action(() => pbxFault_S03.Visible = false));
                                    // The sensor 4 fault icon is hidden here for every product,
                                    // unlike the set-bit branch below, where sensor 4 is only
                                    // looked at for codes starting with "4".
                                    pbxFault_S04.Invoke(new Action(() => pbxFault_S04.Visible = false));
                                }
                                else
                                {
                                    // The fault label line ends empty and sensors are listed one
                                    // per line below it. If bit 15 is set but bits 0 to 3 are
                                    // clear, for example 0x8000, only this empty line appears and
                                    // the icons for sensors 1 to 3 are hidden.
                                    txtResult.Text += Environment.NewLine;
                                    // Characters 15, 14, 13 and 12 are bits 0 to 3, which map to
                                    // sensors 1 to 4.
                                    if (strFaultStatus.Substring(15, 1) == "1")
                                    {
                                        // The sensor number is added as a literal after the mTR
                                        // text, so each line reads " - " followed by that text, a
                                        // space and the digit.
                                        txtResult.Text += " - " + mTR("FalhaSensor") + " 1" + Environment.NewLine;
                                        // The fault image is assigned again before the box is made
                                        // visible, so the shown icon is the fault image whatever
                                        // the box held before.
                                        pbxFault_S01.Invoke(new Action(() => pbxFault_S01.Image = Properties.Resources.fault_transparent_64x64));
                                        pbxFault_S01.Invoke(new Action(() => pbxFault_S01.Visible = true));
                                    }
                                    else
                                    {
                                        // A clear bit only hides the icon; its image stays
                                        // assigned until the next set bit assigns it again.
                                        pbxFault_S01.Invoke(new Action(() => pbxFault_S01.Visible = false));
                                    }

                                    // Character 14 is bit 1, which is sensor 2; for example,
                                    // 0x8002 gives "1000000000000010" and lists only sensor 2.
                                    if (strFaultStatus.Substring(14, 1) == "1")
                                    {
                                        txtResult.Text += " - " + mTR("FalhaSensor") + " 2" + Environment.NewLine;
                                        pbxFault_S02.Invoke(new Action(() => pbxFault_S02.Image = Properties.Resources.fault_transparent_64x64));
                                        pbxFault_S02.Invoke(new Action(() => pbxFault_S02.Visible = true));
                                    }
                                    else
                                    {
                                        pbxFault_S02.Invoke(new Action(() => pbxFault_S02.Visible = false));
                                    }

                                    // Character 13 is bit 2, which is sensor 3; 0x8004 lists only
                                    // sensor 3 and shows only its fault icon.
                                    if (strFaultStatus.Substring(13, 1) == "1")
                                    {
                                        txtResult.Text += " - " + mTR("FalhaSensor") + " 3" + Environment.NewLine;
                                        pbxFault_S03.Invoke(new Action(() => pbxFault_S03.Image = Properties.Resources.fault_transparent_64x64));
                                        pbxFault_S03.Invoke(new Action(() => pbxFault_S03.Visible = true));
                                    }
                                    else
                                    {
                                        pbxFault_S03.Invoke(new Action(() => pbxFault_S03.Visible = false));
                                    }

                                    // Sensor 4 is only reported when the product code starts with
                                    // "4". For other codes, the sensor 4 fault icon is left as it
                                    // was.
                                    if (sProductCode.Substring(0, 1) == "4")
                                        if (strFaultStatus.Substring(12, 1) == "1")
                                        {
                                            // Character 12 is bit 3. For product codes starting
                                            // with "4", 0x8008 lists sensor 4 and shows its fault
                                            // icon.
                                            txtResult.Text += " - " + mTR("FalhaSensor") + " 4" + Environment.NewLine;
                                            pbxFault_S04.Invoke(new Action(() => pbxFault_S04.Image = Properties.Resources.fault_transparent_64x64));
                                            pbxFault_S04.Invoke(new Action(() => pbxFault_S04.Visible = true));
                                        }
                                        else
                                        {
                                            pbxFault_S04.Invoke(new Action(() => pbxFault_S04.Visible = false));
                                        }

                                }

                                // Like the fault word, the alarm, shutdown, countdown and fan
                                // words are padded to 16 binary digits, so index 15 is bit 0
                                // whether bit 15 is set or not.
                                iStatusWord = cm.IArrayStatus[3];
                                // For example, a value of 6 gives "0000000000000110", which lists
                                // alarms on sensors 2 and 3 and shows their bell icons.
                                string strAlarmStatus = Convert.ToString(iStatusWord, 2).PadLeft(16, '0');
                                // Unlike the fault word, the alarm word has no summary bit, so any
                                // non-zero value goes straight to the per-sensor list.
                                txtResult.Text += (mTR("StatusDeAlarmes") ?? "").PadRight(70, '.') + ": ";
                                // Zero means no alarms and hides all four bell icons.
                                if (iStatusWord == 0)
                                {
                                    // Only a word of exactly 0 prints the no-alarm text. A word
                                    // with only bits 4 and up set, such as 16, prints an empty
                                    // line and hides the icons for sensors 1 to 3 instead.
                                    this.txtResult.Text += mTR("SemAlarmes") + Environment.NewLine;
                                    pbxAlarm_S01.Invoke(new Action(() => pbxAlarm_S01.Visible = false));
                                    pbxAlarm_S02.Invoke(new Action(() => pbxAlarm_S02.Visible = false));
                                    pbxAlarm_S03.Invoke(new Action(() => pbxAlarm_S03.Visible = false));
                                    // All four bell icons are hidden here, including sensor 4
                                    // whatever the product code, while the set-bit branch checks
                                    // sensor 4 only for codes starting with "4".
                                    pbxAlarm_S04.Invoke(new Action(() => pbxAlarm_S04.Visible = false));
                                }
                                else
                                {
                                    txtResult.Text += Environment.NewLine;
                                    // Character 15 is bit 0, so sensor 1's alarm depends only on
                                    // the lowest bit of word 3.
                                    if (strAlarmStatus.Substring(15, 1) == "1")
                                    {
                                        txtResult.Text += " - " + mTR("AlarmeNoSensor") + " 1" + Environment.NewLine;
                                        // The bell image is assigned before the box is shown, the
                                        // same order as for the fault icons.
                                        pbxAlarm_S01.Invoke(new Action(() => pbxAlarm_S01.Image = Properties.Resources.bell_transparent_64x64));
                                        pbxAlarm_S01.Invoke(new Action(() => pbxAlarm_S01.Visible = true));
                                    }
                                    else
                                    {
                                        pbxAlarm_S01.Invoke(new Action(() => pbxAlarm_S01.Visible = false));
                                    }

                                    // Character 14 is bit 1 for sensor 2; an alarm word of 2 lists
                                    // only this sensor.
                                    if (strAlarmStatus.Substring(14, 1) == "1")
                                    {
                                        txtResult.Text += " - " + mTR("AlarmeNoSensor") + " 2" + Environment.NewLine;
                                        pbxAlarm_S02.Invoke(new Action(() => pbxAlarm_S02.Image = Properties.Resources.bell_transparent_64x64));
                                        pbxAlarm_S02.Invoke(new Action(() => pbxAlarm_S02.Visible = true));
                                    }
                                    else
                                    {
                                        pbxAlarm_S02.Invoke(new Action(() => pbxAlarm_S02.Visible = false));
                                    }

                                    // Character 13 is bit 2 for sensor 3; an alarm word of 4 lists
                                    // only this sensor.
                                    if (strAlarmStatus.Substring(13, 1) == "1")
                                    {
                                        txtResult.Text += " - " + mTR("AlarmeNoSensor") + " 3" + Environment.NewLine;
                                        pbxAlarm_S03.Invoke(new Action(() => pbxAlarm_S03.Image = Properties.Resources.bell_transparent_64x64));
                                        pbxAlarm_S03.Invoke(new Action(() => pbxAlarm_S03.Visible = true));
                                    }
                                    else
                                    {
                                        pbxAlarm_S03.Invoke(new Action(() => pbxAlarm_S03.Visible = false));
                                    }

                                    // Substring(0, 1) needs sProductCode to hold at least one
                                    // character; an empty or null code throws here, and the catch
                                    // then logs it and clears the stored status words.
                                    if (sProductCode.Substring(0, 1) == "4")
                                        if (strAlarmStatus.Substring(12, 1) == "1")
                                        {
                                            txtResult.Text += " - " + mTR("AlarmeNoSensor") + " 4" + Environment.NewLine;
                                            pbxAlarm_S04.Invoke(new Action(() => pbxAlarm_S04.Image = Properties.Resources.bell_transparent_64x64));
                                            pbxAlarm_S04.Invoke(new Action(() => pbxAlarm_S04.Visible = true));
                                        }
                                        else
                                        {
                                            pbxAlarm_S04.Invoke(new Action(() => pbxAlarm_S04.Visible = false));
                                        }

                                }

                                // Word 4 holds the shutdown flags, read after the fault and alarm
                                // words so its lines follow theirs in the report.
                                iStatusWord = cm.IArrayStatus[4];
                                // The shutdown word is read with the same padded indexing as the
                                // alarm word.
                                string strDesligamento = Convert.ToString(iStatusWord, 2).PadLeft(16, '0');
                                // The label is followed either by the no-shutdown text on the same
                                // line, or by an empty line and then the per-sensor list.
                                txtResult.Text += (mTR("StatusDeDesligamento") ?? "").PadRight(70, '.') + ": ";
                                // No shutdown also hides the countdown icons here. The countdown
                                // section below then decides them again from its own word.
                                if (iStatusWord == 0)
                                {
                                    this.txtResult.Text += mTR("SemDesligamento") + Environment.NewLine;
                                    pbxTurnOn_S01.Invoke(new Action(() => pbxTurnOn_S01.Visible = false));
                                    pbxTurnOn_S02.Invoke(new Action(() => pbxTurnOn_S02.Visible = false));
                                    pbxTurnOn_S03.Invoke(new Action(() => pbxTurnOn_S03.Visible = false));
                                    // All four shutdown icons are hidden on a zero word, including
                                    // sensor 4 for every product code.
                                    pbxTurnOn_S04.Invoke(new Action(() => pbxTurnOn_S04.Visible = false));
                                    pbxCountDown_S01.Invoke(new Action(() => pbxCountDown_S01.Visible = false));
                                    pbxCountDown_S02.Invoke(new Action(() => pbxCountDown_S02.Visible = false));
                                    pbxCountDown_S03.Invoke(new Action(() => pbxCountDown_S03.Visible = false));
                                    pbxCountDown_S04.Invoke(new Action(() => pbxCountDown_S04.Visible = false));
                                }
                                else
                                {
                                    // For a non-zero word with bit 15 clear, for example 0x0003,
                                    // only this empty line is written and no shutdown icon is
                                    // changed.
                                    txtResult.Text += Environment.NewLine;
                                    // The per-sensor shutdown bits are only looked at when the
                                    // leftmost character is "1", which is bit 15 of a full 16-bit
                                    // value. Otherwise, only a blank line is written and the
                                    // shutdown icons keep their previous state.
                                    if (strDesligamento.Substring(0, 1) == "1")
                                    {
                                        //Status de desligamento nos sensores
                                        if (strDesligamento.Substring(15, 1) == "1")
                                        {
                                            txtResult.Text += " - " + mTR("DesligamentoNosSensores") + " 1" + Environment.NewLine;
                                            pbxTurnOn_S01.Invoke(new Action(() => pbxTurnOn_S01.Image = Properties.Resources.TurnOnOff_UI_64x64));
                                            // Each shutdown icon is moved to the same point and
                                            // brought to the front, so it overlays whatever else
                                            // sits at that spot on its sensor's panel.
                                            pbxTurnOn_S01.Invoke(new Action(() => pbxTurnOn_S01.Location = new Point(50, 164)));
                                            // The box is made visible only after it has been
                                            // moved, so it first appears at (50, 164) rather than
                                            // at its earlier position.
                                            pbxTurnOn_S01.Invoke(new Action(() => pbxTurnOn_S01.Visible = true));
                                            pbxTurnOn_S01.Invoke(new Action(() => pbxTurnOn_S01.BringToFront()));
                                        }
                                        else
                                        {
                                            // A clear bit only hides the icon; its location stays
                                            // at (50, 164) from any earlier set bit.
                                            pbxTurnOn_S01.Invoke(new Action(() => pbxTurnOn_S01.Visible = false));
                                        }

                                        // For example, 0x8002 lists sensor 2 and places its icon
                                        // at (50, 164), which, like every Location, is relative to
                                        // that box's own parent.
                                        if (strDesligamento.Substring(14, 1) == "1")
                                        {
                                            txtResult.Text += " - " + mTR("DesligamentoNosSensores") + " 2" + Environment.NewLine;
                                            pbxTurnOn_S02.Invoke(new Action(() => pbxTurnOn_S02.Image = Properties.Resources.TurnOnOff_UI_64x64));
                                            pbxTurnOn_S02.Invoke(new Action(() => pbxTurnOn_S02.Location = new Point(50, 164)));
                                            pbxTurnOn_S02.Invoke(new Action(() => pbxTurnOn_S02.Visible = true));
                                            pbxTurnOn_S02.Invoke(new Action(() => pbxTurnOn_S02.BringToFront()));
                                        }
                                        else
                                        {
                                            pbxTurnOn_S02.Invoke(new Action(() => pbxTurnOn_S02.Visible = false));
                                        }

                                        // Character 13 is bit 2 for sensor 3; 0x8004 shows only
                                        // this sensor's shutdown icon.
                                        if (strDesligamento.Substring(13, 1) == "1")
                                        {
                                            txtResult.Text += " - " + mTR("DesligamentoNosSensores") + " 3" + Environment.NewLine;
                                            pbxTurnOn_S03.Invoke(new Action(() => pbxTurnOn_S03.Image = Properties.Resources.TurnOnOff_UI_64x64));
                                            pbxTurnOn_S03.Invoke(new Action(() => pbxTurnOn_S03.Location = new Point(50, 164)));
                                            pbxTurnOn_S03.Invoke(new Action(() => pbxTurnOn_S03.Visible = true));
                                            pbxTurnOn_S03.Invoke(new Action(() => pbxTurnOn_S03.BringToFront()));
                                        }
                                        else
                                        {
                                            pbxTurnOn_S03.Invoke(new Action(() => pbxTurnOn_S03.Visible = false));
                                        }

                                        // For codes not starting with "4", pbxTurnOn_S04 is only
                                        // changed by the zero-word branch above, which hides it.
                                        if (sProductCode.Substring(0, 1) == "4")
                                            if (strDesligamento.Substring(12, 1) == "1")
                                            {
                                                txtResult.Text += " - " + mTR("DesligamentoNosSensores") + " 4" + Environment.NewLine;
                                                pbxTurnOn_S04.Invoke(new Action(() => pbxTurnOn_S04.Image = Properties.Resources.TurnOnOff_UI_64x64));
                                                pbxTurnOn_S04.Invoke(new Action(() => pbxTurnOn_S04.Location = new Point(50, 164)));
                                                pbxTurnOn_S04.Invoke(new Action(() => pbxTurnOn_S04.Visible = true));
                                                pbxTurnOn_S04.Invoke(new Action(() => pbxTurnOn_S04.BringToFront()));
                                            }
                                            else
                                            {
                                                pbxTurnOn_S04.Invoke(new Action(() => pbxTurnOn_S04.Visible = false));
                                            }
                                    }
                                }

                                iStatusWord = cm.IArrayStatus[5];
                                // The countdown word follows the same rule as the shutdown word:
                                // bit 15 gates the per-sensor bits 0 to 3.
                                string strCountDown = Convert.ToString(iStatusWord, 2).PadLeft(16, '0');
                                // When the shutdown word was 0 the countdown icons were already
                                // hidden above; this section can show them again if word 5 sets
                                // their bits.
                                txtResult.Text += (mTR("StatusDeContagemParaDesligamento") ?? "").PadRight(70, '.') + ": ";
                                // A zero countdown word hides all four stopwatch icons for every
                                // product code.
                                if (iStatusWord == 0)
                                {
                                    this.txtResult.Text += mTR("SemContagem") + Environment.NewLine;
                                    pbxCountDown_S01.Invoke(new Action(() => pbxCountDown_S01.Visible = false));
                                    pbxCountDown_S02.Invoke(new Action(() => pbxCountDown_S02.Visible = false));
                                    pbxCountDown_S03.Invoke(new Action(() => pbxCountDown_S03.Visible = false));
                                    pbxCountDown_S04.Invoke(new Action(() => pbxCountDown_S04.Visible = false));
                                }
                                else
                                {
                                    txtResult.Text += Environment.NewLine;
                                    // For example, 0x8001 shows sensor 1's stopwatch, while 0x0001
                                    // writes only the empty line and leaves the countdown icons as
                                    // they were.
                                    if (strCountDown.Substring(0, 1) == "1")
                                    {
                                        if (strCountDown.Substring(15, 1) == "1")
                                        {
                                            txtResult.Text += " - " + mTR("ContagemDesligamentoSensor") + " 1" + Environment.NewLine;
                                            // Each sensor gets the stopwatch image on its own
                                            // countdown box before the box is shown.
                                            pbxCountDown_S01.Invoke(new Action(() => pbxCountDown_S01.Image = Properties.Resources.stopwatch_64x64_transparent));
                                            pbxCountDown_S01.Invoke(new Action(() => pbxCountDown_S01.Visible = true));
                                        }
                                        else
                                        {
                                            pbxCountDown_S01.Invoke(new Action(() => pbxCountDown_S01.Visible = false));
                                        }

                                        // Character 14 is bit 1 for sensor 2; 0x8002 shows only
                                        // this stopwatch.
                                        if (strCountDown.Substring(14, 1) == "1")
                                        {
                                            txtResult.Text += " - " + mTR("ContagemDesligamentoSensor") + " 2" + Environment.NewLine;
                                            pbxCountDown_S02.Invoke(new Action(() => pbxCountDown_S02.Image = Properties.Resources.stopwatch_64x64_transparent));
                                            pbxCountDown_S02.Invoke(new Action(() => pbxCountDown_S02.Visible = true));
                                        }
                                        else
                                        {
                                            pbxCountDown_S02.Invoke(new Action(() => pbxCountDown_S02.Visible = false));
                                        }

                                        if (strCountDown.Substring(13, 1) == "1")
                                        {
                                            txtResult.Text += " - " + mTR("ContagemDesligamentoSensor") + " 3" + Environment.NewLine;
                                            pbxCountDown_S03.Invoke(new Action(() => pbxCountDown_S03.Image = Properties.Resources.stopwatch_64x64_transparent));
                                            pbxCountDown_S03.Invoke(new Action(() => pbxCountDown_S03.Visible = true));
                                        }
                                        else
                                        {
                                            pbxCountDown_S03.Invoke(new Action(() => pbxCountDown_S03.Visible = false));
                                        }

                                        if (sProductCode.Substring(0, 1) == "4")
                                            if (strCountDown.Substring(12, 1) == "1")
                                            {
                                                txtResult.Text += " - " + mTR("ContagemDesligamentoSensor") + " 4" + Environment.NewLine;
                                                pbxCountDown_S04.Invoke(new Action(() => pbxCountDown_S04.Image = Properties.Resources.stopwatch_64x64_transparent));
                                                pbxCountDown_S04.Invoke(new Action(() => pbxCountDown_S04.Visible = true));
                                            }
                                            else
                                            {
                                                pbxCountDown_S04.Invoke(new Action(() => pbxCountDown_S04.Visible = false));
                                            }
                                    }
                                }

                                // The fan word is only read and reported for product codes
                                // starting with "4". For other codes, the fan icons are not
                                // touched.
                                if (sProductCode.Substring(0, 1) == "4")
                                {
                                    // Word 6 is read only inside this product check, so its value
                                    // has no effect for other codes.
                                    iStatusWord = cm.IArrayStatus[6];
                                    // For example, 0x0021 gives "0000000000100001": sensor 1's fan
                                    // line and icon plus the alarm cause line from character 10.
                                    string strVentilacao = Convert.ToString(iStatusWord, 2).PadLeft(16, '0');
                                    txtResult.Text += (mTR("AcionamentoDo1GrupoDeVentilacao") ?? "").PadRight(70, '.') + ": ";
                                    // The fan word has no bit 15 gate, so any non-zero value goes
                                    // to the per-sensor and cause lists.
                                    if (iStatusWord == 0)
                                    {
                                        this.txtResult.Text += mTR("SemAcionamento") + Environment.NewLine;
                                        pbxFan_S01.Invoke(new Action(() => pbxFan_S01.Visible = false));
                                        pbxFan_S02.Invoke(new Action(() => pbxFan_S02.Visible = false));
                                        pbxFan_S03.Invoke(new Action(() => pbxFan_S03.Visible = false));
                                        pbxFan_S04.Invoke(new Action(() => pbxFan_S04.Visible = false));
                                    }
                                    else
                                    {
                                        // Sensor lines are written first and the cause lines after
                                        // them, so the report shows which fans run and then why.
                                        txtResult.Text += Environment.NewLine;
                                        // Bits 0 to 3 (characters 15 to 12) show which sensor's
                                        // fan is on. Bits 4 to 7 (characters 11 to 8) give the
                                        // cause: forced ventilation, alarm, sensor fault, or
                                        // ventilation exercise. More than one cause can be listed.
                                        if (strVentilacao.Substring(15, 1) == "1")
                                        {
                                            txtResult.Text += " - " + mTR("VentilacaoSensor") + " 1" + Environment.NewLine;
                                            pbxFan_S01.Invoke(new Action(() => pbxFan_S01.Image = Properties.Resources.Fan_6propellers_64x64));
                                            pbxFan_S01.Invoke(new Action(() => pbxFan_S01.Visible = true));
                                        }
                                        else
                                        {
                                            pbxFan_S01.Invoke(new Action(() => pbxFan_S01.Visible = false));
                                        }

                                        // Character 14 is bit 1, which is sensor 2's fan.
                                        if (strVentilacao.Substring(14, 1) == "1")
                                        {
                                            txtResult.Text += " - " + mTR("VentilacaoSensor") + " 2" + Environment.NewLine;
                                            pbxFan_S02.Invoke(new Action(() => pbxFan_S02.Image = Properties.Resources.Fan_6propellers_64x64));
                                            pbxFan_S02.Invoke(new Action(() => pbxFan_S02.Visible = true));
                                        }
                                        else
                                        {
                                            pbxFan_S02.Invoke(new Action(() => pbxFan_S02.Visible = false));
                                        }

                                        // Character 13 is bit 2, which is sensor 3's fan.
                                        if (strVentilacao.Substring(13, 1) == "1")
                                        {
                                            txtResult.Text += " - " + mTR("VentilacaoSensor") + " 3" + Environment.NewLine;
                                            pbxFan_S03.Invoke(new Action(() => pbxFan_S03.Image = Properties.Resources.Fan_6propellers_64x64));
                                            pbxFan_S03.Invoke(new Action(() => pbxFan_S03.Visible = true));
                                        }
                                        else
                                        {
                                            pbxFan_S03.Invoke(new Action(() => pbxFan_S03.Visible = false));
                                        }

                                        // This repeats the product check from the enclosing block,
                                        // so it is always true when reached.
                                        if (sProductCode.Substring(0, 1) == "4")
                                            if (strVentilacao.Substring(12, 1) == "1")
                                            {
                                                txtResult.Text += " - " + mTR("VentilacaoSensor") + " 4" + Environment.NewLine;
                                                pbxFan_S04.Invoke(new Action(() => pbxFan_S04.Image = Properties.Resources.Fan_6propellers_64x64));
                                                pbxFan_S04.Invoke(new Action(() => pbxFan_S04.Visible = true));
                                            }
                                            else
                                            {
                                                pbxFan_S04.Invoke(new Action(() => pbxFan_S04.Visible = false));
                                            }

                                        // Cause lines carry no sensor number; each describes the
                                        // whole fan word rather than one sensor.
                                        if (strVentilacao.Substring(11, 1) == "1")
                                            txtResult.Text += " - " + mTR("VentilacaoAcionadaPorVentilacaoForcada") + Environment.NewLine;

                                        // For example, 0x0020 on its own prints only this cause
                                        // line with no sensor line, and the fan icons for sensors
                                        // 1 to 4 are hidden.
                                        if (strVentilacao.Substring(10, 1) == "1")
                                            txtResult.Text += " - " + mTR("VentilacaoAcionadaPorAlarme") + Environment.NewLine;

                                        // Character 9 is bit 6, which gives the sensor-fault cause
                                        // line.
                                        if (strVentilacao.Substring(9, 1) == "1")
                                            txtResult.Text += " - " + mTR("VentilacaoAcionadaPorFalhaNoSensor") + Environment.NewLine;

                                        // Character 8 is bit 7; bits 8 to 15 of the fan word are
                                        // not read anywhere in this method.
                                        if (strVentilacao.Substring(8, 1) == "1")
                                            txtResult.Text += " - " + mTR("VentilacaoAcionadaPorExercicioDeVentilacao") + Environment.NewLine;
                                    }
                                }

                                // The empty line ends the flag sections and separates them from
                                // the temperature lines.
                                txtResult.Text += Environment.NewLine;

                                // Temperatures travel as tenths of a degree offset by 1000. For
                                // example, 1253 gives (1253 − 1000) / 10 = 25.3 °C, and 900 gives
                                // −10.0 °C. Words 12 to 15 are the current readings for sensors 1
                                // to 4.
                                decimal temp1 = (Convert.ToDecimal(cm.IArrayStatus[12]) - 1000) / 10;//S1
                                // Decimal arithmetic keeps the single decimal place exact, so 1253
                                // becomes 25.3 and not a binary approximation. ToString uses the
                                // current culture, so the decimal separator can be a comma.
                                decimal temp2 = (Convert.ToDecimal(cm.IArrayStatus[13]) - 1000) / 10;//S2
                                decimal temp3 = (Convert.ToDecimal(cm.IArrayStatus[14]) - 1000) / 10;//S3
                                decimal temp4 = (Convert.ToDecimal(cm.IArrayStatus[15]) - 1000) / 10;//S4
                                // Word 16 is decoded here but is not printed in the report.
                                decimal tempInside1 = (Convert.ToDecimal(cm.IArrayStatus[16]) - 1000) / 10;//S5 - Inside

                                // Any decoded value above 200 °C (a raw value over 3000) is
                                // printed as "no sensor signal" instead of a number.
                                txtResult.Text += (mTR("TemperaturaAtual") + " - " + mTR("Sensor") + " 1").PadRight(70, '.') + ": " + (temp1 > 200 ? mTR("SemSinalDoSensor") : temp1.ToString() + " °C") + Environment.NewLine;
                                // The test is strictly greater than 200, so a raw 3000 decodes to
                                // exactly 200 and still prints as "200 °C", while 3001 prints the
                                // no-signal text.
                                txtResult.Text += (mTR("TemperaturaAtual") + " - " + mTR("Sensor") + " 2").PadRight(70, '.') + ": " + (temp2 > 200 ? mTR("SemSinalDoSensor") : temp2.ToString() + " °C") + Environment.NewLine;
                                txtResult.Text += (mTR("TemperaturaAtual") + " - " + mTR("Sensor") + " 3").PadRight(70, '.') + ": " + (temp3 > 200 ? mTR("SemSinalDoSensor") : temp3.ToString() + " °C") + Environment.NewLine;
                                // temp4 is decoded for every product, but its line is only added
                                // for codes starting with "4".
                                if (sProductCode.Substring(0, 1) == "4")
                                    txtResult.Text += (mTR("TemperaturaAtual") + " - " + mTR("Sensor") + " 4").PadRight(70, '.') + ": " + (temp4 > 200 ? mTR("SemSinalDoSensor") : temp4.ToString() + " °C") + Environment.NewLine;
                                // Minimum temperatures come from words 17 to 20 and are only
                                // reported for equipment 122 on firmware 3.02 or later. The float
                                // comparison means 3.02f passes.
                                if (EQUIPMENT == 122 && ftFirmwareVersion >= 3.02f)
                                {
                                    // The empty line belongs to the minimum block, so it appears
                                    // only when that block runs.
                                    txtResult.Text += Environment.NewLine;
                                    // The minimum words use the same offset and tenths scale; a
                                    // raw 0 decodes to −100 and is printed in the report as "-100
                                    // °C".
                                    decimal tempMin1 = (Convert.ToDecimal(cm.IArrayStatus[17]) - 1000) / 10;
                                    decimal tempMin2 = (Convert.ToDecimal(cm.IArrayStatus[18]) - 1000) / 10;
                                    decimal tempMin3 = (Convert.ToDecimal(cm.IArrayStatus[19]) - 1000) / 10;
                                    decimal tempMin4 = (Convert.ToDecimal(cm.IArrayStatus[20]) - 1000) / 10;
                                    // Word 21 is decoded but not printed.
                                    decimal tempMinInside = (Convert.ToDecimal(cm.IArrayStatus[21]) - 1000) / 10;
                                    txtResult.Text += (mTR("TemperaturaMinimaAtingida") + " - " + mTR("Sensor") + " 1").PadRight(70, '.') + ": " + (tempMin1 > 200 ? mTR("SemSinalDoSensor") : tempMin1.ToString() + " °C") + Environment.NewLine;
                                    txtResult.Text += (mTR("TemperaturaMinimaAtingida") + " - " + mTR("Sensor") + " 2").PadRight(70, '.') + ": " + (tempMin2 > 200 ? mTR("SemSinalDoSensor") : tempMin2.ToString() + " °C") + Environment.NewLine;
                                    txtResult.Text += (mTR("TemperaturaMinimaAtingida") + " - " + mTR("Sensor") + " 3").PadRight(70, '.') + ": " + (tempMin3 > 200 ? mTR("SemSinalDoSensor") : tempMin3.ToString() + " °C") + Environment.NewLine;
                                    if (sProductCode.Substring(0, 1) == "4")
                                    {
                                        // Only codes starting with "4" get a minimum line for
                                        // sensor 4.
                                        txtResult.Text += (mTR("TemperaturaMinimaAtingida") + " - " + mTR("Sensor") + " 4").PadRight(70, '.') + ": " + (tempMin4 > 200 ? mTR("SemSinalDoSensor") : tempMin4.ToString() + " °C") + Environment.NewLine;
                                    }
                                }

                                // This empty line is written for every product and firmware,
                                // before the maximum lines.
                                txtResult.Text += Environment.NewLine;

                                // Words 7 to 10 hold the highest temperatures reached by sensors 1
                                // to 4, using the same offset and scale as the current readings.
                                decimal tempHigh1 = (Convert.ToDecimal(cm.IArrayStatus[7]) - 1000) / 10;//S1
                                decimal tempHigh2 = (Convert.ToDecimal(cm.IArrayStatus[8]) - 1000) / 10;//S2
                                decimal tempHigh3 = (Convert.ToDecimal(cm.IArrayStatus[9]) - 1000) / 10;//S3
                                decimal tempHigh4 = (Convert.ToDecimal(cm.IArrayStatus[10]) - 1000) / 10;//S4
                                decimal tempHighInside1 = (Convert.ToDecimal(cm.IArrayStatus[11]) - 1000) / 10;//S5 - Inside

                                // Maximum lines use the same over-200 test as the current
                                // readings, so a raw value above 3000 prints the no-signal text.
                                txtResult.Text += (mTR("TemperaturaMaximaAtingida") + " - " + mTR("Sensor") + " 1").PadRight(70, '.') + ": " + (tempHigh1 > 200 ? mTR("SemSinalDoSensor") : tempHigh1.ToString() + " °C") + Environment.NewLine;
                                txtResult.Text += (mTR("TemperaturaMaximaAtingida") + " - " + mTR("Sensor") + " 2").PadRight(70, '.') + ": " + (tempHigh2 > 200 ? mTR("SemSinalDoSensor") : tempHigh2.ToString() + " °C") + Environment.NewLine;
                                txtResult.Text += (mTR("TemperaturaMaximaAtingida") + " - " + mTR("Sensor") + " 3").PadRight(70, '.') + ": " + (tempHigh3 > 200 ? mTR("SemSinalDoSensor") : tempHigh3.ToString() + " °C") + Environment.NewLine;
                                // Sensor 4's maximum line follows the same product check as its
                                // current and minimum lines.
                                if (sProductCode.Substring(0, 1) == "4")
                                    txtResult.Text += (mTR("TemperaturaMaximaAtingida") + " - " + mTR("Sensor") + " 4").PadRight(70, '.') + ": " + (tempHigh4 > 200 ? mTR("SemSinalDoSensor") : tempHigh4.ToString() + " °C") + Environment.NewLine;

                                // The save and reset-maximum buttons become available only after a
                                // report has been built from a valid reply.
                                tsbStatusFileSave.Enabled = true;

                                // This method only enables the two buttons and never disables
                                // them.
                                tsbStatusResetTemperaturaMaximas.Enabled = true;

                                //Evolution
                                bool bMakeGraphCircular = true;
                                // bMakeGraphCircular is set true just above, so only the equipment
                                // and firmware tests decide. The bar is firmware 3.0, lower than
                                // the 3.02 for the report's minimum lines, so 3.00 and 3.01 still
                                // show panel minimums.
                                if (EQUIPMENT == 122 && ftFirmwareVersion >= 3f && bMakeGraphCircular)
                                {
                                    {
                                        // These decode words 12 to 15 again the same way, so the
                                        // panels show the same values as the report's
                                        // current-temperature lines.
                                        decimal tempCurrentCircularGraph1 = (Convert.ToDecimal(cm.IArrayStatus[12]) - 1000) / 10;//S1
                                        decimal tempCurrentCircularGraph2 = (Convert.ToDecimal(cm.IArrayStatus[13]) - 1000) / 10;//S2
                                        decimal tempCurrentCircularGraph3 = (Convert.ToDecimal(cm.IArrayStatus[14]) - 1000) / 10;//S3
                                        decimal tempCurrentCircularGraph4 = (Convert.ToDecimal(cm.IArrayStatus[15]) - 1000) / 10;//S4

                                        // The panel colour comes from the current temperature. At
                                        // 80 °C and above the title switches to white text, and at
                                        // 140 °C and above the other labels do too, so they stay
                                        // readable on the background.
                                        int[] iColor = Make_TheDevirationOfColors(tempCurrentCircularGraph1);
                                        // For example, 95 °C gives a white title with black
                                        // values, and 150 °C makes the title and all six value
                                        // labels white.
                                        if (tempCurrentCircularGraph1 >= 80)
                                        {
                                            // The test is >= 80, so exactly 80.0 already switches
                                            // the title to white.
                                            lblMainTitle_S01.Invoke(new Action(() => lblMainTitle_S01.ForeColor = Color.White));
                                        }
                                        else
                                        {
                                            lblMainTitle_S01.Invoke(new Action(() => lblMainTitle_S01.ForeColor = Color.Black));
                                        }

                                        if (tempCurrentCircularGraph1 >= 140)
                                        {
                                            // The six value labels switch together at 140; between
                                            // 80 and 139.9 only the title is white.
                                            lblTemperature_S01.Invoke(new Action(() => lblTemperature_S01.ForeColor = Color.White));
                                            lblCelsius_S01.Invoke(new Action(() => lblCelsius_S01.ForeColor = Color.White));
                                            lblTMax_S01.Invoke(new Action(() => lblTMax_S01.ForeColor = Color.White));
                                            lblTMin_S01.Invoke(new Action(() => lblTMin_S01.ForeColor = Color.White));
                                            lblMaxS01.Invoke(new Action(() => lblMaxS01.ForeColor = Color.White));
                                            lblMinS01.Invoke(new Action(() => lblMinS01.ForeColor = Color.White));
                                        }
                                        else
                                        {
                                            // Below 140 all six go back to black, so a falling
                                            // temperature restores dark text on a later changed
                                            // poll.
                                            lblTemperature_S01.Invoke(new Action(() => lblTemperature_S01.ForeColor = Color.Black));
                                            lblCelsius_S01.Invoke(new Action(() => lblCelsius_S01.ForeColor = Color.Black));
                                            lblTMax_S01.Invoke(new Action(() => lblTMax_S01.ForeColor = Color.Black));
                                            lblTMin_S01.Invoke(new Action(() => lblTMin_S01.ForeColor = Color.Black));
                                            lblMaxS01.Invoke(new Action(() => lblMaxS01.ForeColor = Color.Black));
                                            lblMinS01.Invoke(new Action(() => lblMinS01.ForeColor = Color.Black));
                                        }

                                        // Make_TheDevirationOfColors must return at least three
                                        // values from 0 to 255, read as red, green and blue;
                                        // Color.FromArgb throws for values outside that range, and
                                        // the catch would then log it.
                                        pnlS01.Invoke(new Action(() => pnlS01.BackColor = Color.FromArgb(iColor[0], iColor[1], iColor[2])));

                                        // The title background uses the same colour with an alpha
                                        // of 1 out of 255, which makes it almost fully
                                        // transparent.
                                        lblMainTitle_S01.Invoke(new Action(() => lblMainTitle_S01.BackColor = Color.FromArgb(iColor[0], iColor[1], iColor[2], 1)));

                                        // The fault bit from the padded fault string turns a
                                        // sensor's reading into "OFF", whatever the decoded
                                        // temperature is.
                                        string strTemperatureCurrentEvolution1 = strFaultStatus.Substring(15, 1) == "1" ? "OFF" : tempCurrentCircularGraph1.ToString();
                                        // The OFF test reads bit 0 of the fault word without the
                                        // bit 15 summary check used in the report, so 0x0001 shows
                                        // OFF on the panel while the report prints the no-fault
                                        // text.
                                        lblTemperature_S01.Invoke(new Action(() => lblTemperature_S01.Text = strTemperatureCurrentEvolution1));

                                        // The maximum label shows word 7 decoded with no over-200
                                        // test and no space before °C, so a raw 3500 shows
                                        // "250°C".
                                        lblTMax_S01.Invoke(new Action(() => lblTMax_S01.Text = ((Convert.ToDecimal(cm.IArrayStatus[7]) - 1000) / 10).ToString() + "°C"));

                                        // A raw minimum of 0 decodes to exactly −100 and is shown
                                        // as 0 °C.
                                        decimal decMin = ((Convert.ToDecimal(cm.IArrayStatus[17]) - 1000) / 10);
                                        // Only an exact −100 is replaced; a raw 1 gives −99.9 and
                                        // is shown as it is.
                                        decMin = decMin == -100 ? 0 : decMin;
                                        // The lambda captures decMin after the replacement, so the
                                        // label receives the adjusted value.
                                        lblTMin_S01.Invoke(new Action(() => lblTMin_S01.Text = decMin.ToString() + "°C"));

                                        // Sensor 2 repeats sensor 1's steps with words 13, 8 and
                                        // 18 and fault character 14.
                                        iColor = Make_TheDevirationOfColors(tempCurrentCircularGraph2);
                                        if (tempCurrentCircularGraph2 >= 80)
                                        {
                                            lblMainTitle_S02.Invoke(new Action(() => lblMainTitle_S02.ForeColor = Color.White));
                                        }
                                        else
                                        {
                                            lblMainTitle_S02.Invoke(new Action(() => lblMainTitle_S02.ForeColor = Color.Black));
                                        }

                                        if (tempCurrentCircularGraph2 >= 140)
                                        {
                                            lblTemperature_S02.Invoke(new Action(() => lblTemperature_S02.ForeColor = Color.White));
                                            lblCelsius_S02.Invoke(new Action(() => lblCelsius_S02.ForeColor = Color.White));
                                            lblTMax_S02.Invoke(new Action(() => lblTMax_S02.ForeColor = Color.White));
                                            lblTMin_S02.Invoke(new Action(() => lblTMin_S02.ForeColor = Color.White));
                                            lblMaxS02.Invoke(new Action(() => lblMaxS02.ForeColor = Color.White));
                                            lblMinS02.Invoke(new Action(() => lblMinS02.ForeColor = Color.White));
                                        }
                                        else
                                        {
                                            lblTemperature_S02.Invoke(new Action(() => lblTemperature_S02.ForeColor = Color.Black));
                                            lblCelsius_S02.Invoke(new Action(() => lblCelsius_S02.ForeColor = Color.Black));
                                            lblTMax_S02.Invoke(new Action(() => lblTMax_S02.ForeColor = Color.Black));
                                            lblTMin_S02.Invoke(new Action(() => lblTMin_S02.ForeColor = Color.Black));
                                            lblMaxS02.Invoke(new Action(() => lblMaxS02.ForeColor = Color.Black));
                                            lblMinS02.Invoke(new Action(() => lblMinS02.ForeColor = Color.Black));
                                        }

                                        pnlS02.Invoke(new Action(() => pnlS02.BackColor = Color.FromArgb(iColor[0], iColor[1], iColor[2])));

                                        // The title background uses sensor 2's colour with the
                                        // same alpha of 1 as sensor 1.
                                        lblMainTitle_S02.Invoke(new Action(() => lblMainTitle_S02.BackColor = Color.FromArgb(iColor[0], iColor[1], iColor[2], 1)));

                                        string strTemperatureCurrentEvolution2 = strFaultStatus.Substring(14, 1) == "1" ? "OFF" : tempCurrentCircularGraph2.ToString();
                                        lblTemperature_S02.Invoke(new Action(() => lblTemperature_S02.Text = strTemperatureCurrentEvolution2));

                                        // Word 8 is sensor 2's maximum, shown without the over-200
                                        // test, like sensor 1's.
                                        lblTMax_S02.Invoke(new Action(() => lblTMax_S02.Text = ((Convert.ToDecimal(cm.IArrayStatus[8]) - 1000) / 10).ToString() + "°C"));

                                        decimal decMinS02 = ((Convert.ToDecimal(cm.IArrayStatus[18]) - 1000) / 10);
                                        // The −100 replacement applies to each sensor on its own;
                                        // a raw 0 in word 18 shows "0°C".
                                        decMinS02 = decMinS02 == -100 ? 0 : decMinS02;
                                        lblTMin_S02.Invoke(new Action(() => lblTMin_S02.Text = decMinS02.ToString() + "°C"));

                                        // Sensor 3 repeats the same steps with words 14, 9 and 19
                                        // and fault character 13.
                                        iColor = Make_TheDevirationOfColors(tempCurrentCircularGraph3);
                                        if (tempCurrentCircularGraph3 >= 80)
                                        {
                                            lblMainTitle_S03.Invoke(new Action(() => lblMainTitle_S03.ForeColor = Color.White));
                                        }
                                        else
                                        {
                                            lblMainTitle_S03.Invoke(new Action(() => lblMainTitle_S03.ForeColor = Color.Black));
                                        }

                                        if (tempCurrentCircularGraph3 >= 140)
                                        {
                                            lblTemperature_S03.Invoke(new Action(() => lblTemperature_S03.ForeColor = Color.White));
                                            lblCelsius_S03.Invoke(new Action(() => lblCelsius_S03.ForeColor = Color.White));
                                            lblTMax_S03.Invoke(new Action(() => lblTMax_S03.ForeColor = Color.White));
                                            lblTMin_S03.Invoke(new Action(() => lblTMin_S03.ForeColor = Color.White));
                                            lblMaxS03.Invoke(new Action(() => lblMaxS03.ForeColor = Color.White));
                                            lblMinS03.Invoke(new Action(() => lblMinS03.ForeColor = Color.White));
                                        }
                                        else
                                        {
                                            lblTemperature_S03.Invoke(new Action(() => lblTemperature_S03.ForeColor = Color.Black));
                                            lblCelsius_S03.Invoke(new Action(() => lblCelsius_S03.ForeColor = Color.Black));
                                            lblTMax_S03.Invoke(new Action(() => lblTMax_S03.ForeColor = Color.Black));
                                            lblTMin_S03.Invoke(new Action(() => lblTMin_S03.ForeColor = Color.Black));
                                            lblMaxS03.Invoke(new Action(() => lblMaxS03.ForeColor = Color.Black));
                                            lblMinS03.Invoke(new Action(() => lblMinS03.ForeColor = Color.Black));
                                        }

                                        pnlS03.Invoke(new Action(() => pnlS03.BackColor = Color.FromArgb(iColor[0], iColor[1], iColor[2])));

                                        lblMainTitle_S03.Invoke(new Action(() => lblMainTitle_S03.BackColor = Color.FromArgb(iColor[0], iColor[1], iColor[2], 1)));

                                        // Sensor 3 shows OFF when character 13 of the fault
                                        // string, bit 2, is set, whatever word 14 holds.
                                        string strTemperatureCurrentEvolution3 = strFaultStatus.Substring(13, 1) == "1" ? "OFF" : tempCurrentCircularGraph3.ToString();
                                        lblTemperature_S03.Invoke(new Action(() => lblTemperature_S03.Text = strTemperatureCurrentEvolution3));

                                        lblTMax_S03.Invoke(new Action(() => lblTMax_S03.Text = ((Convert.ToDecimal(cm.IArrayStatus[9]) - 1000) / 10).ToString() + "°C"));

                                        decimal decMinS03 = ((Convert.ToDecimal(cm.IArrayStatus[19]) - 1000) / 10);
                                        decMinS03 = decMinS03 == -100 ? 0 : decMinS03;
                                        lblTMin_S03.Invoke(new Action(() => lblTMin_S03.Text = decMinS03.ToString() + "°C"));

                                        if (sProductCode.Substring(0, 1) == "4")
                                        {
                                            // The sensor 4 panel is shown for products starting
                                            // with "4" and hidden for those starting with "3". For
                                            // any other first digit, its visibility is left alone.
                                            if (!pnlS04.Visible)
                                                pnlS04.Invoke(new Action(() => pnlS04.Visible = true));

                                            // Sensor 4 uses words 15, 10 and 20 and fault
                                            // character 12, and is reached only for codes starting
                                            // with "4".
                                            iColor = Make_TheDevirationOfColors(tempCurrentCircularGraph4);
                                            if (tempCurrentCircularGraph4 >= 80)
                                            {
                                                lblMainTitle_S04.Invoke(new Action(() => lblMainTitle_S04.ForeColor = Color.White));
                                            }
                                            else
                                            {
                                                lblMainTitle_S04.Invoke(new Action(() => lblMainTitle_S04.ForeColor = Color.Black));
                                            }

                                            if (tempCurrentCircularGraph4 >= 140)
                                            {
                                                lblTemperature_S04.Invoke(new Action(() => lblTemperature_S04.ForeColor = Color.White));
                                                lblCelsius_S04.Invoke(new Action(() => lblCelsius_S04.ForeColor = Color.White));
                                                lblTMax_S04.Invoke(new Action(() => lblTMax_S04.ForeColor = Color.White));
                                                lblTMin_S04.Invoke(new Action(() => lblTMin_S04.ForeColor = Color.White));
                                                lblMaxS04.Invoke(new Action(() => lblMaxS04.ForeColor = Color.White));
                                                lblMinS04.Invoke(new Action(() => lblMinS04.ForeColor = Color.White));
                                            }
                                            else
                                            {
                                                lblTemperature_S04.Invoke(new Action(() => lblTemperature_S04.ForeColor = Color.Black));
                                                lblCelsius_S04.Invoke(new Action(() => lblCelsius_S04.ForeColor = Color.Black));
                                                lblTMax_S04.Invoke(new Action(() => lblTMax_S04.ForeColor = Color.Black));
                                                lblTMin_S04.Invoke(new Action(() => lblTMin_S04.ForeColor = Color.Black));
                                                lblMaxS04.Invoke(new Action(() => lblMaxS04.ForeColor = Color.Black));
                                                lblMinS04.Invoke(new Action(() => lblMinS04.ForeColor = Color.Black));
                                            }

                                            pnlS04.Invoke(new Action(() => pnlS04.BackColor = Color.FromArgb(iColor[0], iColor[1], iColor[2])));

                                            lblMainTitle_S04.Invoke(new Action(() => lblMainTitle_S04.BackColor = Color.FromArgb(iColor[0], iColor[1], iColor[2], 1)));

                                            // Character 12, bit 3, decides OFF for sensor 4, again
                                            // without the bit 15 check.
                                            string strTemperatureCurrentEvolution4 = strFaultStatus.Substring(12, 1) == "1" ? "OFF" : tempCurrentCircularGraph4.ToString();
                                            lblTemperature_S04.Invoke(new Action(() => lblTemperature_S04.Text = strTemperatureCurrentEvolution4));

                                            lblTMax_S04.Invoke(new Action(() => lblTMax_S04.Text = ((Convert.ToDecimal(cm.IArrayStatus[10]) - 1000) / 10).ToString() + "°C"));

                                            decimal decMinS04 = ((Convert.ToDecimal(cm.IArrayStatus[20]) - 1000) / 10);
                                            decMinS04 = decMinS04 == -100 ? 0 : decMinS04;
                                            // The same −100 replacement runs on word 20 before the
                                            // label is set.
                                            lblTMin_S04.Invoke(new Action(() => lblTMin_S04.Text = decMinS04.ToString() + "°C"));
                                        }
                                        if (sProductCode.Substring(0, 1) == "3")
                                        {
                                            // For codes starting with "3" this runs on each
                                            // changed poll, so the panel is hidden again whenever
                                            // the status changes.
                                            pnlS04.Invoke(new Action(() => pnlS04.Visible = false));
                                        }
                                    }
                                }
                            }
                        }
                        else if (iPacketCheck != 1 && bytes != 0)
                        {
                            // Reached only when an end byte was found but VerificaPacote did not
                            // return 1. The box is modal, so it blocks until the user presses OK,
                            // and the 2000 ms pause starts only after that.
                            string str = mTR("OAplicativoTentouVariasTransmissoes"); //"O aplicativo tentou realizar várias transmissões para o equipamento, porém";
                            str += "\n\n     " + mTR("NenhumSucesso"); //"nenhum sucesso teve êxito";
                            // Each part is indented with five spaces and separated by a blank
                            // line, and the caption adds " - E4" after the mTR text.
                            MessageBox.Show("     " + str, mTR("Atencao") + " - E4", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                });
            }
            catch (Exception er)
            {
                // The exception is logged under this method's name, and the method then returns
                // without any message to the user. The copy of the last words is cleared, so the
                // next poll builds the report again.
                cm.Make_Exception_Log_Save(MethodBase.GetCurrentMethod().Name, er.ToString());
                // Clearing sets every stored word to 0, so any later reply whose compared words
                // are not all 0 counts as changed and rebuilds the report; an all-zero reply would
                // not.
                Array.Clear(iArrayStatusReminder, 0, iArrayStatusReminder.Length);
                // This return leaves the catch block, but the finally block still runs before the
                // method ends.
                return;
            }
            finally
            {
                // This runs on every path, including the early returns and after a logged
                // exception, so each call takes at least 2 seconds.
                System.Threading.Thread.Sleep(2000);
            }
        }
    }
}
