using System;

namespace appEP4_IoT.Classes
{
    /// <summary>
    /// Head of a JSON parameter file: miFileSave_Click serializes it and merges the parameter
    /// DataSet beside it; miFileOpen_JP_Extend reads "Identity" back by the same names.
    /// </summary>
    public class ClassJSON_DataSet
    {
        public Identity Identity { get; set; }
    }

    public class Identity
    {
        public int EquipmentNumber { get; set; }
        public DateTime CalibrationDate { get; set; }
        public DateTime EmissionDate { get; set; }
        public double HardwareVersion { get; set; }
        public double FirmwareVersion { get; set; }
        public double SoftwareVersion { get; set; }
        public long SerialNumber { get; set; }
        public string ProductCode { get; set; }
    }
}
