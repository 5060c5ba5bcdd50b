using System.Windows.Forms;

namespace appEP4_IoT
{
    public partial class FormWebView2 : Form
    {
        public double DLatitude { get; set; }
        public double DLongitude { get; set; }
        public string SLatitude { get; set; }
        public string SLongitude { get; set; }
        public string SEquipmentName { get; set; }
        public string SSerialNumber { get; set; }
        public string SMACAddress { get; set; }
        public int IWidth { get; set; }
        public int IHeight { get; set; }
    }
}
