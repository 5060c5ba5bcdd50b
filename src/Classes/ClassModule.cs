using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Media;
using System.Threading;
using Microsoft.Win32;

namespace appEP4_IoT.Classes
{
    /// <summary>
    /// The serial protocol of the EP3/EP4 IoT relays (all the transmissions of the form).
    /// <para>Frames (57600 8N1):</para>
    /// <para>request [200, command, count, EQUIPMENT, data..., CRC, 128]; reply [210, command, count, payload..., CRC, 128].
    /// count (byte 2) is the number of bytes between it and the CRC (request: EQUIPMENT + data;
    /// reply: the payload), so a frame is count + 5 bytes long. CRC = CalcCRC over the bytes before
    /// it: their sum modulo 128, so it never equals the end byte 128.</para>
    /// <para>Values of N bytes (N = 1, 2, 4: iNumberBytesForExtraction) go low byte first, as
    /// MakesTheNumberOfBytesForExtraction sends them; the 4-byte values of command 27 are IEEE 754
    /// floats. A reply's payload is the list of its values from byte 3 on.</para>
    /// <para>Reads: command 0 identification; 2, 21..27 and 208 answer the values last written to
    /// locations 1, 11..17 and 209. Writes: command = location, data = the values; the reply payload
    /// is [EQUIPMENT]. 107 password: data [low, high], reply payload [EQUIPMENT, low, high].
    /// 0x6A reset: data 2 bytes (0x02 maximum, 0x01 minimum temperatures), reply as the request.
    /// Command 0 is answered whatever byte 3 holds; other commands only by the equipment named there.</para>
    /// <para>Identification payload: byte 3 equipment (121 EP3, 122 EP4); 4-5, 6-7, 8-9 firmware,
    /// hardware and software versions (units, hundredths: 3, 5 = "3.05"); 10-11 password;
    /// 12-14 calibration day, month, year - 2000; 15 product code / 100000 (3 or 4: "300000" or
    /// "400000", as in the parameter files); 16-19 serial number.</para>
    /// <para>Status (104): payload of 16-bit words into IArrayStatus, each in 3 bytes of 7 bits, low
    /// first, so that no byte before the end is 128 (the form cuts the reply at the first 128):
    /// 0 equipment, 1 spare, 2 sensor faults, 3 alarms, 4 trips, 5 countdowns (bits 0-3 sensors 1-4;
    /// faults, trips and countdowns also set bit 15 when any is), 6 fans (bits 0-3 sensors 1-4, 4-7
    /// the cause), 7-11 maximum S1-S4 and inside, 12-15 current
    /// S1-S4, 16 inside, 17-21 minimum; temperatures in tenths of a degree plus 1000.</para>
    /// </summary>
    public class ClassModule
    {
        public byte[] BReceivedData { get; set; } = new byte[0];
        public int IEquipment { get; set; }
        public DateTime DCalibragem { get; set; }
        public string SVersaoFirmware { get; set; } = "";
        public string SVersaoHardware { get; set; } = "";
        public string SVersaoSoftware { get; set; } = "";
        public string SProductCode { get; set; } = "";
        public string SPassword { get; set; } = "";
        public long INumeroSerie { get; set; }
        public float FTSoftwareVersion { get; set; }
        public int[] IArrayStatus { get; set; } = new int[50];
        public SoundPlayer spSucess = new SoundPlayer(Properties.Resources.Windows_Exclamation);

        /// <summary>
        /// Sends a request with no data and reads the whole reply into BReceivedData. Returns 1 for a good
        /// reply to this command, 0 for none or a bad one, -1 when the port cannot be used.
        /// Command 0 fills the identification members, command 104 IArrayStatus.
        /// </summary>
        public int TriggerRX_WithReturn_ManualCapture(SerialPort serialPort, int iTimeout, int iCommand, int iPosition, int iB2B)
        {
            int r = Transmit(serialPort, iTimeout, iCommand, new int[0]);
            if (r != 1) return r;
            byte[] b = BReceivedData;
            if (iCommand == 0)
            {
                IEquipment = b[3];
                SVersaoFirmware = b[4] + "." + b[5].ToString("00");
                SVersaoHardware = b[6] + "." + b[7].ToString("00");
                SVersaoSoftware = b[8] + "." + b[9].ToString("00");
                SPassword = (b[10] + 256 * b[11]).ToString();
                DCalibragem = new DateTime(2000 + b[14], b[13], b[12]);
                SProductCode = (b[15] * 100000).ToString();
                INumeroSerie = BitConverter.ToUInt32(b, 16);
            }
            if (iCommand == 104)
                for (int i = 0; i < IArrayStatus.Length; i++)
                    IArrayStatus[i] = 3 * i + 2 < b[2] ? b[3 + 3 * i] + 128 * b[4 + 3 * i] + 16384 * b[5 + 3 * i] : 0;
            return 1;
        }

