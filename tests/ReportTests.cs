using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace appEP4_IoT.Tests
{
    public class ReportTests
    {
        /// <summary>Sets the identification as a read does, puts a value on a page, clicks
        /// Arquivos > Imprimir and returns the report window's title and what its viewer shows.</summary>
        private static string[] Print(TestUi ui, string productCode, int equipment, decimal alarmS1)
        {
            ui.Form.BeginInvoke(new Action(() =>
            {
                ui.Set("sProductCode", productCode);
                ui.Form.EQUIPMENT = equipment;
                ui.Set("iNumeroSerie", 24091234L);
                ui.Set("sFirmwareVersion", "3.05");
                ui.Set("dCalibragem", new DateTime(2024, 9, 24));
                ui.Get<NumericUpDown>("nudATASEN1").Value = alarmS1;
                ui.Get<ToolStripMenuItem>("miFilePrint").Enabled = true;
                ui.Get<ToolStripMenuItem>("miFilePrint").PerformClick();
            }));
            var rep = TestUi.WaitForForm<FormReportEP4_IoT_v01>();
            Assert.NotNull(rep);
            // Read once Load has filled the viewer: its last line holds the table's last row.
            string[] shown = null;
            Assert.True(SpinWait.SpinUntil(() =>
            {
                Thread.Sleep(200);
                shown = (string[])rep.Invoke(new Func<string[]>(() => new[] { rep.Text,
                    rep.Controls.OfType<Microsoft.Reporting.WinForms.ReportViewer>().Single().Controls.OfType<TextBox>().Single().Text,
                    rep.DT.Rows[rep.DT.Rows.Count - 1]["Descricao"].ToString().Trim() }));
                return shown[1].TrimEnd().Split('\n').Last().Contains(shown[2]);
            }, 30000));
            rep.Invoke(new Action(rep.Close));
            return shown;
        }

        // A value changed on a page and the identification appear in the report, titled in
        // the current language.
        [Fact]
        public void PrintShowsPageValuesAndHeading()
        {
            using (var ui = new TestUi())
            {
                string[] shown = Print(ui, "4001", 122, 123.4m);
                Assert.Equal(ui.Ui(() => ClassLanguages.RetornaMensagem("ImprimirParametros")), shown[0]);
                Assert.Contains(ui.Ui(() => ClassLanguages.RetornaMensagem("NumeroSerie")) + ": 24091234", shown[1]);
                Assert.Contains("EP4 IoT", shown[1]);
                Assert.Matches(Regex.Escape(ui.Ui(() => ClassLanguages.RetornaMensagem("Sensor"))) + " 1 +" + Regex.Escape(ui.Ui(() => 123.4m.ToString())) + "°C", shown[1]);
                Assert.Contains(ui.Ui(() => ClassLanguages.RetornaMensagem("Sensor") + " 4"), shown[1]);
            }
        }

        // EP3 layout: the report of an EP3 has no sensor 4 rows.
        [Fact]
        public void PrintOfEP3HasNoSensor4()
        {
            using (var ui = new TestUi())
            {
                string[] shown = Print(ui, "3001", 121, 95m);
                Assert.Contains("EP3 IoT", shown[1]);
                Assert.DoesNotContain(ui.Ui(() => ClassLanguages.RetornaMensagem("Sensor") + " 4"), shown[1]);
                Assert.Contains(ui.Ui(() => ClassLanguages.RetornaMensagem("Sensor") + " 3"), shown[1]);
            }
        }
    }
}
