using System;
using System.Windows.Forms;

namespace appEP4_IoT
{
    public partial class FormEP_IoT : System.Windows.Forms.Form
    {
        private Control GetControlByName(string sName)
        {
            return Controls.Find(sName, true)[0];
        }

        private void doResetColor()
        {
        }

        private void doDisableSelection()
        {
        }

        private void btnCC_Click(object sender, EventArgs e)
        {
        }

        private void gpbOED_MouseHover(object sender, EventArgs e)
        {
        }

        private void lblSettingRS485_Click(object sender, EventArgs e)
        {
        }
    }
}
