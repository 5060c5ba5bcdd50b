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

        // The menu and the flags switch the menu, page-button and message texts and keep the
        // choice in the registry.
        [Fact]
        public void LanguageSwitchChangesTextsAndIsStored()
        {
            using (var ui = new TestUi())
            {
                // The no-device question is closed first, as a user does before using the menu.
                ui.CloseNoDeviceQuestion();
                try
                {
                    Read(ui, () => TestUi.Invoke(ui.Form, "miIngles_Click", ui.Form, EventArgs.Empty));
                    Assert.Equal("Files", Text(ui, "toolStripMenuItem2"));
                    Assert.Equal("Sensors and display setup", Text(ui, "btnPage01"));
                    Assert.Equal("Aging", Text(ui, "btnPage08"));
                    Assert.Equal("Kraft paper", Read(ui, () => ui.Get<ComboBox>("cmbAgingPaper").Items[0]));
                    Assert.StartsWith("Sensors that go", Read(ui, () => ui.Get<ToolTip>("myToolTip").GetToolTip(ui.Get<PictureBox>("pbxHOT"))));
                    Assert.Equal("Warning", Read(ui, () => ClassLanguages.RetornaMensagem("Atencao")));
                    Assert.Equal("3", Read(ui, () => (string)TestUi.Invoke(ui.Form, "readRegistry", "LanguageNumberEP4_IoT")));

                    Read(ui, () => TestUi.Invoke(ui.Form, "pnlFlagSpain_Click", ui.Form, EventArgs.Empty));
                    Assert.Equal("Abrir archivos", Text(ui, "miFileOpen"));
                    Assert.Equal("Configuración de sensores y display", Text(ui, "btnPage01"));
                    Assert.Equal("Deshabilitado", Text(ui, "rdbOff_SEN1"));
                    Assert.Equal("Envejecimiento", Text(ui, "btnPage08"));
                    Assert.Equal("Papel kraft", Read(ui, () => ui.Get<ComboBox>("cmbAgingPaper").Items[0]));
                    Assert.Equal("2", Read(ui, () => (string)TestUi.Invoke(ui.Form, "readRegistry", "LanguageNumberEP4_IoT")));
                }
                finally
                {
                    using (var key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\appEP4_IoT"))
                        key.SetValue("LanguageNumberEP4_IoT", "1");
                }
            }
        }

        // A page button brings its page to the front and marks itself; going back works too.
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

        // Pixels of this picture (disposed here) that are of a text colour: dark red or black (not
        // the panels' yellow or white, nor a calendar's red or blue marks).
        static int DarkPixels(Bitmap bmp)
        {
            using (bmp)
                return Enumerable.Range(0, bmp.Width * bmp.Height).Select(i => bmp.GetPixel(i % bmp.Width, i / bmp.Width)).Count(p => p.R < 160 && p.G < 160 && p.B < 160);
        }

        static Bitmap Screen(Rectangle r)
        {
            var bmp = new Bitmap(r.Width, r.Height);
            using (var g = Graphics.FromImage(bmp)) g.CopyFromScreen(r.Location, Point.Empty, r.Size);
            return bmp;
        }

        // The copy icon puts the MAC address on the clipboard; the whole address fits beside
        // the icon and still shows after the border blink.
        [Fact]
        public void CopyIconPutsMacOnClipboard()
        {
            using (var ui = new TestUi())
            {
                ui.CloseNoDeviceQuestion();
                Label mac = ui.Get<Label>("lblMACAddress");
                PictureBox icon = ui.Get<PictureBox>("pbxCPY");
                ui.Ui(() => { mac.Text = "A4:CF:12:0B:3E:7D"; TestUi.Invoke(ui.Form, "MakeChangeTheSizeOfTheIDPanel", false, true); });
                Assert.True(ui.Ui(() => mac.PreferredWidth <= mac.Width && !mac.Bounds.IntersectsWith(icon.Bounds)), "the whole address beside the icon");
                ui.Call("pbxCPY_Click", icon, EventArgs.Empty);
                Assert.Equal("A4:CF:12:0B:3E:7D", ui.Ui(() => Clipboard.GetText()));
                Assert.True(ui.WaitFor(() => DarkPixels(Screen(mac.RectangleToScreen(mac.ClientRectangle))) > 30, 10), "the address is shown");
            }
        }

        // The Calendar button shows a month calendar; hovering an RS485 group shows the help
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
                // The dialog holds its calendar, and the calendar draws its days (the rows
                // between the day names and the "today" line).
                MonthCalendar month = calendar.Controls.OfType<MonthCalendar>().Single();
                Assert.True((bool)calendar.Invoke(new Func<bool>(() => calendar.ClientRectangle.Contains(month.Bounds))));
                Assert.True((int)calendar.Invoke(new Func<int>(() =>
                {
                    using (var bmp = new Bitmap(month.Width, month.Height))
                    {
                        month.DrawToBitmap(bmp, new Rectangle(Point.Empty, month.Size));
                        return DarkPixels(bmp.Clone(new Rectangle(0, month.Height * 2 / 5, month.Width, month.Height * 2 / 5), bmp.PixelFormat));
                    }
                })) > 30, "the days are drawn");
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
