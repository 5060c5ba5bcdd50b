using System.Windows.Forms;

namespace appEP4_IoT.Forms
{
    public partial class FormEP3orEP4 : Form
    {
        public int IEP3or4 { get; set; }
        public string SText { get; set; }
    }
}