        /// <summary>
        /// Sends a request whose data is iPosition in two bytes (0x6A: which temperatures to reset) and
        /// reads the reply as TriggerRX_WithReturn_ManualCapture does.
        /// </summary>
        public int TriggerRX_WithReturn_2ByteContent(SerialPort serialPort, int iTimeout, int iCommand, int iPosition, int iB2B)
        {
            return Transmit(serialPort, iTimeout, iCommand, new int[] { iPosition & 255, iPosition >> 8 });
        }

        /// <summary>
        /// Probes one port with its own connection: returns the equipment code that answered iCommand
        /// (0, identification), or -1 when nothing good came back.
        /// </summary>
        public int CheckTheSerialPorts(string portName, int baudRate, int iTimeout, int iCommand, int result, int iTypeTransmission)
        {
            using (SerialPort sp = new SerialPort(portName, baudRate, Parity.None, 8, StopBits.One))
            {
                result = TriggerRX_WithReturn_ManualCapture(sp, iTimeout, iCommand, 0, 1);
                return result == 1 ? IEquipment : -1;
            }
        }

        private int Transmit(SerialPort serialPort, int iTimeout, int iCommand, int[] data)
        {
            BReceivedData = new byte[0];
            try
            {
                if (!serialPort.IsOpen) serialPort.Open();
                int[] tx = new int[data.Length + 6];
                tx[0] = 200;
                tx[1] = iCommand;
                tx[2] = data.Length + 1;
                tx[3] = IEquipment;
                Array.Copy(data, 0, tx, 4, data.Length);
                tx[tx.Length - 2] = CalcCRC(tx, tx.Length - 2);
                tx[tx.Length - 1] = 128;
                byte[] bytes = Array.ConvertAll(tx, x => (byte)x);
                serialPort.DiscardInBuffer();
                serialPort.Write(bytes, 0, bytes.Length);

                // Reads until the frame announced by its count is complete or the time is over.
                List<byte> rx = new List<byte>();
                DateTime end = DateTime.Now.AddMilliseconds(iTimeout);
                while (DateTime.Now < end && (rx.Count < 3 || rx.Count < rx[2] + 5))
                {
                    int n = serialPort.BytesToRead;
                    if (n == 0) { Thread.Sleep(5); continue; }
                    byte[] chunk = new byte[n];
                    n = serialPort.Read(chunk, 0, n);
                    for (int i = 0; i < n; i++)
                        if (rx.Count > 0 || chunk[i] == 210) rx.Add(chunk[i]);
                }
                if (rx.Count < 3 || rx.Count < rx[2] + 5) return 0;
                BReceivedData = rx.GetRange(0, rx[2] + 5).ToArray();
                return VerificaPacote(BReceivedData, 210, BReceivedData.Length) == 1 && BReceivedData[1] == iCommand ? 1 : 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>Returns 1 when data[0..length-1] is a whole frame with this header, its count and CRC, 0 otherwise.</summary>
        public int VerificaPacote(byte[] data, int header, int length)
        {
            if (data == null || length < 5 || length > data.Length) return 0;
            if (data[0] != header || data[length - 1] != 128 || data[2] != length - 5) return 0;
            int[] frame = Array.ConvertAll(data, x => (int)x);
            return data[length - 2] == CalcCRC(frame, length - 2) ? 1 : 0;
        }

        /// <summary>The check byte of the first n bytes: their sum modulo 128.</summary>
        public int CalcCRC(int[] bytes, int n)
        {
            int sum = 0;
            for (int i = 0; i < n; i++) sum += bytes[i];
            return sum % 128;
        }

        /// <summary>Appends the error to Exception_Log.txt in the working folder (registry value "Path").</summary>
        public void Make_Exception_Log_Save(object sender, string text)
        {
            try
            {
                string sPath;
                using (RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\appEP4_IoT"))
                    sPath = rk?.GetValue("Path")?.ToString() ?? "";
                Directory.CreateDirectory(sPath);
                File.AppendAllText(Path.Combine(sPath, "Exception_Log.txt"), DateTime.Now + " - " + sender + ": " + text + Environment.NewLine);
            }
            catch (Exception) { }
        }
    }
}
