using System.Windows.Forms;

namespace appEP4_IoT
{
    public partial class FormPasswordChange : Form
    {
        public string SPassword { get; set; }
        public string SPasswordOut { get; set; }
    }
}
