/*
 * Copies the form's settings into the rows of a set of command tables, switches the visible
 * settings page, sends a new device password over the serial port and changes the interface
 * language. SaveDataBackup walks the controls in a fixed order and passes each value to
 * makeLogRecordToTX. That method scales the value, adds an offset and stores it in the table
 * chosen by the part number, at the row given by a running line counter, so the order of the calls
 * decides which row each setting lands in. The password change builds a short frame in the shared
 * byteTX buffer, writes it and reads the reply, trying up to three times. The language change
 * fades the form out, applies the new culture and rebuilds the translated panels, keeping the
 * latitude and longitude text across the change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace appEP4_IoT
{
    public partial class FormEP_IoT : Form
    {
        ///Backup.
        private void SaveDataBackup()
        {
            // iPart chooses the target table in makeLogRecordToTX (1 is dtCMD01_02) and iLine is
            // the row index. Each call returns iLine plus one, and that result must be passed into
            // the next call to keep the rows consecutive.
            int iPart = 1;
            int iLine = 0;

            // Part 1 values are treated as two-byte values. makeLogRecordToTX also stores them
            // with Convert.ToInt16, so a scaled value above 32767 throws.
            iNumberBytesForExtraction = 2;

            // An offset of 1000 is added after scaling. For example, -5.2 with one decimal place
            // becomes -52 + 1000 = 948, so any scaled value down to -1000 is stored as zero or
            // more.
            iPlus = 1000;
            iLine = makeLogRecordToTX(nudATASEN1.Value, nudATASEN1.DecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(nudATASEN2.Value, nudATASEN2.DecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(nudATASEN3.Value, nudATASEN3.DecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(nudATASEN4.Value, nudATASEN4.DecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(nudDTASEN1.Value, nudDTASEN1.DecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(nudDTASEN2.Value, nudDTASEN2.DecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(nudDTASEN3.Value, nudDTASEN3.DecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(nudDTASEN4.Value, nudDTASEN4.DecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            // iPlus is a shared field that keeps its last value, so it has to be set before each
            // group. nudHDA and nudTDR are only scaled by their decimal places, with no offset.
            iPlus = 0;
            iLine = makeLogRecordToTX(nudHDA.Value, nudHDA.DecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(nudTDR.Value, nudTDR.DecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            // The offset is switched back on for the next four values. Their rows follow directly
            // after nudTDR because iLine is not reset.
            iPlus = 1000;
            iLine = makeLogRecordToTX(nudTARG1SEN1.Value, nudTARG1SEN1.DecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(nudTARG1SEN2.Value, nudTARG1SEN2.DecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(nudTARG1SEN3.Value, nudTARG1SEN3.DecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(nudTARG1SEN4.Value, nudTARG1SEN4.DecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            // nudHDR is stored without the offset, in the row after the fourth TARG1 value.
            iPlus = 0;
            iLine = makeLogRecordToTX(nudHDR.Value, nudHDR.DecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            // All eight start and end values of the ranges take the 1000 offset and continue the
            // row count from nudHDR.
            iPlus = 1000;
            iLine = makeLogRecordToTX(nudRANGInicialSEN1.Value, nudRANGInicialSEN1.DecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(nudRANGInicialSEN2.Value, nudRANGInicialSEN2.DecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(nudRANGInicialSEN3.Value, nudRANGInicialSEN3.DecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(nudRANGInicialSEN4.Value, nudRANGInicialSEN4.DecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(nudRANGFinalSEN1.Value, nudRANGFinalSEN1.DecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(nudRANGFinalSEN2.Value, nudRANGFinalSEN2.DecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(nudRANGFinalSEN3.Value, nudRANGFinalSEN3.DecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(nudRANGFinalSEN4.Value, nudRANGFinalSEN4.DecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);

            // Part 11 starts again at row 0 of dtCMD11_21. Its five values keep the two-byte width
            // and the 1000 offset, each scaled by its own control's decimal places.
            iPart = 11;
            iLine = 0;
            iNumberBytesForExtraction = 2;
            iPlus = 1000;
            iLine = makeLogRecordToTX(nudOF7TemperatureS1.Value, nudOF7TemperatureS1.DecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(nudOF7TemperatureS2.Value, nudOF7TemperatureS2.DecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(nudOF7TemperatureS3.Value, nudOF7TemperatureS3.DecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(nudOF7TemperatureS4.Value, nudOF7TemperatureS4.DecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(nudOF7CurrentOutput.Value, nudOF7CurrentOutput.DecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);

            // Part 12 uses one-byte values with no offset. iDecimalPlaces is set to 0 for the flag
            // bytes and combo indices, while nudERS and nudTOC still pass their own DecimalPlaces.
            iPart = 12;
            iLine = 0;
            iNumberBytesForExtraction = 1;
            iPlus = 0;
            iDecimalPlaces = 0;
            iLine = makeLogRecordToTX(nudERS.Value, nudERS.DecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            // Each flag byte is built as an eight-character string from b07 down to b00 after
            // ResetVariavel, then parsed in base 2. For example, the string 00000001 gives a row
            // value of 1.
            ResetVariavel();
            if (rdbDNP.Checked) b00 = "0";
            if (rdbMDB.Checked) b00 = "1";
            sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;
            iLine = makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            // Combo boxes are stored by SelectedIndex, so the stored number depends on the order
            // of the items. With nothing selected the index is -1, and it is stored as -1.
            iLine = makeLogRecordToTX(cmbVCS.SelectedIndex, iDecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(cmbParidade.SelectedIndex, iDecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);

            // The string variables are reset before each new flag byte so that bits set for the
            // previous byte are not carried into this one.
            ResetVariavel();
            if (rdbPCAPOn.Checked) b00 = "1";
            if (rdbPCAPOff.Checked) b00 = "0";
            sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;
            iLine = makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(cmbRASValorSaida.SelectedIndex, iDecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(cmbModoDisplay.SelectedIndex, iDecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);

            ResetVariavel();
            if (rdbEXCOn.Checked) b00 = "1";
            if (rdbOffEXC.Checked) b00 = "0";
            sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;
            iLine = makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(cmbRefrigeracaoForcadaGrupo.SelectedIndex, iDecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);

            // Four sensor switches share one byte, with sensor 1 in bit 0 up to sensor 4 in bit 3.
            // With sensors 1 and 3 on and the other bits at 0, the string is 00000101 and the row
            // value is 5.
            ResetVariavel();
            if (rdbOn_SEN1.Checked) b00 = "1";
            if (rdbOn_SEN2.Checked) b01 = "1";
            if (rdbOn_SEN3.Checked) b02 = "1";
            if (rdbOn_SEN4.Checked) b03 = "1";
            sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;
            iLine = makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            ResetVariavel();
            // Relays use the same bit layout: relay 1 in bit 0 up to relay 4 in bit 3.
            if (rdbOnRL1.Checked) b00 = "1";
            if (rdbOnRL2.Checked) b01 = "1";
            if (rdbOnRL3.Checked) b02 = "1";
            if (rdbOnRL4.Checked) b03 = "1";
            sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;
            iLine = makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(cmbCanalDeSaida.SelectedIndex, iDecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            // nudTOC is scaled by its own decimal places even though iDecimalPlaces is 0 here. The
            // result is still stored through Convert.ToInt16.
            iLine = makeLogRecordToTX(nudTOC.Value, nudTOC.DecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);

            ResetVariavel();
            // Same layout again, with switch S1 in bit 0 up to S4 in bit 3.
            if (rdbUT1OnS1.Checked) b00 = "1";
            if (rdbUT1OnS2.Checked) b01 = "1";
            if (rdbUT1OnS3.Checked) b02 = "1";
            if (rdbUT1OnS4.Checked) b03 = "1";
            sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;
            iLine = makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);

            ResetVariavel();
            if (rdbESP_On.Checked) b00 = "1";
            if (rdbESP_Off.Checked) b00 = "0";
            sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;
            iLine = makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);

            // One more flag byte is appended only for EQUIPMENT 122, so the number of part-12 rows
            // written depends on the equipment. No ResetVariavel call comes first, so bits b01 to
            // b07 are those left from the byte above.
            if (EQUIPMENT == 122)//Box Control.
            {
                if (rdbOn_PDC.Checked) b00 = "1";
                if (rdbOff_PDC.Checked) b00 = "0";
                sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;
                iLine = makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            }

            // Part 13 holds the login and password text as one-byte rows in dtCMD13_23, with no
            // scaling and no offset.
            iPart = 13;
            iLine = 0;
            iNumberBytesForExtraction = 1;
            iPlus = 0;
            iDecimalPlaces = 0;

            List<string> lstS01 = new List<string>();
            // Login and password are split into numeric strings, one per row: always 40 rows for
            // the login and 41 for the password, shorter text padded with 0.
            lstS01 = MakeTheDataSplit_Login(iUser, txtWiFiUser.Text);
            // Each piece is converted with Convert.ToDecimal, so a piece that is not numeric
            // throws FormatException.
            for (int i = 0; i < lstS01.Count; i++)
            {
                iLine = makeLogRecordToTX(Convert.ToDecimal(lstS01[i]), iDecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            }

            // The password rows continue straight after the login rows, because iLine is not reset
            // between the two lists.
            lstS01 = MakeTheDataSplit_Login(iPass, txtWiFiPassword.Text);
            for (int i = 0; i < lstS01.Count; i++)
            {
                iLine = makeLogRecordToTX(Convert.ToDecimal(lstS01[i]), iDecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            }

            // Part 14 holds latitude and longitude, each as four one-byte rows.
            iPart = 14;
            iLine = 0;
            iNumberBytesForExtraction = 1;
            iPlus = 0;
            iDecimalPlaces = 0;

            var fLatitude = (float)Convert.ToDouble(txtLatitude.Text);
            // BitConverter.GetBytes returns the float's bytes in machine order, and index 3 is
            // sent first. On a little-endian machine this is the most significant byte, so 1.0f
            // (3F 80 00 00) becomes rows 63, 128, 0, 0.
            byte[] byteLatitude = BitConverter.GetBytes(fLatitude);
            iLine = makeLogRecordToTX(Convert.ToDecimal(byteLatitude[3]), iDecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(Convert.ToDecimal(byteLatitude[2]), iDecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(Convert.ToDecimal(byteLatitude[1]), iDecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(Convert.ToDecimal(byteLatitude[0]), iDecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);

            // Longitude follows in rows 4 to 7, converted and ordered the same way as latitude.
            var fLongitude = (float)Convert.ToDouble(txtLongitude.Text);
            byte[] byteLongitude = BitConverter.GetBytes(fLongitude);
            iLine = makeLogRecordToTX(Convert.ToDecimal(byteLongitude[3]), iDecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(Convert.ToDecimal(byteLongitude[2]), iDecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(Convert.ToDecimal(byteLongitude[1]), iDecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            iLine = makeLogRecordToTX(Convert.ToDecimal(byteLongitude[0]), iDecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);

            if (iPart == 15)
            {
                iLine = 0;
                iNumberBytesForExtraction = 1;
                iPlus = 0;
                iDecimalPlaces = 0;
                for (int i = 0; i < sMACAddress.Length; i++)
                    iLine = makeLogRecordToTX(Convert.ToDecimal(sMACAddress[i]), iDecimalPlaces, iPlus, iNumberBytesForExtraction, iLine, iPart);
            }
        }

        ///Backup.
        public int makeLogRecordToTX(decimal dValue, int iDecimalPlaces, int iPlus1000, int iNumberBytesForExtraction, int iLine, int iPart)
        {
            // Scales dValue by 10 to the power iDecimalPlaces, rounds it and adds the offset. It
            // records the steps in a new row shaped by dtValues, stores the result as VL in row
            // iLine of the table chosen by iPart, and returns iLine + 1.
            string sSeries = string.Empty;
            DataRow dr = dtValues.NewRow();

            // Convert.ToInt32 rounds half to even: 2.5 at zero places becomes 2 and 3.5 becomes 4.
            // For example, 23.45 with two places and an offset of 1000 gives 2345 + 1000 = 3345.
            int iValoresAux = Convert.ToInt32(Convert.ToDouble(dValue) * Math.Pow(10, iDecimalPlaces)) + iPlus1000;
            // The binary text is left-padded to the byte width but never cut. A value wider than
            // the width keeps all its digits, and a negative value formats as 32 digits.
            if (iNumberBytesForExtraction == 1) sSeries = Convert.ToString(iValoresAux, 2).PadLeft(8, '0');
            if (iNumberBytesForExtraction == 2) sSeries = Convert.ToString(iValoresAux, 2).PadLeft(16, '0');
            if (iNumberBytesForExtraction == 3) sSeries = Convert.ToString(iValoresAux, 2).PadLeft(24, '0');
            if (iNumberBytesForExtraction == 4) sSeries = Convert.ToString(iValoresAux, 2).PadLeft(32, '0');

            // The post-increment puts the current row index in column 0 and leaves iLine one
            // higher, which is the value the method returns.
            dr[0] = iLine++;
            dr[1] = dValue.ToString();
            dr[2] = iPlus1000;
            dr[3] = iDecimalPlaces;
            dr[4] = iValoresAux.ToString();
            dr[5] = sSeries;

            // Each part number maps to one table in ds, and the row at index dr[0] must already
            // exist there. A part number without a branch writes nothing but still advances the
            // line count.
            if (iPart == 1)
            {
                ds.Tables["dtCMD01_02"].Rows[Convert.ToInt16(dr[0])]["VL"] = Convert.ToInt16(dr[4]);
            }

            if (iPart == 11)
            {
                ds.Tables["dtCMD11_21"].Rows[Convert.ToInt16(dr[0])]["VL"] = Convert.ToInt16(dr[4]);
            }
            if (iPart == 12)
            {
                ds.Tables["dtCMD12_22"].Rows[Convert.ToInt16(dr[0])]["VL"] = Convert.ToInt16(dr[4]);
            }
            if (iPart == 13)
            {
                ds.Tables["dtCMD13_23"].Rows[Convert.ToInt16(dr[0])]["VL"] = Convert.ToInt16(dr[4]);
            }
            if (iPart == 14)
            {
                ds.Tables["dtCMD14_24"].Rows[Convert.ToInt16(dr[0])]["VL"] = Convert.ToInt16(dr[4]);
            }
            if (iPart == 15)
            {
                ds.Tables["dtCMD15_25"].Rows[Convert.ToInt16(dr[0])]["VL"] = Convert.ToInt16(dr[4]);
            }
            return iLine;
        }
        /// <summary>
        /// Points to save auto.
        /// </summary>
        /// <param name="sender"></param>
        private void SaveDataWhenExitingToAnotherField(object sender)
        {
            if (sender.GetType() == typeof(RadioButton))
            {
                var xControlName = (RadioButton)sender;
            }
            if (sender.GetType() == typeof(NumericUpDown))
            {
                var xControlName = (NumericUpDown)sender;
            }
            if (sender.GetType() == typeof(ComboBox))
            {
                var xControlName = (ComboBox)sender;
            }
            if (sender.GetType() == typeof(TextBox))
            {
                var xControlName = (TextBox)sender;
            }
            string name = ((Control)sender).Name;
        }

        /// <summary>
        /// Frame reset.
        /// </summary>
        private void Reset_dtTX()
        {
            // On the first call dtTX gets the columns of DoValuesTable() through Clone, which
            // copies structure only. Later calls keep those columns and just remove the rows.
            if (dtTX.Columns.Count == 0) { dtTX = DoValuesTable().Clone(); }
            else { if (dtTX.Rows.Count > 0) dtTX.Rows.Clear(); }
        }

        /// <summary>
        /// Page01.
        /// </summary>
        private void btnPage01_MouseDown(object sender, MouseEventArgs e)
        {
            // The panel and button style change only when iWhatButton is not 1. This handler does
            // not set iWhatButton itself.
            if (iWhatButton != 1)
            {
                pnlSetupSensorsDisplay.BringToFront();
                btnPage01.Image = null;
                // The pressed button loses its image and takes a 181 by 40 size with an RGB
                // 240,240,240 background, before doResetColor is called.
                btnPage01.Size = new Size(181, 40);
                btnPage01.BackColor = Color.FromArgb(240, 240, 240);
                doResetColor();
                GetControlByName("btnPage01").ToString();
            }
            // Focus moves to pnlID in every case, including when page 1 is already showing.
            pnlID.Focus();
        }
        /// <summary>
        /// Page01.
        /// </summary>
        private void btnPage01_MouseEnter(object sender, EventArgs e)
        {
            GetControlByName("btnPage01").Name.ToString();
        }
        /// <summary>
        /// Page01.
        /// </summary>
        private void btnPage01_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the button always calls doDisableSelection, whatever page is showing.
            doDisableSelection();
        }
        /// <summary>
        /// Page02.
        /// </summary>
        private void btnPage02_MouseDown(object sender, MouseEventArgs e)
        {
            // Page 2 follows the page 1 pattern, with guard value 2 and pnlSetupCurrent as the
            // panel brought forward.
            if (iWhatButton != 2)
            {
                pnlSetupCurrent.BringToFront();
                btnPage02.Image = null;
                btnPage02.Size = new Size(181, 40);
                btnPage02.BackColor = Color.FromArgb(240, 240, 240);
                doResetColor();
                GetControlByName("btnPage02").ToString();
            }
            pnlID.Focus();
        }
        /// <summary>
        /// Page02.
        /// </summary>
        private void btnPage02_MouseEnter(object sender, EventArgs e)
        {
            GetControlByName("btnPage02").Name.ToString();
        }
        /// <summary>
        /// Page02.
        /// </summary>
        private void btnPage02_MouseLeave(object sender, EventArgs e)
        {
            doDisableSelection();
        }
        /// <summary>
        /// Page03.
        /// </summary>
        private void btnPage03_MouseDown(object sender, MouseEventArgs e)
        {
            // Page 3 follows the same pattern, with guard value 3 and pnlSetupActivation.
            if (iWhatButton != 3)
            {
                pnlSetupActivation.BringToFront();
                btnPage03.Image = null;
                btnPage03.Size = new Size(181, 40);
                btnPage03.BackColor = Color.FromArgb(240, 240, 240);
                doResetColor();
                GetControlByName("btnPage03").ToString();
            }
            pnlID.Focus();
        }
        /// <summary>
        /// Page03.
        /// </summary>
        private void btnPage03_MouseEnter(object sender, EventArgs e)
        {
            GetControlByName("btnPage03").Name.ToString();
        }
        /// <summary>
        /// Page03.
        /// </summary>
        private void btnPage03_MouseLeave(object sender, EventArgs e)
        {
            doDisableSelection();
        }
        /// <summary>
        /// Page04.
        /// </summary>
        private void btnPage04_MouseDown(object sender, MouseEventArgs e)
        {
            // Page 4 follows the same pattern, with guard value 4 and pnlSetupRS485.
            if (iWhatButton != 4)
            {
                pnlSetupRS485.BringToFront();
                btnPage04.Image = null;
                btnPage04.Size = new Size(181, 40);
                btnPage04.BackColor = Color.FromArgb(240, 240, 240);
                doResetColor();
                GetControlByName("btnPage04").ToString();
            }
            pnlID.Focus();
        }
        /// <summary>
        /// Page04.
        /// </summary>
        private void btnPage04_MouseEnter(object sender, EventArgs e)
        {
            GetControlByName("btnPage04").Name.ToString();
        }
        /// <summary>
        /// Page04.
        /// </summary>
        private void btnPage04_MouseLeave(object sender, EventArgs e)
        {
            doDisableSelection();
        }
        /// <summary>
        /// Page05.
        /// </summary>
        private void btnPage05_MouseDown(object sender, MouseEventArgs e)
        {
            // Page 5 follows the same pattern, with guard value 5 and pnlSetupIoT.
            if (iWhatButton != 5)
            {
                pnlSetupIoT.BringToFront();
                btnPage05.Image = null;
                btnPage05.Size = new Size(181, 40);
                btnPage05.BackColor = Color.FromArgb(240, 240, 240);
                doResetColor();
                GetControlByName("btnPage05").ToString();
            }
            pnlID.Focus();
        }
        /// <summary>
        /// Page05.
        /// </summary>
        private void btnPage05_MouseEnter(object sender, EventArgs e)
        {
            GetControlByName("btnPage05").Name.ToString();
        }
        /// <summary>
        /// Page05.
        /// </summary>
        private void btnPage05_MouseLeave(object sender, EventArgs e)
        {
            doDisableSelection();
        }
        /// <summary>
        /// Page06.
        /// </summary>
        private void btnPage06_MouseDown(object sender, MouseEventArgs e)
        {
            // Page 6 follows the same pattern, with guard value 6 and pnlStatus.
            if (iWhatButton != 6)
            {
                pnlStatus.BringToFront();
                btnPage06.Image = null;
                btnPage06.Size = new Size(181, 40);
                btnPage06.BackColor = Color.FromArgb(240, 240, 240);
                doResetColor();
                GetControlByName("btnPage06").ToString();
            }
            pnlID.Focus();
        }
        /// <summary>
        /// Page06.
        /// </summary>
        private void btnPage06_MouseEnter(object sender, EventArgs e)
        {
            GetControlByName("btnPage06").Name.ToString();
        }
        /// <summary>
        /// Page06.
        /// </summary>
        private void btnPage06_MouseLeave(object sender, EventArgs e)
        {
            doDisableSelection();
        }
        /// <summary>
        /// Page07.
        /// </summary>
        private void btnPage07_MouseDown(object sender, MouseEventArgs e)
        {
            // Page 7 follows the same pattern, with guard value 7 and pnlNetworks.
            if (iWhatButton != 7)
            {
                pnlNetworks.BringToFront();
                btnPage07.Image = null;
                btnPage07.Size = new Size(181, 40);
                btnPage07.BackColor = Color.FromArgb(240, 240, 240);
                doResetColor();
                GetControlByName("btnPage07").ToString();
            }
            pnlID.Focus();
        }
        /// <summary>
        /// Page07.
        /// </summary>
        private void btnPage07_MouseEnter(object sender, EventArgs e)
        {
            GetControlByName("btnPage07").Name.ToString();
        }
        /// <summary>
        /// Page07.
        /// </summary>
        private void btnPage07_MouseLeave(object sender, EventArgs e)
        {
            doDisableSelection();
        }
        /// <summary>
        /// Page08.
        /// </summary>
        private void btnPage08_MouseDown(object sender, MouseEventArgs e)
        {
            // Page 8 follows the same pattern, with guard value 8 and pnlTransformer.
            if (iWhatButton != 8)
            {
                pnlTransformer.BringToFront();
                btnPage08.Image = null;
                btnPage08.Size = new Size(181, 40);
                btnPage08.BackColor = Color.FromArgb(240, 240, 240);
                doResetColor();
                GetControlByName("btnPage08").ToString();
            }
            pnlID.Focus();
        }
        /// <summary>
        /// Page08.
        /// </summary>
        private void btnPage08_MouseEnter(object sender, EventArgs e)
        {
            GetControlByName("btnPage08").Name.ToString();
        }
        /// <summary>
        /// Page08.
        /// </summary>
        private void btnPage08_MouseLeave(object sender, EventArgs e)
        {
            doDisableSelection();
        }
        /// <summary>
        /// Password.
        /// </summary>
        private void btnPassword_Click(object sender, EventArgs e)
        {
            // The dialog opens with the stored reminder password. Only an OK result leads to
            // sending a frame.
            FormPasswordChange fpc = new FormPasswordChange();
            fpc.SPassword = sPasswordReminder;
            fpc.ShowDialog();
            if (fpc.DialogResult == DialogResult.OK)
            {
                // Command 107 is checked again when the reply is read, so it must stay set through
                // the send loop.
                iCommand = 107;
                string sNewPassword = fpc.SPasswordOut;
                // The password is taken as a 16-bit value and split into a high byte and a low
                // byte. For example, 1234 gives iHighByte = 4 and iLowByte = 210. Values above
                // 32767 or text that is not a number throw here, outside the try block.
                int iHighByte = Convert.ToInt16(Convert.ToString(Convert.ToInt16(sNewPassword), 2).PadLeft(16, '0').Substring(0, 8), 2);
                int iLowByte = Convert.ToInt16(Convert.ToString(Convert.ToInt16(sNewPassword), 2).PadLeft(16, '0').Substring(8, 8), 2);
                // Up to three attempts are made. A valid reply breaks out of the loop; otherwise
                // each pass sends again after waiting iTimeout milliseconds.
                for (int i = 0; i < 3; i++)
                {
                    // The first 250 entries of the shared byteTX buffer are zeroed on each pass,
                    // so no data from an earlier frame follows the new one.
                    Array.Clear(byteTX, 0, 250);
                    byteTX[0] = 200;
                    byteTX[1] = iCommand;
                    byteTX[2] = 3;
                    byteTX[3] = EQUIPMENT;
                    // The low byte goes before the high byte. The reply is rebuilt in the same
                    // order, lstReturn[2] as high and lstReturn[1] as low.
                    byteTX[4] = iLowByte;
                    byteTX[5] = iHighByte;
                    // The CRC covers the first six bytes, header through the high byte, so it must
                    // be computed after they are set.
                    byteTX[6] = Convert.ToByte(cm.CalcCRC(byteTX, 6));
                    // 128 ends the frame, and replies are cut at their first 128 in the same way
                    // further down.
                    byteTX[7] = 128;
                    try
                    {
                        // The port is opened only if it is closed. A failure to open or write is
                        // logged and ends the handler, which skips the remaining attempts and the
                        // isException reset.
                        if (!mySerialPort.IsOpen) mySerialPort.Open();
                        // Every entry of byteTX is written one byte at a time through bNumber,
                        // including the zeros after the end marker. Convert.ToByte throws for an
                        // entry above 255, and that lands in the catch.
                        for (int j = 0; j < byteTX.Length; j++)
                        {
                            bNumber[0] = Convert.ToByte(byteTX[j]);
                            mySerialPort.Write(bNumber, 0, 1);
                        }
                    }
                    catch (Exception ex)
                    {
                        cm.Make_Exception_Log_Save(sender, ex.ToString());
                        return;
                    }
                    // After sending, the thread sleeps for iTimeout milliseconds and then reads
                    // whatever has arrived. A reply that comes later is not seen on this pass.
                    Thread.Sleep(iTimeout);
                    bytes = mySerialPort.BytesToRead;
                    #region Reading the reply
                    if (bytes != 0)
                    {
                        byte[] BufferData = new byte[bytes];
                        mySerialPort.Read(BufferData, 0, bytes);
                        // bytes is cut to the length up to and including the first 128, so the
                        // check below covers one frame. The buffer itself still holds any trailing
                        // bytes.
                        for (int i01 = 0; i01 < BufferData.Length; i01++)
                        {
                            if (BufferData[i01] == 128)
                            {
                                bytes = i01 + 1;
                                break;
                            }
                        }
                        // Only a reply for which cm.VerificaPacote returns 1, given 210 and the
                        // trimmed length, is parsed. Any other reply lets the loop try again.
                        if (cm.VerificaPacote(BufferData, 210, bytes) == 1)
                        {
                            List<string> lstReturn = ExtracaoDosDados_VariosEquipamentos_ExtracaoDeNLinhas(BufferData, 1);
                            if (iCommand == 107 && lstReturn.Count == 3)
                            {
                                // The two returned values are joined as eight-bit halves, high
                                // then low, and read in base 2. For example, 4 and 210 give
                                // 0000010011010010, which is 1234.
                                txtPassword.Text = Convert.ToInt32((Convert.ToString(Convert.ToInt16(lstReturn[2]), 2).PadLeft(8, '0') + Convert.ToString(Convert.ToInt16(lstReturn[1]), 2).PadLeft(8, '0')), 2).ToString();
                                // The reminder is updated so the next dialog opens with the
                                // password the device has confirmed.
                                sPasswordReminder = txtPassword.Text;
                                if (mySerialPort.IsOpen) mySerialPort.Close();
                                BufferData = new byte[0];
                                lstReturn.Clear();
                                spSucess.Play();
                                MessageBox.Show("     " + mTR("TransmissaoSucesso"), mTR("Informacao"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // Success ends the retry loop.
                                break;
                            }
                        }
                    }
                    #endregion
                }
            }
            // Reached after a cancelled dialog or after the loop ends, but not after the early
            // return from the catch.
            isException = false;
        }
        /// <summary>
        /// pnlFlagBrazil.Click.
        /// </summary>
        private void pnlFlagBrazil_Click(object sender, EventArgs e)
        {
            // Clicking a flag panel has the same effect as choosing the matching menu item.
            miPortugues_Click(sender, e);
        }
        /// <summary>
        /// pnlFlagSpain.Click.
        /// </summary>
        private void pnlFlagSpain_Click(object sender, EventArgs e)
        {
            miEspanhol_Click(sender, e);
        }
        /// <summary>
        /// pnlFlagUSA.Click.
        /// </summary>
        private void pnlFlagUSA_Click(object sender, EventArgs e)
        {
            miIngles_Click(sender, e);
        }
        
        ///Fade the form out before the language change.
        private void makeDisappear()
        {
            // Steps Opacity from 0.9 down to 0 in ten changes, with nine 100 ms pauses. This
            // blocks the calling thread for about 0.9 seconds and leaves the form fully
            // transparent.
            Opacity = 0.9;
            Thread.Sleep(100);
            Opacity = 0.8;
            Thread.Sleep(100);
            Opacity = 0.7;
            Thread.Sleep(100);
            Opacity = 0.6;
            Thread.Sleep(100);
            Opacity = 0.5;
            Thread.Sleep(100);
            Opacity = 0.4;
            Thread.Sleep(100);
            Opacity = 0.3;
            Thread.Sleep(100);
            Opacity = 0.2;
            Thread.Sleep(100);
            Opacity = 0.1;
            Thread.Sleep(100);
            Opacity = 0;
        }
        
        private void miPortugues_Click(object sender, EventArgs e)
        {
            // Languages are numbered 1 for pt-BR, 2 for es-ES and 3 for en-US in
            // ChangeOfLanguages.
            ChangeOfLanguages(1);
        }
        private void miEspanhol_Click(object sender, EventArgs e)
        {
            ChangeOfLanguages(2);
        }
        private void miIngles_Click(object sender, EventArgs e)
        {
            ChangeOfLanguages(3);
        }
        ///Change languages.
        private void ChangeOfLanguages(int iNum)
        {
            // Both coordinate texts are copied first and written back at the end, so the boxes end
            // up with the user's values whatever the culture change does to them. The early return
            // on an exception skips that restore.
            string stringLatitude = txtLatitude.Text;
            string stringLongitude = txtLongitude.Text;
            try
            {
                // All three flags and menu items are unmarked first, so that only the chosen one
                // ends up with a border and bold italic text.
                pnlFlagBrazil.BorderStyle = BorderStyle.None;
                pnlFlagSpain.BorderStyle = BorderStyle.None;
                pnlFlagUSA.BorderStyle = BorderStyle.None;
                miPortugues.Font = new Font("Segoe UI", 9, FontStyle.Regular);
                miEspanhol.Font = new Font("Segoe UI", 9, FontStyle.Regular);
                miIngles.Font = new Font("Segoe UI", 9, FontStyle.Regular);
                makeDisappear();
                // Any number other than 1 to 3 falls back to pt-BR, but iNum itself is still saved
                // below. In that case the stored number and the shown language differ.
                switch (iNum)
                {
                    case 1:
                        ClassLanguages.ChangeCulture(this, "pt-BR");
                        pnlFlagBrazil.BorderStyle = BorderStyle.FixedSingle;
                        miPortugues.Font = new Font("Segoe UI", 9, FontStyle.Bold | FontStyle.Italic);
                        break;
                    case 2:
                        ClassLanguages.ChangeCulture(this, "es-ES");
                        pnlFlagSpain.BorderStyle = BorderStyle.FixedSingle;
                        miEspanhol.Font = new Font("Segoe UI", 9, FontStyle.Bold | FontStyle.Italic);
                        break;
                    case 3:
                        ClassLanguages.ChangeCulture(this, "en-US");
                        pnlFlagUSA.BorderStyle = BorderStyle.FixedSingle;
                        miIngles.Font = new Font("Segoe UI", 9, FontStyle.Bold | FontStyle.Italic);
                        break;
                    default:
                        ClassLanguages.ChangeCulture(this, "pt-BR");
                        pnlFlagBrazil.BorderStyle = BorderStyle.FixedSingle;
                        miPortugues.Font = new Font("Segoe UI", 9, FontStyle.Bold | FontStyle.Italic);
                        break;
                }
                // makeTheLanguage runs after the culture is applied, so it works with the new
                // culture.
                makeTheLanguage();

                // The number is stored as text under this registry key.
                saveRegistry("LanguageNumberEP4_IoT", iNum.ToString());

                this.WindowState = FormWindowState.Normal;
                Refresh();

                // makeUpdateMultiPanel is called directly with a null sender and null arguments.
                makeUpdateMultiPanel(null, null);
                SeveralTranslations();
                makeIdentificationPanel();
                lblMACAddress.Text = sMACAddressT;
                bool bMAC = false;
                // bMAC is true for any non-empty MAC text. It is passed to
                // MakeChangeTheSizeOfTheIDPanel with false as the first argument.
                if (sMACAddressT != "") bMAC = true;
                MakeChangeTheSizeOfTheIDPanel(false, bMAC);

                SafeInvoke(() =>
                {
                    // Firmware 3.05 and later shows the DNS panel and places the TCP port panel at
                    // y 262, below it. Older firmware hides the DNS panel and moves the port panel
                    // up to y 160.
                    if (ftFirmwareVersion >= 3.05f)
                    {
                        pnlDNS.Visible = true;
                        pnlPortTCP.Location = new Point(28, 262);
                    }
                    else
                    {
                        pnlDNS.Visible = false;
                        pnlPortTCP.Location = new Point(28, 160);
                    }
                });
            }
            catch (Exception exc)
            {
                // A failure is logged and the method returns before the coordinates are restored
                // and before bOpacity and isException are set.
                cm.Make_Exception_Log_Save("ChangeOfLanguages()", exc.ToString());
                return;
            }
            txtLatitude.Text = stringLatitude;
            txtLongitude.Text = stringLongitude;
            // bOpacity is set only on the success path, after makeDisappear has left Opacity at 0.
            bOpacity = true;
            isException = false;
        }
    }
}
