using System;
using System.Data;
using System.Windows.Forms;

namespace appEP4_IoT
{
    public partial class FormEP_IoT : System.Windows.Forms.Form
    {
        public void makesAssemblyGlobalProtocol(int iMode, int iLocation, DataTable dtTX, int iBytesPerValue)
        {
        }

        private void pbxSensorsMode_MouseClick(object sender, MouseEventArgs e)
        {
        }
    }
}
