using System;
using System.IO;
using System.IO.Ports;
using System.Media;

namespace appEP4_IoT.Classes
{
    /// <summary>
    /// The serial protocol of the EP3/EP4 IoT relays (all the transmissions of the form).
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

        public int TriggerRX_WithReturn_ManualCapture(SerialPort serialPort, int iTimeout, int iCommand, int iPosition, int iB2B)
        {
            return -1;
        }

        public int TriggerRX_WithReturn_2ByteContent(SerialPort serialPort, int iTimeout, int iCommand, int iPosition, int iB2B)
        {
            return -1;
        }

        public int CheckTheSerialPorts(string portName, int baudRate, int iTimeout, int iCommand, int result, int iTypeTransmission)
        {
            return -1;
        }

        public int VerificaPacote(byte[] data, int header, int length)
        {
            return 0;
        }

        public int CalcCRC(int[] bytes, int n)
        {
            return 0;
        }

        public void Make_Exception_Log_Save(object sender, string text)
        {
        }
    }
}
