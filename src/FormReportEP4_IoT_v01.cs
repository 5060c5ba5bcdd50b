using System;
using System.Data;
using System.Windows.Forms;

namespace appEP4_IoT
{
    public partial class FormReportEP4_IoT_v01 : Form
    {
        public DataTable DT { get; set; }
        public int ILanguage { get; set; }
        public DateTime DCalibragem { get; set; }
        public string SVersaoFirmware { get; set; }
        public long INumeroSerie { get; set; }
        public int IEquipment { get; set; }
    }
}
