using System;
using System.Windows.Forms;

namespace appEP4_IoT
{
    public partial class FormEP_IoT : System.Windows.Forms.Form
    {
        private void btnMapN2_Click(object sender, EventArgs e)
        {
        }

        private void pnlUpdateNetworks_Click(object sender, EventArgs e)
        {
        }

        private void pnlUpdateNetworks_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void pnlUpdateNetworks_MouseHover(object sender, EventArgs e)
        {
        }

        private void pnlUpdateNetworks_MouseLeave(object sender, EventArgs e)
        {
        }

        private void picUpdateNetworks_Click(object sender, EventArgs e)
        {
        }

        private void picUpdateNetworks_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void picUpdateNetworks_MouseHover(object sender, EventArgs e)
        {
        }

        private void picUpdateNetworks_MouseLeave(object sender, EventArgs e)
        {
        }

        private void btnEyeOpen_Click(object sender, EventArgs e)
        {
        }

        private void btnEyeOpen_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void btnEyeOpen_MouseLeave(object sender, EventArgs e)
        {
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
        }

        private void cmbAvailableNetworks_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnConnection_Click(object sender, EventArgs e)
        {
        }

        private void rdbESP_On_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdbESP_Off_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdbIPWLAN_On_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void rdbIPWLAN_Off_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void txtWiFiUser_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtWiFiPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

    }
}
