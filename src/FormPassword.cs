using System.Windows.Forms;

namespace appEP4_IoT
{
    public partial class FormPassword : Form
    {
        public string SSenha { get; set; }
        public int IPasswordSize { get; set; }
    }
}
