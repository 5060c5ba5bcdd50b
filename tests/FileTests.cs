using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using appEP4_IoT.Forms;
using Xunit;

namespace appEP4_IoT.Tests
{
    /// <summary>
    /// With no device the EP3/EP4 dialog shows a sample; parameter files are saved
    /// and opened through the File menu handlers and the file dialogs, answered as a user would.
    /// </summary>
    public class FileTests
    {
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "files-" + Guid.NewGuid().ToString("N"));

        // Picks EP3 or EP4 in the no-device dialog and closes the success message.
        static TestUi StartWithSample(string button)
        {
            var ui = new TestUi();
            try
            {
                FormEP3orEP4 dlg = TestUi.WaitForForm<FormEP3orEP4>(90);
                Assert.NotNull(dlg);
                dlg.Invoke((Action)(() => ((Button)dlg.Controls[button]).PerformClick()));
                Assert.Equal(Msg("TransmissaoSucessoRecebida"), CloseMessage().Trim());
                Assert.True(ui.WaitFor(() => ui.Get<int>("iTransmissionOrFile") == 2));
                return ui;
            }
            catch { ui.Dispose(); throw; }
        }

        static string Msg(string key) => ClassLanguages.RetornaMensagem(key);

        static Form WaitForm(Func<Form, bool> match, int seconds = 60)
        {
            for (var end = DateTime.UtcNow.AddSeconds(seconds); DateTime.UtcNow < end; Thread.Sleep(100))
            {
                try { Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && match(x)); if (f != null) return f; }
                catch (InvalidOperationException) { }
            }
            throw new TimeoutException("no such window");
        }

        static object Field(object o, Type t, string name) => t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        // Closes the message box the program shows and returns its text.
        static string CloseMessage()
        {
            Form mb = WaitForm(f => f.GetType().Name == "MessageBoxForm");
            string text = (string)Field(mb, mb.GetType(), "msgbox_text");
            mb.Invoke((Action)(() => mb.Close()));
            return text;
        }

        // Runs a File menu handler as a click does and answers its file dialog with this name.
        static void FileMenu(TestUi ui, string item, string path)
        {
            ToolStripMenuItem mi = ui.Get<ToolStripMenuItem>(item);
            ui.Form.BeginInvoke((Action)(() => TestUi.Invoke(ui.Form, item + "_Click", mi, EventArgs.Empty)));
            Form dlg = WaitForm(f => f.GetType().Name == "DialogForm");
            var fd = (FileDialog)Field(dlg, dlg.GetType(), "owner");
            dlg.Invoke((Action)(() =>
            {
                ((ComboBox)Field(fd, typeof(FileDialog), "fileNameComboBox")).Text = path;
                ((Button)Field(fd, typeof(FileDialog), "openSaveButton")).PerformClick();
            }));
        }

        static string Write(string name, string text)
        {
            Directory.CreateDirectory(Dir);
            File.WriteAllText(Path.Combine(Dir, name), text);
            return Path.Combine(Dir, name);
        }

        // No device, the user picks EP4: the EP4 sample's values fill the pages, the
        // manufacturing date (day 10, month 9, year 24) day/month/year.
        [Fact]
        public void NoDeviceEp4SampleIsShown()
        {
            using (var ui = StartWithSample("btnEP4"))
            {
                Assert.Equal(122, ui.Get<int>("EQUIPMENT"));
                Assert.Equal("400000", ui.Get<string>("sProductCode"));
                Assert.Equal(130.0m, ui.Get<NumericUpDown>("nudATASEN1").Value);
                Assert.Equal("EP4-IoT", ui.Get<TextBox>("txtWiFiUser").Text);
                Assert.Equal(8m, ui.Get<NumericUpDown>("nudDNS_P01").Value);
                DateTimePicker made = ui.Get<DateTimePicker>("dtpManufacturingDate");
                Assert.Equal("10/09/2024", ui.Ui(() => made.Text));
            }
        }

        // Save then open (JSON): what is saved from the program opens again with the same values.
        [Fact]
        public void SavedJsonOpensWithTheSameValues()
        {
            using (var ui = StartWithSample("btnEP4"))
            {
                string path = Path.Combine(Directory.CreateDirectory(Dir).FullName, "saved.E4I");
                ui.Ui(() => ui.Get<NumericUpDown>("nudATASEN2").Value = 120.5m);
                FileMenu(ui, "miFileSave", path);
                Assert.Contains(Msg("FoiGravado"), CloseMessage());
                Assert.StartsWith("{", File.ReadAllText(path));

                ui.Ui(() => { ui.Get<NumericUpDown>("nudATASEN2").Value = 100m; ui.Get<TextBox>("txtWiFiUser").Text = ""; });
                FileMenu(ui, "miFileOpen", path);
                Assert.Equal(Msg("TransmissaoSucessoRecebida"), CloseMessage().Trim());
                Assert.Equal(120.5m, ui.Get<NumericUpDown>("nudATASEN2").Value);
                Assert.Equal("EP4-IoT", ui.Get<TextBox>("txtWiFiUser").Text);
                Assert.Equal("3.05", ui.Get<string>("sFirmwareVersion"));
            }
        }

        // With a connected EP3: an empty file and a file of a model this program does not
        // configure are refused with their messages, the shown values kept; a file of the older
        // line format loads, its versions in their places.
        [Fact]
        public void EmptyOrOtherModelFileRefusedOldLineFormatLoads()
        {
            using (new Relay("/dev/ttyUSB0", "EP3", "3.00"))
            using (var ui = new TestUi())
            {
                Assert.Equal(Msg("TransmissaoSucessoRecebida"), CloseMessage().Trim());
                Assert.True(ui.WaitFor(() => ui.Get<bool>("bDataLoaded")));
                Assert.False(ui.Get<Button>("btnPage02").Enabled, "EP3 layout");
                ui.Ui(() => ui.Get<NumericUpDown>("nudATASEN1").Value = 130.0m);

                FileMenu(ui, "miFileOpen", Write("empty.E3I", ""));
                Assert.Contains(Msg("OArquivoEstaVazio"), CloseMessage());

                string other = System.Text.Encoding.UTF8.GetString(Properties.Resources.JF240924_PCPA1009)
                    .Replace("\"EquipmentNumber\": 121", "\"EquipmentNumber\": 123").Replace("2300.0", "2000.0");
                FileMenu(ui, "miFileOpen", Write("other.E3I", other));
                Assert.Contains(Msg("OArquivoDeParametrosQueVoceEstaLendoEhIncompativelComOModeloQueEstaConectado"), CloseMessage());
                Assert.Equal(130.0m, ui.Get<NumericUpDown>("nudATASEN1").Value);

                var lines = new[] { "121", "2024-09-24", "3.01", "1.00", "1009", "300000", "0", "0", "0", "1.05" }
                    .Concat(Enumerable.Repeat("1850", 23)).Concat(Enumerable.Repeat("1000", 5))
                    .Concat("1 1 6 0 0 4 0 1 0 7 11 1 10 0 0".Split(' '))
                    .Concat("EP3-Old".Select(c => ((int)c).ToString())).Concat(Enumerable.Repeat("0", 74 + 8 + 12));
                FileMenu(ui, "miFileOpen", Write("old.E3I", string.Join("\r\n", lines) + "\r\n"));
                Assert.Equal(Msg("TransmissaoSucessoRecebida"), CloseMessage().Trim());
                Assert.Equal(85.0m, ui.Get<NumericUpDown>("nudTARG1SEN1").Value);
                Assert.Equal("EP3-Old", ui.Get<TextBox>("txtWiFiUser").Text);
                Assert.Equal("3.01", ui.Get<string>("sFirmwareVersion"));
                Assert.Equal("1.00", ui.Get<string>("sHardwareVersion"));
            }
        }
    }
}
