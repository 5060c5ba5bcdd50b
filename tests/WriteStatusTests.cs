using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace appEP4_IoT.Tests
{
    /// <summary>Sending the parameters, the password and the live status with the device stand-in.</summary>
    public class WriteStatusTests
    {
        static string M(string key) => ClassLanguages.RetornaMensagem(key);

        /// <summary>Waits for the program's message box and presses OK; returns its caption and text.</summary>
        static string CloseBox()
        {
            Form box = null;
            for (int i = 0; i < 600 && box == null; i++)
            {
                try { box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible); } catch (InvalidOperationException) { }
                Thread.Sleep(100);
            }
            Assert.NotNull(box);
            return (string)box.Invoke(new Func<string>(() =>
            {
                string s = box.Text + " " + string.Join(" ", box.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Select(f => f.GetValue(box) as string));
                box.Close();
                return s;
            }));
        }

        /// <summary>Starts the program and waits until it has found and read the stand-in.</summary>
        static TestUi Start()
        {
            var ui = new TestUi();
            Assert.Contains(M("TransmissaoSucessoRecebida"), CloseBox());
            Assert.True(ui.WaitFor(() => ui.Get<bool>("bDataLoaded")));
            return ui;
        }

        /// <summary>Presses TX, types the password in FormPassword and returns the running handler.</summary>
        static Task Send(TestUi ui, string password)
        {
            var tx = Task.Run(() => ui.Call("btnTX_Click", ui.Get<ToolStripButton>("btnTX"), EventArgs.Empty));
            Type(TestUi.WaitForForm<FormPassword>(), password);
            return tx;
        }

        static void Type(Form f, string text) => f.BeginInvoke(new Action(() =>
        {
            ((TextBox)TestUi.Member(f, "txtSenha")).Text = text;
            ((Button)f.AcceptButton).PerformClick();
        }));

        static string Report(TestUi ui) =>
            Path.Combine(ui.Ui(() => (string)TestUi.Invoke(ui.Form, "readRegistry", "Path")), "EP4_IoT", "EP4_IoTTxView.txt");

        static int Packets(TestUi ui) => File.ReadAllLines(Report(ui)).Count(l => l.Contains("Report Package #"));

        // Values changed in the form (a TCP port above 32767 among them) are sent (9 packets on
        // 3.05) and read back from the device.
        [Fact]
        public async Task ChangedValueIsSentAndReadBack()
        {
            using (new Relay("/dev/ttyUSB0", "EP4", "3.05"))
            using (var ui = Start())
            {
                ui.Ui(() => { ui.Get<NumericUpDown>("nudATASEN1").Value = 100m; ui.Get<NumericUpDown>("nudCommPort").Value = 40000m; });
                Task tx = Send(ui, "123");
                Assert.Contains(M("TransmissaoSucesso"), CloseBox());
                await tx;
                Assert.Equal(9, Packets(ui));

                ui.Ui(() => { ui.Get<NumericUpDown>("nudATASEN1").Value = 90m; ui.Get<NumericUpDown>("nudCommPort").Value = 502m; });
                var rx = Task.Run(() => ui.Call("btnRX_Click", ui.Get<ToolStripButton>("btnRX"), EventArgs.Empty));
                Assert.Contains(M("TransmissaoSucessoRecebida"), CloseBox());
                await rx;
                Assert.Equal(100m, ui.Get<NumericUpDown>("nudATASEN1").Value);
                Assert.Equal(40000m, ui.Get<NumericUpDown>("nudCommPort").Value);
            }
        }

        // The rules of sending: a wrong password sends nothing; firmware below 3.01 sends 6 packets,
        // 3.01-3.04 8; a location the device does not confirm (16) ends in the E3 message.
        [Fact]
        public async Task WrongPasswordFirmwareRangesAndUnconfirmedLocation()
        {
            using (new Relay("/dev/ttyUSB0", "EP4", "3.05", options: "--refuse 16"))
            using (var ui = Start())
            {
                File.Delete(Report(ui));
                Task tx = Send(ui, "999");
                Assert.Contains(M("SenhaInvalida"), CloseBox());
                await tx;
                Assert.False(File.Exists(Report(ui)));

                ui.Set("ftFirmwareVersion", 3.00f);
                tx = Send(ui, "123");
                Assert.Contains(M("TransmissaoSucesso"), CloseBox());
                await tx;
                Assert.Equal(6, Packets(ui));

                ui.Set("ftFirmwareVersion", 3.02f);
                tx = Send(ui, "123");
                Assert.Contains(M("Atencao") + " - E3", CloseBox());
                await tx;
                Assert.Equal(8, Packets(ui));
            }
        }

        // The new password goes to the device with command 107, its reply shows it in the RS485
        // page, and the next TX asks for it.
        [Fact]
        public async Task PasswordIsChanged()
        {
            using (new Relay("/dev/ttyUSB0", "EP4", "3.05"))
            using (var ui = Start())
            {
                var change = Task.Run(() => ui.Call("btnPassword_Click", ui.Get<ToolStripButton>("btnPassword"), EventArgs.Empty));
                var f = TestUi.WaitForForm<FormPasswordChange>();
                Assert.Equal("123", (string)f.Invoke(new Func<string>(() => ((TextBox)TestUi.Member(f, "txtSenha")).Text)));
                Type(f, "456");
                Assert.Contains(M("TransmissaoSucesso"), CloseBox());
                await change;
                Assert.Equal("456", ui.Get<TextBox>("txtPassword").Text);

                Task tx = Task.Run(() => ui.Call("btnTX_Click", ui.Get<ToolStripButton>("btnTX"), EventArgs.Empty));
                var p = TestUi.WaitForForm<FormPassword>();
                Assert.Equal("456", p.SSenha);
                p.BeginInvoke(new Action(() => ((Button)p.CancelButton).PerformClick()));
                await tx;
            }
        }

        // Polling shows the alarm, the fan and the fault the device reports (alarm and fan words
        // without bit 15), the sensor's colour from the temperature table; stopping lets the view
        // switch to the text and the maximum be reset.
        [Fact]
        public async Task StatusShowsAlarmAndFault()
        {
            string status = Path.GetTempFileName();
            File.WriteAllText(status, "s1=150\nalarm=1\nfault=2\nfan=1\n");
            using (new Relay("/dev/ttyUSB0", "EP4", "3.05", options: "--status " + status))
            using (var ui = Start())
            {
                // The status page is reached through its button, which a relay enables.
                Assert.True(ui.WaitFor(() => ui.Get<Button>("btnPage06").Enabled));
                ui.Call("btnPage06_MouseDown", ui.Get<Button>("btnPage06"), new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.Equal(6, ui.Get<int>("iWhatButton"));
                ui.Call("btnStatusRun_MouseClick", ui.Get<Button>("btnStatusRun"), null);
                Assert.True(ui.WaitFor(() => ui.Get<TextBox>("txtResult").Text.Contains(M("AlarmeNoSensor") + " 1"), 90));
                Assert.Contains(M("FalhaSensor") + " 2", ui.Get<TextBox>("txtResult").Text);
                Assert.Contains(M("VentilacaoSensor") + " 1", ui.Get<TextBox>("txtResult").Text);
                Assert.Contains(": 150 °C", ui.Get<TextBox>("txtResult").Text);
                Assert.Equal("OFF", ui.Get<Label>("lblTemperature_S02").Text);
                int[] c = ui.Ui(() => (int[])TestUi.Invoke(ui.Form, "Make_TheDevirationOfColors", 150m));
                Assert.Equal(Color.FromArgb(c[0], c[1], c[2]).ToArgb(), ui.Get<Panel>("pnlS01").BackColor.ToArgb());

                ui.Call("btnStatusRun_MouseClick", ui.Get<Button>("btnStatusRun"), null);
                Assert.True(ui.WaitFor(() => ui.Get<PictureBox>("pbxSensorsMode").Enabled, 60));
                ui.Call("pbxSensorsMode_MouseClick", ui.Get<PictureBox>("pbxSensorsMode"), null);
                Assert.True(ui.Get<TextBox>("txtResult").Visible);
                Assert.False(ui.Get<Panel>("pnlSensorsDisplay").Visible);

                var reset = Task.Run(() => ui.Call("btnStatusResetMaximumTemperatures_MouseClick", ui.Get<Button>("btnStatusResetMaximumTemperatures"), null));
                Assert.Contains(M("TransmissaoSucesso"), CloseBox());
                await reset;
            }
            File.Delete(status);
        }
    }
}
