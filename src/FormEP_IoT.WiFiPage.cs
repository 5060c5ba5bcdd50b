/*
 * Wires up the Wi-Fi page. The panel, its picture and the update and connection buttons all start
 * the same network scan, and picking a network copies its name into the network field. The eye
 * button shows the password only while it is held down. The ESP and fixed-IP radios enable or
 * disable their groups of fields, and the network and password boxes stop typed input at 40
 * characters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace appEP4_IoT
{
    public partial class FormEP_IoT : System.Windows.Forms.Form
    {
        private void btnMapN2_Click(object sender, EventArgs e)
        {
            // Reuses the map picture's handler, passing on the same sender and arguments.
            picButtonMap_Click(sender, e);
        }

        #region Wi-Fi - Atualizar as redes disponíveis
        // A mouse click raises both Click and MouseClick: the list is refreshed on Click only.
        private void pnlUpdateNetworks_Click(object sender, EventArgs e)
        {
            // The sender is passed on, so a failed scan is logged against this panel.
            btnUpdate2_Click(sender, e);
        }

        private void pnlUpdateNetworks_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void pnlUpdateNetworks_MouseHover(object sender, EventArgs e)
        {
            // WinForms raises MouseHover only after the pointer rests on the panel, so the
            // highlight comes with a short delay.
            pnlUpdateNetworks.BackColor = Color.LightCyan;
        }

        private void pnlUpdateNetworks_MouseLeave(object sender, EventArgs e)
        {
            pnlUpdateNetworks.BackColor = Color.White;
        }

        /// <summary>
        /// A click on the picture does not reach the panel's Click handler, so the picture starts
        /// the scan itself.
        /// </summary>
        private void picUpdateNetworks_Click(object sender, EventArgs e)
        {
            btnUpdate2_Click(sender, e);
        }

        private void picUpdateNetworks_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void picUpdateNetworks_MouseHover(object sender, EventArgs e)
        {
            pnlUpdateNetworks_MouseHover(sender, e);
        }

        private void picUpdateNetworks_MouseLeave(object sender, EventArgs e)
        {
            pnlUpdateNetworks_MouseLeave(sender, e);
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            btnUpdate2_Click(sender, e);
        }

        private void btnConnection_Click(object sender, EventArgs e)
        {
            btnUpdate2_Click(sender, e);
        }

        private void cmbAvailableNetworks_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Text set in code skips the 40-character key check in txtWiFiUser_KeyDown.
            txtWiFiUser.Text = cmbAvailableNetworks.Text;
        }
        #endregion

        #region Wi-Fi - Senha visível somente enquanto o olho está pressionado
        private void btnEyeOpen_Click(object sender, EventArgs e)
        {
            // Click comes after the button is released, so the password is masked again.
            txtWiFiPassword.UseSystemPasswordChar = true;
        }

        private void btnEyeOpen_MouseDown(object sender, MouseEventArgs e)
        {
            txtWiFiPassword.UseSystemPasswordChar = false;
            // PasswordChar is cleared too, because a PasswordChar that is still set would keep
            // masking the text.
            txtWiFiPassword.PasswordChar = '\0';
        }

        /// <summary>
        /// If the pointer leaves the eye while the button is held, Click is not raised, so leaving
        /// masks the password instead.
        /// </summary>
        private void btnEyeOpen_MouseLeave(object sender, EventArgs e)
        {
            txtWiFiPassword.UseSystemPasswordChar = true;
        }
        #endregion

        #region Wi-Fi - ESP e IP fixo ON / OFF
        private void rdbESP_On_CheckedChanged(object sender, EventArgs e)
        {
            // Both radios run the same code, so the fields follow rdbESP_On whichever one changed.
            txtWiFiUser.Enabled = rdbESP_On.Checked;
            txtWiFiPassword.Enabled = rdbESP_On.Checked;
            btnEyeOpen.Enabled = rdbESP_On.Checked;
            cmbAvailableNetworks.Enabled = rdbESP_On.Checked;
        }

        private void rdbESP_Off_CheckedChanged(object sender, EventArgs e)
        {
            rdbESP_On_CheckedChanged(sender, e);
        }

        private void rdbIPWLAN_On_MouseClick(object sender, MouseEventArgs e)
        {
            nudIPWLan01.Enabled = true;
            nudIPWLan02.Enabled = true;
            nudIPWLan03.Enabled = true;
            nudIPWLan04.Enabled = true;
            nudWNetMask01.Enabled = true;
            nudWNetMask02.Enabled = true;
            nudWNetMask03.Enabled = true;
            nudWNetMask04.Enabled = true;
            nudWGateway01.Enabled = true;
            nudWGateway02.Enabled = true;
            nudWGateway03.Enabled = true;
            nudWGateway04.Enabled = true;
        }

        /// <summary>
        /// These handlers run on MouseClick only, so a radio changed from the keyboard or in code
        /// leaves the twelve boxes as they were.
        /// </summary>
        private void rdbIPWLAN_Off_MouseClick(object sender, MouseEventArgs e)
        {
            nudIPWLan01.Enabled = false;
            nudIPWLan02.Enabled = false;
            nudIPWLan03.Enabled = false;
            nudIPWLan04.Enabled = false;
            nudWNetMask01.Enabled = false;
            nudWNetMask02.Enabled = false;
            nudWNetMask03.Enabled = false;
            nudWNetMask04.Enabled = false;
            nudWGateway01.Enabled = false;
            nudWGateway02.Enabled = false;
            nudWGateway03.Enabled = false;
            nudWGateway04.Enabled = false;
        }
        #endregion

        #region Wi-Fi - Rede e senha: 40 caracteres de um byte (MakeTheDataSplit_Login)
        private void txtWiFiUser_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys that type a character (space, digits, letters, numeric pad, punctuation) are
            // refused once the field is full; editing and moving keys still work.
            int k = (int)e.KeyCode;
            // For example, with 40 characters and none selected, 40 - 0 >= 40, so a letter is
            // blocked. With 5 characters selected, 35 < 40, so the letter replaces the selection.
            // Ctrl and Alt combinations are never blocked.
            e.SuppressKeyPress = !e.Control && !e.Alt && (k == 32 || (k >= 48 && k <= 111) || (k >= 186 && k <= 226))
                && txtWiFiUser.TextLength - txtWiFiUser.SelectionLength >= 40;
        }

        private void txtWiFiPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace always pass. Any other character above 255 is
            // refused, so 'ç' (231) passes and '€' (8364) is refused. Any character is also
            // refused once 40 would remain after the selection is removed.
            e.Handled = !char.IsControl(e.KeyChar)
                && (e.KeyChar > 255 || txtWiFiPassword.TextLength - txtWiFiPassword.SelectionLength >= 40);
        }
        #endregion
    }
}
