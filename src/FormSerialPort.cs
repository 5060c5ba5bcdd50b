using System.Data;
using System.Windows.Forms;

namespace appEP4_IoT
{
    public partial class FormSerialPort : Form
    {
        public DataTable DTSP { get; set; }
        public string SPort { get; set; }
        public int IWhatID { get; set; }
    }
}
