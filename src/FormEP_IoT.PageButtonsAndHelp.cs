using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace appEP4_IoT
{
    public partial class FormEP_IoT : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the named control and frames it with the hover marks (pbxButtonSideTop, Left and
        /// Bottom), placed around it as makeUpdateMultiPanel places the fixed marks around the
        /// page button in use.
        /// </summary>
        private Control GetControlByName(string sName)
        {
            Control ctl = Controls.Find(sName, true)[0];
            pbxButtonSideTop.Location = new Point(ctl.Left - 1, ctl.Top);
            pbxButtonSideLeft.Location = new Point(ctl.Left - 4, ctl.Top);
            pbxButtonSideBottom.Location = new Point(ctl.Left - 1, ctl.Bottom);
            pbxButtonSideTop.Visible = true;
            pbxButtonSideLeft.Visible = true;
            pbxButtonSideBottom.Visible = true;
            return ctl;
        }

        /// <summary>
        /// After a page button's MouseDown has painted it in the page colour: that button becomes
        /// iWhatButton, every other page button goes back to the bar colour, and
        /// makeUpdateMultiPanel raises its page and moves the fixed marks to it.
        /// </summary>
        private void doResetColor()
        {
            int iPressed = iWhatButton;
            foreach (var kv in dicMenuOfButton)
            {
                Control btn = Controls[kv.Value];
                if (kv.Key != iWhatButton && btn.BackColor.ToArgb() == Color.FromArgb(240, 240, 240).ToArgb()) iPressed = kv.Key;
                else btn.BackColor = Color.FromArgb(226, 228, 233);
            }
            iWhatButton = iPressed;
            makeUpdateMultiPanel(null, null);
        }

        /// <summary>Hides the hover marks when the mouse leaves a page button.</summary>
        private void doDisableSelection()
        {
            pbxButtonSideTop.Visible = false;
            pbxButtonSideLeft.Visible = false;
            pbxButtonSideBottom.Visible = false;
        }

        /// <summary>Calendar (toolbar): shows a month calendar.</summary>
        private void btnCC_Click(object sender, EventArgs e)
        {
            using (Form frm = new Form())
            {
                frm.Text = mTR("Calendar");
                frm.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.AutoSize = true;
                frm.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                // Under Mono the calendar draws no days in the default 8.25 pt font here; 8 pt looks the same.
                frm.Font = new Font(frm.Font.FontFamily, 8f);
                frm.Controls.Add(new MonthCalendar());
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Hovering a group of the RS485 page, its name label or the password box shows the help
        /// of the group's help icon; the page itself and its title show none.
        /// </summary>
        private void gpbOED_MouseHover(object sender, EventArgs e)
        {
            Control ctl = (Control)sender;
            Control gpb = ctl is GroupBox ? ctl : ctl.Parent;
            PictureBox pbx = gpb is GroupBox ? gpb.Controls.OfType<PictureBox>().FirstOrDefault() : null;
            if (pbx == null) myToolTip.Hide(pnlSetupRS485);
            else myToolTip.Show(myToolTip.GetToolTip(pbx), pnlSetupRS485, pnlSetupRS485.PointToClient(ctl.PointToScreen(new Point(ctl.Width / 2, ctl.Height))));
        }

        /// <summary>A click on the RS485 page title closes the help that hovering showed.</summary>
        private void lblSettingRS485_Click(object sender, EventArgs e)
        {
            myToolTip.Hide(pnlSetupRS485);
        }
    }
}
