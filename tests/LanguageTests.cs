using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace appEP4_IoT.Tests
{
    public class LanguageTests
    {
        // The switch fades the window out (makeDisappear); under Mono a change of Opacity makes
        // the window anew, so a call can meet it for a moment without a handle: such calls retry.
        static T Read<T>(TestUi ui, Func<T> f)
        {
            for (int i = 0; ; i++)
            {
                try { return ui.Ui(f); }
                catch (InvalidOperationException) when (i < 100) { Thread.Sleep(100); }
            }
        }

        static string Text(TestUi ui, string name) =>
            Read(ui, () => TestUi.Member(ui.Form, name) is ToolStripItem t ? t.Text : ((Control)TestUi.Member(ui.Form, name)).Text);

        // J11: the menu and the flags switch the menu, page-button and message texts and keep the
        // choice in the registry.
        [Fact]
        public void LanguageSwitchChangesTextsAndIsStored()
        {
            using (var ui = new TestUi())
            {
                // The no-device question (J7) is closed first, as a user does before using the menu.
                ui.CloseNoDeviceQuestion();
                try
                {
                    Read(ui, () => TestUi.Invoke(ui.Form, "miIngles_Click", ui.Form, EventArgs.Empty));
                    Assert.Equal("Files", Text(ui, "toolStripMenuItem2"));
                    Assert.Equal("Sensors and display setup", Text(ui, "btnPage01"));
                    Assert.Equal("Warning", Read(ui, () => ClassLanguages.RetornaMensagem("Atencao")));
                    Assert.Equal("3", Read(ui, () => (string)TestUi.Invoke(ui.Form, "readRegistry", "LanguageNumberEP4_IoT")));

                    Read(ui, () => TestUi.Invoke(ui.Form, "pnlFlagSpain_Click", ui.Form, EventArgs.Empty));
                    Assert.Equal("Abrir archivos", Text(ui, "miFileOpen"));
                    Assert.Equal("Configuración de sensores y display", Text(ui, "btnPage01"));
                    Assert.Equal("Deshabilitado", Text(ui, "rdbOff_SEN1"));
                    Assert.Equal("2", Read(ui, () => (string)TestUi.Invoke(ui.Form, "readRegistry", "LanguageNumberEP4_IoT")));
                }
                finally
                {
                    using (var key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\appEP4_IoT"))
                        key.SetValue("LanguageNumberEP4_IoT", "1");
                }
            }
        }

        // J12: a page button brings its page to the front and marks itself; going back works too.
        [Fact]
        public void PageButtonBringsItsPageToFront()
        {
            using (var ui = new TestUi())
            {
                var down = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
                ui.Call("btnPage05_MouseDown", ui.Get<Button>("btnPage05"), down);
                Assert.True(ui.Ui(() => ui.Form.GetChildAtPoint(new Point(600, 400)) == ui.Get<Panel>("pnlSetupIoT")));
                Assert.Equal(5, ui.Get<int>("iWhatButton"));
                Assert.Equal(Color.FromArgb(226, 228, 233).ToArgb(), ui.Get<Button>("btnPage01").BackColor.ToArgb());

                ui.Call("btnPage01_MouseDown", ui.Get<Button>("btnPage01"), down);
                Assert.True(ui.Ui(() => ui.Form.GetChildAtPoint(new Point(600, 400)) == ui.Get<Panel>("pnlSetupSensorsDisplay")));
            }
        }

        // J15: the copy icon puts the MAC address on the clipboard.
        [Fact]
        public void CopyIconPutsMacOnClipboard()
        {
            using (var ui = new TestUi())
            {
                ui.Ui(() => ui.Get<Label>("lblMACAddress").Text = "A4:CF:12:0B:3E:7D");
                ui.Call("pbxCPY_Click", ui.Get<PictureBox>("pbxCPY"), EventArgs.Empty);
                Assert.Equal("A4:CF:12:0B:3E:7D", ui.Ui(() => Clipboard.GetText()));
            }
        }

        // J16: the Calendar button shows a month calendar; hovering an RS485 group shows the help
        // of its icon, and a click on the page title hides it.
        [Fact]
        public void CalendarAndRs485GroupHelp()
        {
            using (var ui = new TestUi())
            {
                ui.CloseNoDeviceQuestion();
                ui.Form.BeginInvoke(new Action(() => TestUi.Invoke(ui.Form, "btnCC_Click", null, EventArgs.Empty)));
                Form calendar = null;
                Assert.True(SpinWait.SpinUntil(() => (calendar = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Controls.OfType<MonthCalendar>().Any())) != null, 60000));
                calendar.Invoke(new Action(calendar.Close));

                var help = (Control)TestUi.Member(ui.Get<ToolTip>("myToolTip"), "tooltip_window");
                ui.Call("gpbOED_MouseHover", ui.Get<GroupBox>("gpbPAS"), EventArgs.Empty);
                Assert.True(ui.Ui(() => help.Visible));
                Assert.Equal(ui.Ui(() => ClassLanguages.RetornaMensagem("pbxPAS")), ui.Ui(() => help.Text));
                ui.Call("lblSettingRS485_Click", null, EventArgs.Empty);
                Assert.False(ui.Ui(() => help.Visible));
            }
        }
    }
}
