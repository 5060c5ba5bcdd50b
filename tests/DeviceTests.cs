/*
 * Exercises the program against simulated serial devices: Relay pairs a program-side link with a
 * temporary device-side pty through socat and can run the Python device script on the far end.
 * Each test that needs a device builds its Relays before the TestUi, so the links already exist
 * when the window is created. The tests then drive the program through its forms, fields and
 * handlers, and close each success message with CloseMessageBox as a user would. The last two
 * tests call ClassModule and ClassCheckTheValuesOfTheVariables directly, with no window, to pin
 * the packet check and the raw-value conversion.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using appEP4_IoT.Classes;
using Xunit;

namespace appEP4_IoT.Tests
{
    /// <summary>
    /// The device stand-in (stubs/device/relay.py) on a virtual link made by socat: the program side
    /// at the given link (/dev/ttyUSBn). The pty shim must be in LD_PRELOAD (README test command).
    /// </summary>
    sealed class Relay : IDisposable
    {
        /// <summary>
        /// Four levels up from the test binary's folder; relay.py is found under it in
        /// stubs/device.
        /// </summary>
        static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        readonly Process socat, relay;
        public readonly string Link;

        public Relay(string link, string model = null, string firmware = null, int serial = 2000, string options = "")
        {
            // Fails the test at once, with the README hint, when LD_PRELOAD does not name the
            // shim.
            Assert.True((Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Contains("ptyshim"), "run with the pty shim in LD_PRELOAD (README test command)");
            Link = link;
            // A new unique path for the device end, so several Relays, as in the two-relay test,
            // never share one.
            string device = Path.Combine(Path.GetTempPath(), "relay-" + Guid.NewGuid().ToString("N"));
            socat = Start("socat", $"pty,raw,echo=0,link={link} pty,raw,echo=0,link={device}");
            // Polls at most 100 times at 50 ms, about 5 s, until socat has made both symlinks, and
            // carries on even if they never appear.
            for (int i = 0; i < 100 && !(File.Exists(device) && File.Exists(link)); i++) Thread.Sleep(50);
            // Without a model only socat runs, leaving a port that nothing answers, as the
            // silent-port test needs.
            if (model != null) relay = Start("python3", $"{Root}/stubs/device/relay.py {device} {model} {firmware} --serial {serial} {options}");
            Thread.Sleep(300);
        }

        static Process Start(string file, string args) =>
            Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false });

        public void Dispose()
        {
            // The script is stopped before socat, and only processes that were started and still
            // run are killed; File.Delete does nothing if the link is already gone.
            foreach (var p in new[] { relay, socat }.Where(p => p != null && !p.HasExited)) { p.Kill(); p.WaitForExit(); }
            File.Delete(Link);
        }
    }

    public class DeviceTests
    {
        /// <summary>Waits for the program's message box, checks its text and presses OK.</summary>
        static void CloseMessageBox(string text)
        {
            Form box = null;
            // Up to 600 polls at 100 ms, so about a minute, for the message box to show.
            for (int i = 0; i < 600 && box == null; i++)
            {
                // OpenForms can change while this thread enumerates it, which throws
                // InvalidOperationException; the poll then just tries again.
                try { box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible); } catch (InvalidOperationException) { }
                Thread.Sleep(100);
            }
            Assert.NotNull(box);
            box.Invoke(new Action(() =>
            {
                // The text is taken from all private instance string fields joined by spaces, so
                // the expected message only has to appear in one of them.
                Assert.Contains(text, string.Join(" ", box.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Select(f => f.GetValue(box) as string)));
                box.Close();
            }));
        }

        // An EP4 (firmware 3.05) is found by the scan, identified, read into every page,
        // and the RX button reads it again.
        [Fact]
        public async Task Ep4IsDetectedIdentifiedAndRead()
        {
            using (new Relay("/dev/ttyUSB0", "EP4", "3.05"))
            using (var ui = new TestUi())
            {
                CloseMessageBox(ClassLanguages.RetornaMensagem("TransmissaoSucessoRecebida"));
                Assert.True(ui.WaitFor(() => ui.Get<Label>("lblVersaoFirmware").Text != ""));
                Assert.Equal("EP4 IoT", ui.Get<Label>("lblHardware").Text);
                Assert.Equal("2000", ui.Get<Label>("lblNumeroSerie").Text);
                Assert.Equal("3.05", ui.Get<Label>("lblVersaoFirmware").Text);
                Assert.Equal("2.00", ui.Get<Label>("lblVersaoHardware").Text);
                Assert.Equal("1.10", ui.Get<Label>("lblVersaoSoftware").Text);
                Assert.Equal(new DateTime(2024, 11, 20).ToShortDateString(), ui.Get<Label>("lblDataCalibragem").Text);
                Assert.Equal("400000", ui.Get<string>("sProductCode"));
                Assert.Contains("/dev/ttyUSB0", ui.Get<ToolStripStatusLabel>("tsslblCOM").Text);
                Assert.Equal(85.0m, ui.Get<NumericUpDown>("nudATASEN1").Value);
                Assert.Equal(502m, ui.Get<NumericUpDown>("nudCommPort").Value);
                Assert.Equal(17m, ui.Get<NumericUpDown>("nudERS").Value);
                Assert.True(ui.Get<RadioButton>("rdbOn_SEN4").Checked);
                Assert.Equal("ep-iot", ui.Get<TextBox>("txtWiFiUser").Text);
                Assert.Equal("-23.5505", ui.Get<TextBox>("txtLatitude").Text);
                Assert.Equal("A4:CF:12:B3:C4:D5", ui.Get<Label>("lblMACAddress").Text);
                Assert.Equal(192m, ui.Get<NumericUpDown>("nudIPWLan01").Value);
                Assert.Equal(8m, ui.Get<NumericUpDown>("nudDNS_P01").Value);
                Assert.Equal("123", ui.Get<TextBox>("txtPassword").Text);

                ui.Ui(() => ui.Get<NumericUpDown>("nudATASEN1").Value = 100m);
                // Runs the handler off the test thread so this thread stays free to close the
                // success message the read shows; awaiting it afterwards surfaces any exception.
                var rx = Task.Run(() => ui.Call("btnRX_Click", ui.Get<ToolStripButton>("btnRX"), EventArgs.Empty));
                CloseMessageBox(ClassLanguages.RetornaMensagem("TransmissaoSucessoRecebida"));
                await rx;
                // The 100 typed above is replaced by the device's 85.0, which shows the read
                // really happened.
                Assert.Equal(85.0m, ui.Get<NumericUpDown>("nudATASEN1").Value);
            }
        }

        // With two relays: FormSerialPort lists both and the one chosen (an EP3, firmware 3.00,
        // which knows only the commands 2, 21-25) is identified and read.
        [Fact]
        public void TwoRelaysTheChosenEp3IsRead()
        {
            using (new Relay("/dev/ttyUSB0", "EP4", "3.05", 2000))
            using (new Relay("/dev/ttyUSB1", "EP3", "3.00", 1000))
            using (var ui = new TestUi())
            {
                // With two devices the program asks which port to use; this waits for that
                // chooser.
                var choice = TestUi.WaitForForm<FormSerialPort>(60);
                Assert.NotNull(choice);
                choice.Invoke(new Action(() =>
                {
                    var list = choice.Controls.OfType<ListBox>().Single();
                    Assert.Equal(2, list.Items.Count);
                    // Selects the ttyUSB1 entry that names EP3 IoT; FindIndex gives -1 when there
                    // is none, leaving nothing selected.
                    list.SelectedIndex = list.Items.Cast<string>().ToList().FindIndex(s => s.StartsWith("/dev/ttyUSB1") && s.Contains("EP3 IoT"));
                    // Setting DialogResult closes the modal chooser with OK, as pressing its
                    // button would.
                    choice.DialogResult = DialogResult.OK;
                }));
                CloseMessageBox(ClassLanguages.RetornaMensagem("TransmissaoSucessoRecebida"));
                Assert.True(ui.WaitFor(() => ui.Get<Label>("lblVersaoFirmware").Text != ""));
                Assert.Equal(121, ui.Get<int>("EQUIPMENT"));
                Assert.Equal("/dev/ttyUSB1", ui.Get<string>("sPort"));
                Assert.Equal("EP3 IoT", ui.Get<Label>("lblHardware").Text);
                Assert.Equal("1000", ui.Get<Label>("lblNumeroSerie").Text);
                Assert.Equal("3.00", ui.Get<Label>("lblVersaoFirmware").Text);
                Assert.Equal(85.0m, ui.Get<NumericUpDown>("nudATASEN1").Value);
                Assert.Equal(17m, ui.Get<NumericUpDown>("nudERS").Value);
                Assert.Equal("A4:CF:12:B3:C4:D5", ui.Get<Label>("lblMACAddress").Text);
            }
        }

        // The rules the reading rests on: a reply with a wrong CRC, header, count or end is refused,
        // and a port with no device behind it gives -1.
        [Fact]
        public void BadRepliesAndSilentPortsAreRefused()
        {
            var cm = new ClassModule();
            byte[] good = { 210, 107, 3, 122, 210, 4, 0, 128 };
            // The CRC over the first six bytes goes into byte 6, which makes this packet valid.
            good[6] = (byte)cm.CalcCRC(good.Select(b => (int)b).ToArray(), 6);
            Assert.Equal(1, cm.VerificaPacote(good, 210, good.Length));
            // Each of bytes 0, 2, 6 and 7 is raised by one on a fresh copy, so every packet
            // carries exactly one fault.
            foreach (int i in new[] { 0, 2, 6, 7 })
            {
                byte[] bad = (byte[])good.Clone();
                bad[i]++;
                Assert.Equal(0, cm.VerificaPacote(bad, 210, bad.Length));
            }
            // The second argument is the expected first byte: the unchanged packet, starting with
            // 210, fails against 200.
            Assert.Equal(0, cm.VerificaPacote(good, 200, good.Length));

            string link = Path.Combine(Path.GetTempPath(), "silent-" + Guid.NewGuid().ToString("N"));
            // A Relay with no model has no script behind it, so the probe gets no reply and
            // returns -1.
            using (new Relay(link))
                Assert.Equal(-1, cm.CheckTheSerialPorts(link, 57600, 500, 0, 0, 1));
            // Once the Relay is disposed its link is deleted, and the probe of the missing port
            // also returns -1.
            Assert.Equal(-1, cm.CheckTheSerialPorts(link, 57600, 500, 0, 0, 1));
        }

        // The rule every read value rests on: raw = value x 10^decimals + plus within the device's
        // limits; a raw value outside them gives the control's default.
        [Fact]
        public void OutOfRangeRawValueGivesTheDefault()
        {
            var chk = new ClassCheckTheValuesOfTheVariables();
            var nud = new NumericUpDown();
            // Worked case: raw 1850 with plus 1000 and one decimal gives (1850 - 1000) / 10 =
            // 85.0, inside the limits 1010 to 3000.
            Assert.Equal(85.0m, chk.CheckTheValuesOfTheVariables(nud, 1010, 3000, 1, 0.1M, 1000, 1850, 2400));
            Assert.Equal(1, nud.DecimalPlaces);
            // 3001 and 1009 lie just outside the limits, so the default raw 2400 is used instead:
            // (2400 - 1000) / 10 = 140.0.
            Assert.Equal(140.0m, chk.CheckTheValuesOfTheVariables(nud, 1010, 3000, 1, 0.1M, 1000, 3001, 2400));
            Assert.Equal(140.0m, chk.CheckTheValuesOfTheVariables(nud, 1010, 3000, 1, 0.1M, 1000, 1009, 2400));
        }
    }
}
