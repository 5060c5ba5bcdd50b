using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace appEP4_IoT
{
    public partial class FormEP_IoT : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the packet that writes one location (1, 11..17, 209) with the rows of dtTX and
        /// sends it: [200, location, count, EQUIPMENT, data..., CRC, 128], count = the bytes from
        /// EQUIPMENT to the last data byte. Each value goes out as MakesTheNumberOfBytesForExtraction
        /// orders it (least significant byte first), as the reading side takes it back.
        /// </summary>
        public void makesAssemblyGlobalProtocol(int iMode, int iLocation, DataTable dtTX, int iBytesPerValue)
        {
            List<string> lsBytes = MakesTheNumberOfBytesForExtraction(dtTX, iBytesPerValue);
            int n = 4 + lsBytes.Count;
            Array.Clear(byteTX, 0, byteTX.Length);
            byteTX[0] = 200;
            byteTX[1] = iLocation;
            byteTX[2] = lsBytes.Count + 1;
            byteTX[3] = EQUIPMENT;
            for (int i = 0; i < lsBytes.Count; i++) byteTX[4 + i] = Convert.ToInt32(lsBytes[i], 2);
            byteTX[n] = cm.CalcCRC(byteTX, n);
            byteTX[n + 1] = 128;
            byte[] bFrame = new byte[n + 2];
            for (int i = 0; i < bFrame.Length; i++) bFrame[i] = Convert.ToByte(byteTX[i]);
            if (!mySerialPort.IsOpen) mySerialPort.Open();
            mySerialPort.DiscardInBuffer();
            mySerialPort.Write(bFrame, 0, bFrame.Length);
        }

        /// <summary>
        /// Switches the status page between the sensors panel (iSensors = 1) and the status text,
        /// and leaves iSensors set for the other view on the next click.
        /// </summary>
        private void pbxSensorsMode_MouseClick(object sender, MouseEventArgs e)
        {
            pnlSensorsDisplay.Visible = iSensors == 1;
            txtResult.Visible = iSensors != 1;
            iSensors = iSensors == 1 ? 0 : 1;
        }
    }
}
